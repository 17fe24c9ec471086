/*
 * An id-bearing lookup entity that also carries a Name.
 */
namespace PlayerPotentials.Core.Data.Entities
{
    public interface ILookupEntity:IHasId
    {
        string Name { get; set; }
    }
}
