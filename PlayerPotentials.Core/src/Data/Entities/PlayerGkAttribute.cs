namespace PlayerPotentials.Core.Data.Entities
{
    /// <summary>
    /// The goalkeeping skills the main skills search reads; PlayerId is Player.PlayerId.
    /// </summary>
    public class PlayerGkAttribute : IHasId, IHasPlayerId
    {
        public int Id { get; set; }
        public int PlayerId { get; set; }
        public int GkDiving { get; set; }
        public int GkHandling { get; set; }
        public int GkKicking { get; set; }
        public int GkPositioning { get; set; }
        public int GkReflexes { get; set; }
        public int GkSpeed { get; set; }
    }
}
