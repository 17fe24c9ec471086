/*
 * Marks an entity that exposes an integer Id.
 */
namespace PlayerPotentials.Core.Data.Entities
{
    public interface IHasId
    {
        int Id { get; set; }
    }
}
