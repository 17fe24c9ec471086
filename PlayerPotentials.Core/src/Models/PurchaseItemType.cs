/*
 * The two purchasable items: pro mode and ad removal.
 */
namespace PlayerPotentials.Core.Models
{
    public enum PurchaseItemType
    {
        ProMode,
        RemoveAds
    }
}
