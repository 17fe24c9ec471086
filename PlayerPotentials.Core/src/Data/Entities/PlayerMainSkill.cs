/*
 * Holds one row of skill ratings per player, keyed by the player's row id. It repeats the outfield
 * skills of PlayerOutfieldAttribute and adds five goalkeeper columns. All values are plain ints,
 * and this class enforces no range or default beyond 0.
 */
namespace PlayerPotentials.Core.Data.Entities
{
    /// <summary>
    /// The skill ratings shown on the player's page; PlayerId is the player's row id.
    /// </summary>
    public class PlayerMainSkill : IHasId, IHasPlayerId
    {
        public int Id { get; set; }
        /// <summary>
        /// Joins to Player.Id, not Player.PlayerId. Mixing up the two keys links the wrong player.
        /// </summary>
        public int PlayerId { get; set; }
        public int Crossing { get; set; }
        public int Finishing { get; set; }
        public int HeadingAccuracy { get; set; }
        public int ShortPassing { get; set; }
        public int Volleys { get; set; }
        public int Dribbling { get; set; }
        public int Curve { get; set; }
        public int FkAccuracy { get; set; }
        public int LongPassing { get; set; }
        public int BallControl { get; set; }
        public int Acceleration { get; set; }
        public int SprintSpeed { get; set; }
        public int Agility { get; set; }
        public int Reactions { get; set; }
        public int Balance { get; set; }
        public int ShotPower { get; set; }
        public int Jumping { get; set; }
        public int Stamina { get; set; }
        public int Strength { get; set; }
        public int LongShots { get; set; }
        public int Aggression { get; set; }
        public int Interceptions { get; set; }
        public int Positioning { get; set; }
        public int Vision { get; set; }
        public int Penalties { get; set; }
        public int Composure { get; set; }
        public int Marking { get; set; }
        public int StandingTackle { get; set; }
        public int SlidingTackle { get; set; }
        /// <summary>
        /// From here on are goalkeeper skills, which PlayerOutfieldAttribute does not have.
        /// </summary>
        public int GkDiving { get; set; }
        public int GkHandling { get; set; }
        public int GkKicking { get; set; }
        public int GkPositioning { get; set; }
        public int GkReflexes { get; set; }
        /// <summary>
        /// The last column; a row without goalkeeper data keeps 0 here, as in the other Gk fields.
        /// </summary>
        public int GkSpeed { get; set; }
    }
}
