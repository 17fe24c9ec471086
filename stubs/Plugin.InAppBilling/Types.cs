// Stand-in for Plugin.InAppBilling's product, purchase and enum types.
namespace Plugin.InAppBilling
{
    public enum ItemType
    {
        Subscription
    }

    public enum PurchaseState
    {
        Unknown,
        Purchased
    }

    public class InAppBillingProduct
    {
        public string ProductId { get; set; }

        public string LocalizedPrice { get; set; }

        /// <summary>
        /// The price in millionths of the currency unit.
        /// </summary>
        public long MicrosPrice { get; set; }
    }

    public class InAppBillingPurchase
    {
        public string Id { get; set; }

        public string ProductId { get; set; }

        public string PurchaseToken { get; set; }

        public PurchaseState State { get; set; }

        public bool IsAcknowledged { get; set; }
    }
}
