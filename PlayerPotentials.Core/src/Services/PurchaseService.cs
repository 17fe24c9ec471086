/*
 * Wraps the cross-platform in-app billing plugin for subscription products. Each public method
 * connects, performs one billing operation and disconnects in its finally block, so no connection
 * stays open between calls. Every failure, whether a refused connection, a null or empty result or
 * an exception, becomes null or false for the caller, and ConsumeProduct simply completes.
 * Purchases found unacknowledged are acknowledged here, and purchase events are reported through
 * IAppCenterService.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Localization;
using PlayerPotentials.Core.Contracts.Services;
using Plugin.InAppBilling;

namespace PlayerPotentials.Core.Services
{
    public class PurchaseService : IPurchaseService
    {
        private readonly IMvxTextProvider _textProvider;
        private readonly IAppCenterService _appCenterService;

        public PurchaseService(IMvxTextProvider textProvider, IAppCenterService appCenterService)
        {
            _textProvider = textProvider;
            _appCenterService = appCenterService;
        }


        /// <summary>
        /// Looks up the subscription purchase whose product id matches and consumes it with that
        /// purchase's token.
        /// </summary>
        public async Task ConsumeProduct(string productId)
        {
            try
            {
                if (!await CrossInAppBilling.Current.ConnectAsync())
                {
                    return;
                }

                var purchases = await CrossInAppBilling.Current.GetPurchasesAsync(ItemType.Subscription);
                if (purchases == null)
                {
                    return;
                }

                // First throws when no purchase has this product id; the catch below absorbs that,
                // so nothing is consumed and the task still completes normally.
                var pp = purchases.First(el => el.ProductId == productId);
                if (pp != null)
                {
                    var tx = await CrossInAppBilling.Current.ConsumePurchaseAsync(productId, pp.PurchaseToken);
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed here; the caller cannot tell a failed consume from a
                // successful one.
                var message = ex.Message;
            }
            finally
            {
                // The finally block disconnects on every path, including the early returns taken
                // after a refused connection.
                await CrossInAppBilling.Current.DisconnectAsync();
            }
        }

        /// <summary>
        /// Returns the first product the store reports for this name, or null when the connection
        /// is refused, the result is null or empty, or anything throws.
        /// </summary>
        public async Task<InAppBillingProduct> GetProductInfo(string productName)
        {
            try
            {
                if (!await CrossInAppBilling.Current.ConnectAsync())
                {
                    return null;
                }

                var productInfoList =
                    await CrossInAppBilling.Current.GetProductInfoAsync(ItemType.Subscription, productName);
                if (productInfoList == null)
                {
                    return null;
                }

                var productInfo = productInfoList.ToList();
                if (productInfo.Count == 0)
                {
                    return null;
                }

                return productInfo[0];
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                await CrossInAppBilling.Current.DisconnectAsync();
            }
        }

        /// <summary>
        /// An empty store result gives null rather than an empty list, so callers must check for
        /// null as well as count.
        /// </summary>
        public async Task<System.Collections.Generic.List<InAppBillingProduct>> GetProductsInfo(string[] productNames)
        {
            try
            {
                if (!await CrossInAppBilling.Current.ConnectAsync())
                {
                    return null;
                }

                var productInfoList =
                    await CrossInAppBilling.Current.GetProductInfoAsync(ItemType.Subscription, productNames);
                if (productInfoList == null)
                {
                    return null;
                }

                var productInfo = productInfoList.ToList();
                if (productInfo.Count == 0)
                {
                    return null;
                }

                return productInfo;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                await CrossInAppBilling.Current.DisconnectAsync();
            }
        }

        public async Task<bool> IsProductAlreadyBought(string productName)
        {
            try
            {
                if (!await CrossInAppBilling.Current.ConnectAsync())
                {
                    return false;
                }

                var purchases = await CrossInAppBilling.Current.GetPurchasesAsync(ItemType.Subscription);
                if (purchases == null)
                {
                    return false;
                }


                // Before answering, every purchased subscription that is not yet acknowledged is
                // acknowledged and tracked, whichever product it belongs to.
                foreach (var inAppBillingPurchase in purchases)
                    if (inAppBillingPurchase.State == PurchaseState.Purchased)
                        if (!inAppBillingPurchase.IsAcknowledged)
                        {
                            await CrossInAppBilling.Current.AcknowledgePurchaseAsync(inAppBillingPurchase
                                .PurchaseToken);
                            _appCenterService.TrackPurchase(inAppBillingPurchase, "PurchaseAcknowledged");
                        }

                // The match uses product id only, whatever the purchase state; a failure in any
                // earlier acknowledge jumps to the catch and gives false.
                var productPurchased = purchases.FirstOrDefault(el => el.ProductId == productName);
                return productPurchased != null;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                await CrossInAppBilling.Current.DisconnectAsync();
            }
        }

        /// <summary>
        /// Starts a subscription purchase with a null payload and returns true as soon as the store
        /// hands back a purchase object.
        /// </summary>
        public async Task<bool> MakePurchase(string productName)
        {
            try
            {
                if (!await CrossInAppBilling.Current.ConnectAsync())
                {
                    return false;
                }

                var purchase =
                    await CrossInAppBilling.Current.PurchaseAsync(productName, ItemType.Subscription, null);

                if (purchase == null)
                {
                    return false;
                }

                var orderId = purchase.Id;
                var token = purchase.PurchaseToken;
                var purchaseState = purchase.State;

                // The purchase is tracked before acknowledging, so "PurchaseMade" is recorded even
                // if the acknowledge below throws.
                _appCenterService.TrackPurchase(purchase, "PurchaseMade");

                if (!purchase.IsAcknowledged)
                {
                    await CrossInAppBilling.Current.AcknowledgePurchaseAsync(purchase.PurchaseToken);
                    _appCenterService.TrackPurchase(purchase, "PurchaseAcknowledgeRightAfterPurchase");
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception, including one thrown while acknowledging a purchase that already
                // succeeded, gives false.
                return false;
            }
            finally
            {
                await CrossInAppBilling.Current.DisconnectAsync();
            }
        }
    }
}
