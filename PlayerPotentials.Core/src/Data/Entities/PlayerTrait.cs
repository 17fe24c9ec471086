/*
 * Links one player, by PlayerId, to one Trait by id and navigation.
 */
namespace PlayerPotentials.Core.Data.Entities
{
    public class PlayerTrait : IHasId, IHasPlayerId
    {
        public int Id { get; set; }
        public int PlayerId { get; set; }
        public int TraitId { get; set; }
        public Trait Trait { get; set; }
    }
}
