// Stand-in for Plugin.InAppBilling's billing service. It answers as a store where nothing is paid:
// no products, no purchases, and buying gives null. Only a test's own AddProduct/AddPurchase call
// puts a product or a purchase in it; the app and the host never do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public interface IInAppBilling
    {
        Task<bool> ConnectAsync();

        Task DisconnectAsync();

        Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds);

        Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType);

        Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null);

        Task<bool> AcknowledgePurchaseAsync(string purchaseToken);

        Task<bool> ConsumePurchaseAsync(string productId, string purchaseToken);
    }

    public static class CrossInAppBilling
    {
        public static IInAppBilling Current { get; } = new InAppBillingImplementation();
    }

    public class InAppBillingImplementation : IInAppBilling
    {
        private readonly List<(InAppBillingProduct Product, ItemType ItemType)> _products = new List<(InAppBillingProduct, ItemType)>();
        private readonly List<(InAppBillingPurchase Purchase, ItemType ItemType)> _purchases = new List<(InAppBillingPurchase, ItemType)>();

        /// <summary>
        /// Test hook: the store offers this product under that item type.
        /// </summary>
        public void AddProduct(InAppBillingProduct product, ItemType itemType)
        {
            _products.Add((product, itemType));
        }

        /// <summary>
        /// Test hook: the user owns this purchase of that item type.
        /// </summary>
        public void AddPurchase(InAppBillingPurchase purchase, ItemType itemType)
        {
            _purchases.Add((purchase, itemType));
        }

        /// <summary>
        /// Test hook: back to the unpaid store, with no products and no purchases.
        /// </summary>
        public void Clear()
        {
            _products.Clear();
            _purchases.Clear();
        }

        public Task<bool> ConnectAsync()
        {
            return Task.FromResult(true);
        }

        public Task DisconnectAsync()
        {
            return Task.CompletedTask;
        }

        public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
        {
            IEnumerable<InAppBillingProduct> products = _products
                .Where(x => x.ItemType == itemType && productIds.Contains(x.Product.ProductId))
                .Select(x => x.Product)
                .ToList();
            return Task.FromResult(products);
        }

        public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType)
        {
            IEnumerable<InAppBillingPurchase> purchases = _purchases
                .Where(x => x.ItemType == itemType)
                .Select(x => x.Purchase)
                .ToList();
            return Task.FromResult(purchases);
        }

        /// <summary>
        /// Null unless the product was added under this item type; then a new purchase of it is
        /// recorded and returned, not yet acknowledged.
        /// </summary>
        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string obfuscatedAccountId = null)
        {
            if (!_products.Any(x => x.ItemType == itemType && x.Product.ProductId == productId))
            {
                return Task.FromResult<InAppBillingPurchase>(null);
            }

            var purchase = new InAppBillingPurchase
            {
                Id = Guid.NewGuid().ToString(),
                ProductId = productId,
                PurchaseToken = Guid.NewGuid().ToString(),
                State = PurchaseState.Purchased,
                IsAcknowledged = false
            };
            _purchases.Add((purchase, itemType));
            return Task.FromResult(purchase);
        }

        public Task<bool> AcknowledgePurchaseAsync(string purchaseToken)
        {
            var found = _purchases.Where(x => x.Purchase.PurchaseToken == purchaseToken).ToList();
            foreach (var item in found)
            {
                item.Purchase.IsAcknowledged = true;
            }
            return Task.FromResult(found.Count > 0);
        }

        public Task<bool> ConsumePurchaseAsync(string productId, string purchaseToken)
        {
            var removed = _purchases.RemoveAll(x => x.Purchase.ProductId == productId && x.Purchase.PurchaseToken == purchaseToken);
            return Task.FromResult(removed > 0);
        }
    }
}
