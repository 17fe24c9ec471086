/*
 * Runs the in-app purchase flow for the pro-mode product on iOS and Android. It loads product info
 * from the purchase service, keeps the pro-mode flag and localized price in the configuration
 * service, and shows confirmation, alert and toast dialogs with localized texts. The pro-mode id
 * is the single StoreConstants entry for the current platform, chosen once per instance.
 * CheckForPurchasedItemsAsync fills Products; BuyProductAsync and CheckProFeatureAsync offer a
 * purchase only once Products is non-null and otherwise show an error toast. A PurchaseMessage is
 * published after each confirmed buy attempt.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Localization;
using MvvmCross.Plugin.Messenger;
using PlayerPotentials.Core.Constants;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Messages;
using PlayerPotentials.Core.Models;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Services
{
    /// <summary>
    /// This service has specific logic for in-app purchases on iOS and Android
    /// </summary>
    public class StoreService : IStoreService
    {
        private readonly IMvxTextProvider _textProvider;
        private readonly IConfigurationService _configurationService;
        private readonly IPurchaseService _purchaseService;
        private readonly ISettingsService _settingsService;
        private readonly IMvxMessenger _messenger;

        public StoreService(IMvxTextProvider textProvider, IConfigurationService configurationService,
            IPurchaseService purchaseService, ISettingsService settingsService, IMvxMessenger messenger)
        {
            _textProvider = textProvider;
            _configurationService = configurationService;
            _purchaseService = purchaseService;
            _settingsService = settingsService;
            _messenger = messenger;
        }

        /// <summary>
        /// Gets or sets the products.
        /// </summary>
        /// <value>The products.</value>
        public System.Collections.Generic.List<Plugin.InAppBilling.InAppBillingProduct> Products { get; private set; }

        /// <summary>
        /// Gets or sets the pro mode price raw.
        /// </summary>
        /// <value>The pro mode price raw.</value>
        public string ProModePriceRaw { get; private set; }

        /// <summary>
        /// Gets or sets the pro mode price.
        /// </summary>
        /// <value>The pro mode price.</value>
        public string ProModePrice { get; private set; }

        /// <summary>
        /// Gets the pro mode identifier.
        /// </summary>
        /// <value>The pro mode identifier.</value>
        public string ProModeIdentifier { get; } = StoreConstants.PurchaseItems
            .SingleOrDefault(x => x.PurchaseItemType == PurchaseItemType.ProMode 
                                  && x.Platform == DeviceInfo.Platform)?.ItemIdentifier;

        /// <summary>
        /// Buys the product.
        /// </summary>
        /// <returns>The product.</returns>
        /// <param name="product">Product.</param>
        public async Task BuyProductAsync(string product)
        {
            // Products stays null until CheckForPurchasedItemsAsync has loaded store data; without
            // it no purchase is offered.
            if (Products != null)
            {
                var confirmConfig = new ConfirmConfig
                {
                    Title = _textProvider.GetText(GeneralConstants.FILES_LANGUAGE, LocalizationConstants.IAP_SECTION, "Iap.Title_buy_message"),
                    OkText = _textProvider.GetText(GeneralConstants.FILES_LANGUAGE, LocalizationConstants.IAP_SECTION, "Iap.Buy"),
                    CancelText = _textProvider.GetText(GeneralConstants.FILES_LANGUAGE, LocalizationConstants.GENERAL_SECTION, "General.Cancel"),
                    AndroidStyleId = 2131820546
                };

                // Only the pro-mode product gets a message. It receives the localized price of the
                // matching product, or null when Products lacks that id.
                if (product.Equals(ProModeIdentifier))
                {
                    confirmConfig.Message = _textProvider.GetText(GeneralConstants.FILES_LANGUAGE,
                            LocalizationConstants.IAP_SECTION, "Iap.Message_pro_mode")
                        .ReplaceWith(Products.FirstOrDefault(f => f.ProductId == ProModeIdentifier)
                            ?.LocalizedPrice);
                }

                var result = await UserDialogs.Instance.ConfirmAsync(confirmConfig);

                if (result)
                {
                    // Only a successful purchase of the pro-mode id turns the flag on and sets
                    // ProModePrice to the localized "Active" text; other ids change nothing here.
                    if (await _purchaseService.MakePurchase(product))
                    {
                        if (product.Equals(ProModeIdentifier))
                        {
                            _configurationService.IsProModeActive = true;
                            ProModePrice = _textProvider.GetText(GeneralConstants.FILES_LANGUAGE,
                                LocalizationConstants.GENERAL_SECTION, "General.Active");
                        }
                    }

                    // The config is saved and PurchaseMessage is published after any confirmed
                    // attempt, even when MakePurchase returned false.
                    _configurationService.SaveConfig();
                    _messenger.Publish(new PurchaseMessage(this));
                }
            }
            else
            {
                // With no product data, the user sees the store error toast and a reload starts,
                // so a later call can find Products set.
                ShowErrorMessage();
                await CheckForPurchasedItemsAsync();
            }
        }

        /// <summary>
        /// Prompts the dialog to ask the user if it is allowed to show personal ads. This dialog is only visible at the first launch of the application.
        /// </summary>
        /// <returns>Task.</returns>
        public async Task PromptPersonalAdsDialogIfEligible()
        {
            // Runs only on first use. IsFirstUse is cleared at the end, so the alert appears at
            // most once unless the early return below is taken.
            if (_configurationService.IsFirstUse)
            {
                // Major and minor are joined into a decimal, so version 14.5 gives 14.5m. If
                // parsing fails, osVersion stays 0.
                decimal.TryParse(
                    $"{DeviceInfo.Version.Major}.{DeviceInfo.Version.Minor}",
                    out var osVersion);

                // do not show the dialog for iOS version 14.5 or higher
                if (DeviceInfo.Platform == DevicePlatform.iOS && osVersion >= 14.5m)
                {
                    // This return skips clearing IsFirstUse, so on such devices the check repeats
                    // on every call without showing anything.
                    return;
                }

                var alertConfig = new AlertConfig
                {
                    Title = _textProvider.GetText(
                        GeneralConstants.FILES_LANGUAGE,
                        LocalizationConstants.MAIN_SECTION,
                        "Main.Information"),
                    Message = _textProvider.GetText(
                        GeneralConstants.FILES_LANGUAGE,
                        LocalizationConstants.MAIN_SECTION,
                        "Main.Ads_yes_no"),
                    OkText = _textProvider.GetText(
                        GeneralConstants.FILES_LANGUAGE,
                        LocalizationConstants.GENERAL_SECTION,
                        "General.Ok"),
                    AndroidStyleId = 2131820546
                };

                // The alert has only an OK button and its result is not inspected. Once it closes,
                // personalized ads are set to true.
                await UserDialogs.Instance.AlertAsync(alertConfig);

                _settingsService.Settings.ShowPersonalizedAds = true;
                _configurationService.IsFirstUse = false;
                // Both the configuration and the settings are saved, so IsFirstUse and
                // ShowPersonalizedAds are stored together.
                _configurationService.SaveConfig();
                _settingsService.Save();
            }
        }

        /// <summary>
        /// Checks the purchased items and displays the bought content.
        /// </summary>
        /// <returns>Task</returns>
        public async Task CheckForPurchasedItemsAsync()
        {
            var proModePurchased = false;

            try
            {
                // Loads info for the pro-mode id only. If the call throws, the exception is
                // swallowed and Products keeps its previous value, possibly null.
                Products =
                    await _purchaseService.GetProductsInfo(new[] { ProModeIdentifier });
            }
            catch (Exception)
            {
                // do nothing because the method is called without user interaction
            }

            // The bought check runs outside the try block, so an exception here propagates to the
            // caller.
            proModePurchased =
                await _purchaseService.IsProductAlreadyBought(ProModeIdentifier);

            // With store data available, the store result overrides the saved flag and the
            // localized price is cached; it is set to "" when the product is missing.
            if (Products != null)
            {
                _configurationService.IsProModeActive = proModePurchased;
                _configurationService.ProModeLocalizedPrice =
                    Products.FirstOrDefault(f => f.ProductId == ProModeIdentifier)
                        ?.LocalizedPrice ?? "";

                var microsPrice = Products.FirstOrDefault(f => f.ProductId == ProModeIdentifier)?.MicrosPrice;
                if (microsPrice != null && microsPrice > 0)
                {
                    // MicrosPrice counts millionths of the currency unit, so 4990000 becomes 4.99
                    // after dividing by 1,000,000 and rounding to two places. The string uses
                    // current-culture formatting, and a null or zero price leaves ProModePriceRaw
                    // unchanged.
                    ProModePriceRaw = $"{Math.Round(Convert.ToDouble(microsPrice) / 1000000, 2)}";
                }
                
                _configurationService.SaveConfig();
            }

            else
                proModePurchased = _configurationService.IsProModeActive;

            // When Products stayed null, proModePurchased was replaced by the saved
            // IsProModeActive. The shown price is then the "Active" text or the cached localized
            // price, which may be empty.
            ProModePrice = proModePurchased ? _textProvider.GetText(GeneralConstants.FILES_LANGUAGE,
                    LocalizationConstants.GENERAL_SECTION, "General.Active") : 
                    _configurationService.ProModeLocalizedPrice;
        }

        /// <summary>
        /// Checks the pro feature and displays a dialog with a buy option if pro feature is not active.
        /// </summary>
        /// <returns><c>true</c>, if pro feature is active, <c>false</c> otherwise.</returns>
        public async Task<bool> CheckProFeatureAsync()
        {
            // With products loaded, the buy dialog is shown whatever IsProModeActive currently
            // holds.
            if (Products != null)
            {
                // Cached by CheckForPurchasedItemsAsync; it may be empty when the store returned
                // no pro-mode product.
                var priceForProMode = _configurationService.ProModeLocalizedPrice;

                // The message gets the cached price as a GetText argument and the live product
                // price through ReplaceWith.
                var confirmConfig = new ConfirmConfig
                {
                    Title = _textProvider.GetText(GeneralConstants.FILES_LANGUAGE,
                        LocalizationConstants.IAP_SECTION, "Iap.Title_buy_message"),
                    Message = _textProvider.GetText(GeneralConstants.FILES_LANGUAGE,
                            LocalizationConstants.IAP_SECTION, "Iap.Message_forbidden_feature", priceForProMode)
                        .ReplaceWith(Products.FirstOrDefault(f => f.ProductId == ProModeIdentifier)
                            ?.LocalizedPrice),
                    OkText = _textProvider.GetText(GeneralConstants.FILES_LANGUAGE,
                        LocalizationConstants.GENERAL_SECTION, "General.Yes"),
                    CancelText = _textProvider.GetText(GeneralConstants.FILES_LANGUAGE,
                        LocalizationConstants.GENERAL_SECTION, "General.Cancel"),
                    AndroidStyleId = 2131820546
                };

                var result = await UserDialogs.Instance.ConfirmAsync(confirmConfig);

                if (!result)
                    return false;

                // A failed purchase leaves the flag as it was, so the return value is the stored
                // flag rather than the purchase result.
                if (await _purchaseService.MakePurchase(ProModeIdentifier))
                {
                    _configurationService.IsProModeActive = true;
                    _configurationService.SaveConfig();
                }

                return _configurationService.IsProModeActive;
            }

            // Without store data, the saved flag alone decides. The error toast appears only when
            // that flag is false.
            if (_configurationService.IsProModeActive)
                return true;

            ShowErrorMessage();
            return false;
        }

        private void ShowErrorMessage()
        {
            // Shows the localized store error text as a toast lasting 3000 ms; the method returns
            // without waiting for it.
            var result = new ToastConfig(_textProvider.GetText(GeneralConstants.FILES_LANGUAGE,
                LocalizationConstants.GENERAL_SECTION, "General.Appstore_error"));

            result.SetDuration(3000);
            UserDialogs.Instance.Toast(result);
        }
    }
}
