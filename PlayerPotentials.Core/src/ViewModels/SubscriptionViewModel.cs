/*
 * Shows the pro-mode subscription offer and its monthly price, starts the purchase, and opens
 * legal pages in the browser. Initialize subscribes to PurchaseMessage, refreshes purchased items
 * through the store service, and then formats the price. When a PurchaseMessage arrives, the page
 * closes itself. ViewDestroy disposes the subscription token so the handler stops receiving
 * messages.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Messages;
using PlayerPotentials.Localization;

namespace PlayerPotentials.Core.ViewModels
{
    public class SubscriptionViewModel : BaseViewModel
    {
        #region FIELDS

        private readonly IMvxNavigationService _navigationService;
        private readonly IStoreService _storeService;
        private readonly IMvxMessenger _messenger;

        private MvxSubscriptionToken _purchaseToken;

        #endregion

        #region PROPERTIES

        private string _price;
        public string Price
        {
            get => _price;
            set
            {
                if (string.Equals(_price, value, StringComparison.Ordinal))
                    return;
                SetProperty(ref _price, value);
            }
        }
        #endregion

        #region CTOR

        public SubscriptionViewModel(IMvxTextProvider textProvider, IMvxNavigationService navigationService,
            IQueryService queryService, IAdsService adsService,
            IStoreService storeService, IMvxMessenger messenger)
            : base(textProvider)
        {
            _navigationService = navigationService;
            _storeService = storeService;
            _messenger = messenger;
        }

        #endregion

        #region LIFECYCLE

        public override async Task Initialize()
        {
            await base.Initialize();
            Title = TextProvider.GetText("", "", "Subscription.PageTitle");
            // Subscribing before the purchase check means any PurchaseMessage published from this
            // point on, including during the check, closes the page.
            _purchaseToken = _messenger.Subscribe<PurchaseMessage>(OnPurchased);
            await _storeService.CheckForPurchasedItemsAsync();

            // The raw price is parsed with the current culture. On success it is split over 12
            // months and rounded to two places, so a raw 29.88 becomes "2.49", written with the
            // invariant culture next to the store's display price; otherwise Price is "N/A".
            bool isNumber = decimal.TryParse(_storeService.ProModePriceRaw, out decimal result);

            Price = (isNumber) 
                ? string.Format(LanguageResource.Subscription_PriceText, _storeService.ProModePrice, Math.Round((result/12), 2 ).ToString(CultureInfo.InvariantCulture))
                : "N/A";
        }

        private void OnPurchased(PurchaseMessage obj)
        {
            _navigationService.Close(this);
        }

        #endregion

        #region COMMANDS

        public IMvxAsyncCommand SubscribeCommand => new MvxAsyncCommand(OnSubscribe);
        public IMvxAsyncCommand PrivacyPolicyOpen => new MvxAsyncCommand(OnPrivacyPolicyOpen);
        public IMvxAsyncCommand TermsOfUseOpen => new MvxAsyncCommand(OnTermsOfUseOpen);
        private async Task OnTermsOfUseOpen()
        {
            try
            {
                Uri uri = new Uri("https://studio.example/mobileapps/termsofuse/");
                // Any exception from opening the browser is swallowed, leaving the user on this
                // page.
                await Xamarin.Essentials.Browser.OpenAsync(uri, Xamarin.Essentials.BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception)
            {
                // An unexpected error occured. No browser may be installed on the device.
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // Disposing the token ends the PurchaseMessage subscription made in Initialize, so a
            // purchase made after the view is gone does not try to close it.
            _purchaseToken.Dispose();
            _purchaseToken = null;
        }

        private async Task OnPrivacyPolicyOpen()
        {
            try
            {
                Uri uri = new Uri("https://studio.example/mobileapps/privacypolicy/");
                await Xamarin.Essentials.Browser.OpenAsync(uri, Xamarin.Essentials.BrowserLaunchMode.SystemPreferred);
            }
            catch (Exception)
            {
                // An unexpected error occured. No browser may be installed on the device.
            }
        }

        private async Task OnSubscribe()
        {
            // This only starts the purchase of the pro-mode product; closing is left to
            // OnPurchased when a PurchaseMessage arrives.
            await _storeService.BuyProductAsync(_storeService.ProModeIdentifier);
        }
        #endregion
    }
}
