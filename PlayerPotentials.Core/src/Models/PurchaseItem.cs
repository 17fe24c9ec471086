/*
 * Immutable purchase description. Platform, item type and identifier are set once in the
 * constructor and exposed through get-only properties, and no argument is validated.
 */
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Models
{
    public class PurchaseItem
    {
        public PurchaseItem(DevicePlatform platform, PurchaseItemType purchaseItemType, string itemIdentifier)
        {
            Platform = platform;
            PurchaseItemType = purchaseItemType;
            ItemIdentifier = itemIdentifier;
        }

        public DevicePlatform Platform { get; }

        public PurchaseItemType PurchaseItemType { get; }

        public string ItemIdentifier { get; }
    }
}
