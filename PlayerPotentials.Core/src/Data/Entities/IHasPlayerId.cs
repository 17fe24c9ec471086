/*
 * Marks an entity that is linked to a player by an integer PlayerId.
 */
namespace PlayerPotentials.Core.Data.Entities
{
    public interface IHasPlayerId
    {
        int PlayerId { get; set; }
    }
}
