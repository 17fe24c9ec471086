/*
 * Backs the main menu screen: it exposes commands that open the database, settings, subscription
 * and player-list pages, and it starts store purchases. Initialize subscribes to language-change
 * and purchase messages, then loads purchase state from the store and configuration services into
 * the price and active-flag properties. Both messages rerun that load, so the bound flags follow
 * later changes. Pro mode outranks remove-ads: it also turns the remove-ads flag on, and once it
 * is active the pro mode and restore commands return without doing anything.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Messages;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.ViewModels.Settings;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.ViewModels.Menu
{
    public class MenuViewModel : BaseViewModel
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IMvxMessenger _messenger;
        private readonly IStoreService _storeService;
        private readonly IConnectivityService _connectivityService;
        private readonly IConfigurationService _configurationService;
        private readonly IMvxTextProvider _textProvider;
        /// <summary>
        /// The tokens are held in fields because an MvvmCross messenger subscription stays alive
        /// only while its token is referenced.
        /// </summary>
        private MvxSubscriptionToken _token;
        private MvxSubscriptionToken _purchaseToken;
        private IMvxAsyncCommand _showDatabaseCommand;
        private IMvxAsyncCommand _showSettingsCommand;
        private IMvxAsyncCommand _proModeCommand;
        private IMvxAsyncCommand _removeAdsCommand;
        private IMvxAsyncCommand _restorePurchasesCommand;
        private string _proModePrice;
        private string _removeAdsPrice;
        private MvxCommand<QueryType> _menuQueryActionClickCommand;
        private bool _isRemoveAdsActive;
        private bool _isProModeActive;

        /// <summary>
        /// Action that is called when the language of the app is changed.
        /// </summary>
        public Action LanguageChanged
        {
            get => _languageChanged;
            set
            {
                if (Equals(_languageChanged, value)) return;

                _languageChanged = value;
                RaisePropertyChanged(nameof(LanguageChanged));
            }
        }

        /// <summary>
        /// Starts as a no-op so OnLanguageChanged can call Invoke before any view has assigned a
        /// handler.
        /// </summary>
        private Action _languageChanged = () => { };

        public MenuViewModel(IMvxNavigationService navigationService,
                                IMvxTextProvider textProvider,
                                IMvxMessenger messenger,
                                IConnectivityService connectivityService,
                                IStoreService storeService,
                                IConfigurationService configurationService) : base(textProvider)
        {
            _messenger = messenger;
            _connectivityService = connectivityService;
            _storeService = storeService;
            _configurationService = configurationService;
            _navigationService = navigationService;
            _textProvider = textProvider;

            // Commands are created in the constructor so they exist for bindings before Initialize
            // runs.
            ShowDatabaseCommand = new MvxAsyncCommand(NavigateToDatabaseAsync);
            ShowSettingsCommand = new MvxAsyncCommand(NavigateToSettingsAsync);

            ProModeCommand = new MvxAsyncCommand(OnProModeClickAsync);
            RestorePurchasesCommand = new MvxAsyncCommand(OnRestorePurchasesClickAsync);
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Each call replaces both stored tokens with new subscriptions. OnPurchased calls
            // Initialize again, which makes that happen.
            _token = _messenger.Subscribe<LanguageChangeMessage>(OnLanguageChanged);
            _purchaseToken = _messenger.Subscribe<PurchaseMessage>(OnPurchased);
            await SetInitialValuesAsync();
        }

        private async Task SetInitialValuesAsync()
        {
            // Awaited first so the price and the configuration flags read below reflect what the
            // store reports as purchased.
            await _storeService.CheckForPurchasedItemsAsync();
            ProModePrice = _storeService.ProModePrice;
            // Either purchase hides ads. For example, IsRemoveAdsActive false and IsProModeActive
            // true gives true here.
            IsRemoveAdsActive = _configurationService.IsRemoveAdsActive || _configurationService.IsProModeActive;
            IsProModeActive = _configurationService.IsProModeActive;
        }

        private void OnLanguageChanged(LanguageChangeMessage obj)
        {
            // The view's handler runs first. The reload then starts on the thread pool without
            // being awaited, so this handler returns at once and the properties update later.
            LanguageChanged.Invoke();
            Task.Run(async () => await SetInitialValuesAsync());
        }

        private void OnPurchased(PurchaseMessage message)
        {
            // The returned task is not awaited. The handler returns while the base initialization,
            // the resubscription and the state reload are still running.
            Initialize();
        }

        /// <summary>
        /// Command for showing the database page.
        /// </summary>
        public IMvxAsyncCommand ShowDatabaseCommand
        {
            get => _showDatabaseCommand;
            private set
            {
                if (Equals(_showDatabaseCommand, value)) return;

                _showDatabaseCommand = value;
                RaisePropertyChanged(nameof(ShowDatabaseCommand));
            }
        }

        /// <summary>
        /// Opens the database page with no parameter.
        /// </summary>
        private async Task NavigateToDatabaseAsync() =>
            await _navigationService.Navigate<DatabaseViewModel>();

        /// <summary>
        /// Command for showing the settings page.
        /// </summary>
        public IMvxAsyncCommand ShowSettingsCommand
        {
            get => _showSettingsCommand;
            private set
            {
                if (Equals(_showSettingsCommand, value)) return;

                _showSettingsCommand = value;
                RaisePropertyChanged(nameof(ShowSettingsCommand));
            }
        }

        /// <summary>
        /// Navigates to the settings page.
        /// </summary>
        private Task NavigateToSettingsAsync() => _navigationService.Navigate<SettingsViewModel>();

        /// <summary>
        /// Command for showing pro mode page.
        /// </summary>
        public IMvxAsyncCommand ProModeCommand
        {
            get => _proModeCommand;
            private set
            {
                if (Equals(_proModeCommand, value)) return;

                _proModeCommand = value;
                RaisePropertyChanged(nameof(ProModeCommand));
            }
        }

        /// <summary>
        /// Command for showing remove ads page.
        /// </summary>
        public IMvxAsyncCommand RemoveAdsCommand
        {
            get => _removeAdsCommand;
            private set
            {
                if (Equals(_removeAdsCommand, value)) return;

                _removeAdsCommand = value;
                RaisePropertyChanged(nameof(RemoveAdsCommand));
            }
        }

        /// <summary>
        /// Command for restoring previous purchases.
        /// </summary>
        public IMvxAsyncCommand RestorePurchasesCommand
        {
            get => _restorePurchasesCommand;
            private set
            {
                if (Equals(_restorePurchasesCommand, value)) return;

                _restorePurchasesCommand = value;
                RaisePropertyChanged(nameof(RestorePurchasesCommand));
            }
        }

        /// <summary>
        /// Gets the pro mode price of the product.
        /// </summary>
        public string ProModePrice
        {
            get => _proModePrice;
            set
            {
                if (string.Equals(_proModePrice, value, StringComparison.Ordinal)) return;

                SetProperty(ref _proModePrice, value);
            }
        }

        /// <summary>
        /// Gets the remove ads price of the product.
        /// </summary>
        public string RemoveAdsPrice
        {
            get => _removeAdsPrice;
            set
            {
                if (string.Equals(_removeAdsPrice, value, StringComparison.Ordinal)) return;

                SetProperty(ref _removeAdsPrice, value);
            }
        }

        /// <summary>
        /// There are three outcomes. If pro mode is already active, nothing happens. On iOS the
        /// subscription page opens instead of a purchase. On other platforms the pro mode product
        /// is bought directly.
        /// </summary>
        private async Task OnProModeClickAsync()
        {
            if (_configurationService.IsProModeActive) return;

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                await _navigationService.Navigate<SubscriptionViewModel>();
                return;
            }

            // Buy from store if not iOS
            await BuyFromStoreAsync(_storeService.ProModeIdentifier);
        }

        /// <summary>
        /// Created on the first read and reused after that, so every binding gets the same command
        /// instance.
        /// </summary>
        public MvxCommand<QueryType> MenuQueryActionClickCommand
        {
            get
            {
                if (_menuQueryActionClickCommand == null)
                    _menuQueryActionClickCommand = new MvxCommand<QueryType>(OnMenuQueryActionClickCommandAsync);

                return _menuQueryActionClickCommand;
            }
        }

        /// <summary>
        /// This is async void because MvxCommand&lt;T&gt; takes a synchronous action. The command
        /// cannot observe when the navigation finishes or whether it fails.
        /// </summary>
        private async void OnMenuQueryActionClickCommandAsync(QueryType queryType)
        {
            // The chosen query type is passed to the player list page as its navigation parameter.
            await _navigationService.Navigate<PlayerListViewModel, QueryType>(queryType);
        }

        private async Task BuyFromStoreAsync(string product)
        {
            // The purchase is attempted only when this connectivity check returns true. Otherwise
            // the method ends and no property changes.
            if (_connectivityService.ConnectivityWithMessage())
            {
                await _storeService.BuyProductAsync(product);
                // The price is read again after the purchase attempt, because the store service
                // may report a different value once the purchase has run.
                ProModePrice = _storeService.ProModePrice;
            }
        }

        private async Task OnRestorePurchasesClickAsync()
        {
            // Restoring is skipped once pro mode is active, since nothing more can be unlocked.
            if (_configurationService.IsProModeActive) return;

            // Restore is the same reload as the initial load: it checks the store for purchased
            // items again and refreshes the price and flags.
            await SetInitialValuesAsync();
        }

        /// <summary>
        /// Set only by SetInitialValuesAsync, where it is true if either remove-ads or pro mode is
        /// active.
        /// </summary>
        public bool IsRemoveAdsActive
        {
            get => _isRemoveAdsActive;
            set
            {
                // Returning on an unchanged value stops the repeated reloads from raising
                // redundant change notifications.
                if (_isRemoveAdsActive == value) return;

                _isRemoveAdsActive = value;
                RaisePropertyChanged(nameof(IsRemoveAdsActive));
            }
        }

        public bool IsProModeActive
        {
            get => _isProModeActive;
            set
            {
                // Equality guard as above, so reloading an unchanged pro mode state notifies no
                // bindings.
                if (_isProModeActive == value) return;

                _isProModeActive = value;
                RaisePropertyChanged(nameof(IsProModeActive));
            }
        }
    }
}
