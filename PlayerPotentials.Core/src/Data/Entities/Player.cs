/*
 * Holds one player row: identity, personal details, club links, physical size, ratings, money
 * figures and linked trait and speciality lists. The int Id and PlayerId keys tie it to the
 * rating, skill and attribute rows as the class comment describes. Country and Club are navigation
 * properties that pair with CountryId and ClubId. IsGk is excluded from the mapped columns and is
 * set only in memory.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace PlayerPotentials.Core.Data.Entities
{
    /// <summary>
    /// A row of the Players table. PlayerId is the player's id in the game's data and keys the
    /// attribute rows; Id keys the rating, main skill and trait rows.
    /// </summary>
    public class Player : IHasId, IHasPlayerId
    {
        public int Id { get; set; }
        public int PlayerId { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public int Age { get; set; }
        /// <summary>
        /// Stored as text, so no date parsing or validation happens on this entity.
        /// </summary>
        public string BirthDate { get; set; }
        public int Overall { get; set; }
        public int Potential { get; set; }
        public string PositionsText { get; set; }
        public int CountryId { get; set; }
        public Country Country { get; set; }
        public int ClubId { get; set; }
        public Club Club { get; set; }
        /// <summary>
        /// Nullable: null means the player has no loan club. LoanedClub pairs with this key the way
        /// Club pairs with ClubId.
        /// </summary>
        public int? LoanedClubId { get; set; }
        public Club LoanedClub { get; set; }
        public string Joined { get; set; }
        /// <summary>
        /// Both contract fields are nullable, so a missing value stays null instead of becoming 0.
        /// </summary>
        public int? Contract { get; set; }
        public int? ContractLoaned { get; set; }
        public bool RealFace { get; set; }
        public int Foot { get; set; }
        /// <summary>
        /// Height and weight are stored in each unit separately; nothing here keeps the metric and
        /// imperial values consistent.
        /// </summary>
        public int HeightCm { get; set; }
        public int HeightInch { get; set; }
        public string HeightFeetInch { get; set; }
        public int WeightKg { get; set; }
        public int WeightLbs { get; set; }
        public int TotalStats { get; set; }
        public int SkillMoves { get; set; }
        public int WeakFoot { get; set; }
        public int InternationalReputation { get; set; }
        public int WorkRateAtt { get; set; }
        public int WorkRateDef { get; set; }
        /// <summary>
        /// The money fields are int, so any figure above 2,147,483,647 cannot be stored and would
        /// overflow a 32-bit value.
        /// </summary>
        public int ValueEuro { get; set; }
        public int ValueDollar { get; set; }
        public int ValuePound { get; set; }
        public int WageEuro { get; set; }
        public int WageDollar { get; set; }
        public int WagePound { get; set; }
        public int ReleaseEuro { get; set; }
        public int ReleaseDollar { get; set; }
        public int ReleasePound { get; set; }
        /// <summary>
        /// Sp1 through Sp6 are six plain int columns; this class attaches no meaning to them.
        /// </summary>
        public int Sp1 { get; set; }
        public int Sp2 { get; set; }
        public int Sp3 { get; set; }
        public int Sp4 { get; set; }
        public int Sp5 { get; set; }
        public int Sp6 { get; set; }
        /// <summary>
        /// Null until something populates them; nothing here initializes the lists.
        /// </summary>
        public List<PlayerTrait> PlayerTraits { get; set; }
        public List<PlayerSpeciality> PlayerSpecialities { get; set; }

        /// <summary>
        /// NotMapped keeps this flag out of the table, so it is lost whenever the row is reloaded.
        /// </summary>
        [NotMapped]
        public bool IsGk { get; set; }
    }
}
