/*
 * A lookup entity for a club; LeagueId is nullable, so a club may have no league.
 */
namespace PlayerPotentials.Core.Data.Entities
{
    public class Club : ILookupEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? LeagueId { get; set; }
        public League League { get; set; }
    }
}
