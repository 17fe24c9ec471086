/*
 * Store facade over in-app billing. It exposes the loaded products and the pro-mode price, raw
 * price and identifier. It buys products, checks past purchases and the pro feature
 * asynchronously, and may prompt a personal ads dialog.
 */
using Plugin.InAppBilling;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IStoreService
    {
        List<InAppBillingProduct> Products { get; }
        string ProModePrice { get; }
        string ProModePriceRaw { get; }
        string ProModeIdentifier { get; }

        Task BuyProductAsync(string product);
        Task CheckForPurchasedItemsAsync();
        Task<bool> CheckProFeatureAsync();
        Task PromptPersonalAdsDialogIfEligible();
    }
}
