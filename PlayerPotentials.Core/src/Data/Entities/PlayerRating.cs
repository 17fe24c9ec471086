/*
 * Holds one rating per pitch position for a player: fifteen int columns including Gk, all keyed by
 * PlayerId.
 */
namespace PlayerPotentials.Core.Data.Entities
{
    /// <summary>
    /// The player's rating at each position of the pitch, as PositionMap names them.
    /// </summary>
    public class PlayerRating : IHasId, IHasPlayerId
    {
        public int Id { get; set; }
        public int PlayerId { get; set; }
        public int St { get; set; }
        public int Lw { get; set; }
        public int Cf { get; set; }
        public int Rw { get; set; }
        public int Cam { get; set; }
        public int Lm { get; set; }
        public int Cm { get; set; }
        public int Rm { get; set; }
        public int Lwb { get; set; }
        public int Cdm { get; set; }
        public int Rwb { get; set; }
        public int Lb { get; set; }
        public int Cb { get; set; }
        public int Rb { get; set; }
        /// <summary>
        /// Gk sits alongside the outfield positions, so every player row carries a goalkeeper
        /// rating.
        /// </summary>
        public int Gk { get; set; }
    }
}
