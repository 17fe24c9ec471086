/*
 * Drives the main search screen, where the user builds a player query from criteria buttons,
 * checks it and opens the result list, or types a name for a quick lookup. The working Query lives
 * in the query service. Criteria handlers read it there, change it or get a new one back from a
 * criteria screen, and write it back. Each handler then mirrors it into Query and into one summary
 * text per criterion. Initialize must run before the view shows, because it creates the list
 * command, the title holder, the button texts and FilteredPlayers. Messenger subscriptions keep
 * the query, the texts and the banner ads in step with events raised elsewhere in the app.
 */
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Contracts.Services.Data;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Messages;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.ViewModels.Settings;
using PlayerPotentials.Localization;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.IoC;

namespace PlayerPotentials.Core.ViewModels.Main
{
    /// <summary>
    /// Screen model for the main search page; it also carries the IDisplayAds marker.
    /// </summary>
    public class MainViewModel : BaseViewModel, IDisplayAds
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IQueryService _queryService;
        private readonly IMvxTextProvider _textProvider;
        private readonly IPlayerRepository _playerRepository;
        private readonly IPlayerDataService _playerDataService;
        private readonly IMvxMessenger _messenger;
        private readonly IPlatformService _platformService;
        private readonly ICampaignService _campaignService;
        private readonly IAppCenterService _appCenterService;
        private readonly IRaterService _raterService;
        private readonly IGooglePlayCheckerService _googlePlayCheckerService;
        private readonly IConfigurationService _configurationService;
        private readonly IStoreService _storeService;
        /// <summary>
        /// Not readonly: ViewAppeared resolves it from the IoC container each time the view
        /// appears, not through the constructor.
        /// </summary>
        private IAdsService _adsService;
        private readonly IPopupService _popupService;

        /// <summary>
        /// The tokens are kept in fields so the subscriptions stay alive; the MvvmCross messenger
        /// drops a subscription once its token is disposed or collected.
        /// </summary>
        private MvxSubscriptionToken _languageChangedToken;
        private MvxSubscriptionToken _queryClearedToken;
        private MvxSubscriptionToken _purchaseToken;
        private MvxSubscriptionToken _navigationDrawerToken;

        public MainViewModel(IMvxNavigationService navigationService, IQueryService queryService, IMvxTextProvider textProvider, IPlayerRepository playerRepository, IPlayerDataService playerDataService,
            IPlatformService platformService, IMvxMessenger messenger, ICampaignService campaignService, IAppCenterService appCenterService, IRaterService raterService,
            IConfigurationService configurationService, IGooglePlayCheckerService googlePlayCheckerService, IStoreService storeService, IPopupService popupService) :

            base(textProvider)
        {
            _navigationService = navigationService;
            _queryService = queryService;
            _textProvider = textProvider;
            _playerRepository = playerRepository;
            _playerDataService = playerDataService;
            _platformService = platformService;
            _messenger = messenger;
            _campaignService = campaignService;
            _appCenterService = appCenterService;
            _raterService = raterService;
            _configurationService = configurationService;
            _googlePlayCheckerService = googlePlayCheckerService;
            _storeService = storeService;
            _popupService = popupService;
        }

        /// <summary>
        /// Sets up state in a fixed order: platform checks, subscriptions, commands, title, button
        /// texts, the review prompt check and finally an empty result collection.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();

            // Stores whether Google services are available in the shared configuration, so other
            // code can read it, and reports to tracking only when they are not.
            _configurationService.IsGooglePlayServiceAvailable = _googlePlayCheckerService.IsGoogleServicesAvailable();
            if (!_configurationService.IsGooglePlayServiceAvailable)
            {
                _appCenterService.TrackGooglePlayService();
            }

            _playerRepository.GetPlayer(1);

            // Each subscription routes one app-wide event to a handler below: language change,
            // query reset, purchase and navigation drawer state.
            _languageChangedToken = _messenger.Subscribe<LanguageChangeMessage>(OnLanguageChangedMessage);
            _queryClearedToken = _messenger.Subscribe<QueryClearedMessage>(OnQueryClearedMessageHandler);
            _purchaseToken = _messenger.Subscribe<PurchaseMessage>(OnPurchased);
            _navigationDrawerToken = _messenger.Subscribe<NavigationDrawerMessage>(OnNavigationDrawerChange);

            // Created here rather than lazily like the other commands, so ListItemClickCommand is
            // null until Initialize has run.
            ListItemClickCommand = new MvxCommand<PlayerSummaryDto>(OnListItemClickCommandAsync);

            TitleHolder = new TitleHolder(_textProvider);

            // Needs the query service's current query, since SetButtonsText loads Query from it
            // before building the texts.
            SetButtonsText();

            await _raterService.CheckForReviewDialogNeedsToBeShowed();

            // Starts with an empty collection rather than null, so a bound list has something to
            // show before any quick search.
            FilteredPlayers = new ObservableCollection<PlayerSummaryDto>();
        }

        /// <summary>
        /// Runs each time the view appears: a campaign check, native ad loading, and the tracking
        /// and personal ads prompts when eligible.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Not awaited, so the rest of ViewAppeared carries on while the campaign is fetched;
            // CheckForCampaignAsync swallows its own errors.
            CheckForCampaignAsync();

            _adsService = MvxIoCProvider.Instance.Resolve<IAdsService>();
            _adsService.LoadNativeAds(null);

            _popupService.ShowTrackingPopupIfEligible(this);
            _storeService.PromptPersonalAdsDialogIfEligible();
        }

        /// <summary>
        /// Reloads Query from the service after a reset and blanks every criterion text.
        /// FilteredPlayers becomes null here, unlike the empty collection used for short search
        /// text.
        /// </summary>
        private void OnQueryClearedMessageHandler(QueryClearedMessage message)
        {
            Query = _queryService.GetQuery();

            ClearDetailTexts();

            FilteredPlayers = null;
        }

        /// <summary>
        /// A purchase hides the banner ads, using an ads service resolved fresh from the container.
        /// </summary>
        private void OnPurchased(PurchaseMessage message)
        {
            var adsService = MvxIoCProvider.Instance.Resolve<IAdsService>();
            adsService.HideBannerAds();
        }

        private void OnNavigationDrawerChange(NavigationDrawerMessage message)
        {
            var adsService = MvxIoCProvider.Instance.Resolve<IAdsService>();

            // Sender must hold a bool, or the cast throws. True hides the banners, so they do not
            // show while the drawer is open; false shows them again.
            if ((bool)message.Sender)
            {
                adsService.HideBannerAds();
            }
            else
            {
                adsService.ShowBannerAds();
            }
        }

        private TitleHolder _titleHolder;
        public TitleHolder TitleHolder
        {
            get => _titleHolder;
            set
            {
                // Skips the change notification when the same instance is set again.
                if (Equals(_titleHolder, value))
                {
                    return;
                }

                _titleHolder = value;
                RaisePropertyChanged(() => TitleHolder);
            }
        }

        private Query _query;
        public Query Query
        {
            get => _query;
            set
            {
                // Changes are announced only when the new query differs by Equals, so rebinding
                // the same instance stays quiet.
                if (Equals(_query, value))
                {
                    return;
                }

                SetProperty(ref _query, value);
            }
        }

        private bool _isSearching;
        public bool IsSearching
        {
            get => _isSearching;
            set
            {
                if (_isSearching == value)
                {
                    return;
                }

                SetProperty(ref _isSearching, value);
            }
        }

        /// <summary>
        /// Each read of this property builds a new command instance around OnSearchAsync.
        /// </summary>
        public ICommand SearchCommand => new MvxCommand(OnSearchAsync);

        /// <summary>
        /// Locks the screen, checks the query ranges and then saves, tracks and opens the result
        /// list. On a validation failure it shows a toast and unlocks at once. On success touch
        /// stays disabled and IsSearching stays true until ViewAppearing resets both when this
        /// screen shows again.
        /// </summary>
        private async void OnSearchAsync()
        {
            IsSearching = true;

            _platformService?.DisableTouchForEntireScreen();

            // Validate fields
            string validationError = ValidateTextFields();

            // Dismiss keyboard 
            _platformService?.DismissKeyboard();

            // A non-empty string from ValidateTextFields is a localized error; an empty one means
            // every range passed.
            if (!string.IsNullOrWhiteSpace(validationError))
            {
                ShowMessage(validationError);
                IsSearching = false;
                _platformService?.EnableTouchForEntireScreen();

                return;
            }

            // Save query
            _queryService.SetQuery(Query);

            // Track search
            _appCenterService.TrackSearch(Query);

            // The navigation call is made from a pool thread, and OnSearchAsync waits for it to
            // finish.
            await Task.Run(async () =>
            {
                // Navigate
                await _navigationService.Navigate<PlayerListViewModel, QueryType>(QueryType.Query);
            });
        }

        /// <summary>
        /// Checks the query's overall, potential and age ranges against the service defaults in
        /// that order and reports only the first failure. For example, when both overall and age
        /// fall outside the defaults per ContainsRange, only the overall message is returned.
        /// </summary>
        private string ValidateTextFields()
        {
            var queryDefaults = _queryService.GetQueryDefaults();

            if (!queryDefaults.OverallRange.ContainsRange(Query.OverallRange))
            {
                return GenerateValidationErrorMessage("Main.Overall", queryDefaults.OverallRange.ToString());
            }

            if (!queryDefaults.PotentialRange.ContainsRange(Query.PotentialRange))
            {
                return GenerateValidationErrorMessage("Main.Potential", queryDefaults.PotentialRange.ToString());
            }

            if (!queryDefaults.AgeRange.ContainsRange(Query.AgeRange))
            {
                return GenerateValidationErrorMessage("Main.Age", queryDefaults.AgeRange.ToString());
            }

            return string.Empty;
        }

        /// <summary>
        /// Looks up the localized field name first, then passes it and the allowed range text as
        /// arguments to the shared validation message.
        /// </summary>
        private string GenerateValidationErrorMessage(string fieldNameKey, string range)
        {
            var fieldName = _textProvider.GetText("", "", fieldNameKey);
            return _textProvider.GetText("", "", "General.FieldValidationError", fieldName, range);
        }

        private void ShowMessage(string message)
        {
            // The toast stays up for 3000 ms, three seconds.
            var config = new ToastConfig(message);
            config.SetDuration(3000);
            UserDialogs.Instance.Toast(config);
        }

        /// <summary>
        /// Blanks all eleven criterion summary texts; used when the query is reset.
        /// </summary>
        private void ClearDetailTexts()
        {
            MarketValuesText = string.Empty;
            AttributesText = string.Empty;
            MainSkillsText = string.Empty;
            FootText = string.Empty;
            ClubText = string.Empty;
            ContractText = string.Empty;
            LeagueText = string.Empty;
            TraitText = string.Empty;
            RealFaceText = string.Empty;
            NationalityText = string.Empty;
            PositionText = string.Empty;
        }

        private ObservableCollection<PlayerSummaryDto> _filteredPlayers;

        /// <summary>
        /// Bound result list for the quick name search; it is replaced as a whole, never changed
        /// item by item, so change notification comes from the property setter.
        /// </summary>
        public ObservableCollection<PlayerSummaryDto> FilteredPlayers
        {
            get => _filteredPlayers;
            set
            {
                if (Equals(FilteredPlayers, value))
                {
                    return;
                }

                SetProperty(ref _filteredPlayers, value);
            }
        }

        #region properties
        /// <summary>
        /// Each summary text below uses an ordinal string comparison, so only an exact change
        /// raises a notification.
        /// </summary>
        private string _positionText;

        public string PositionText
        {
            get => _positionText;
            set
            {
                if (string.Equals(_positionText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _positionText, value);
            }
        }

        private string _nationalityText;

        public string NationalityText
        {
            get => _nationalityText;
            set
            {
                if (string.Equals(_nationalityText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _nationalityText, value);
            }
        }

        private string _leagueText;

        public string LeagueText
        {
            get => _leagueText;
            set
            {
                if (string.Equals(_leagueText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _leagueText, value);
            }
        }

        private string _clubText;

        public string ClubText
        {
            get => _clubText;
            set
            {
                if (string.Equals(_clubText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _clubText, value);
            }
        }

        private string _contractText;

        public string ContractText
        {
            get => _contractText;
            set
            {
                if (string.Equals(_contractText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _contractText, value);
            }
        }

        private string _traitText;

        public string TraitText
        {
            get => _traitText;
            set
            {
                if (string.Equals(_traitText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _traitText, value);
            }
        }

        private string _realFaceText;

        public string RealFaceText
        {
            get => _realFaceText;
            set
            {
                if (string.Equals(_realFaceText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _realFaceText, value);
            }
        }

        private string _footText;

        public string FootText
        {
            get => _footText;
            set
            {
                if (string.Equals(_footText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _footText, value);
            }
        }

        private string _mainSkillsText;

        public string MainSkillsText
        {
            get => _mainSkillsText;
            set
            {
                if (string.Equals(_mainSkillsText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _mainSkillsText, value);
            }
        }

        private string _attributesText;

        public string AttributesText
        {
            get => _attributesText;
            set
            {
                if (string.Equals(_attributesText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _attributesText, value);
            }
        }

        private string _marketValuesText;

        public string MarketValuesText
        {
            get => _marketValuesText;
            set
            {
                if (string.Equals(_marketValuesText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _marketValuesText, value);
            }
        }
        #endregion properties

        #region commands
        private MvxCommand<CriteriaType> _actionClickCommand;

        /// <summary>
        /// Built on first use and then reused, so the binding always gets the same command.
        /// </summary>
        public MvxCommand<CriteriaType> ActionClickCommand => _actionClickCommand ?? (_actionClickCommand = new MvxCommand<CriteriaType>(OnActionClickCommandAsync));

        /// <summary>
        /// Opens or toggles the editor for one criterion, applies the resulting query and refreshes
        /// only that criterion's text. IsLoading guards against re-entry, so a second tap while a
        /// criteria screen is open is ignored.
        /// </summary>
        private async void OnActionClickCommandAsync(CriteriaType criteriaType)
        {
            if (IsLoading)
            {
                return;
            }

            IsLoading = true;

            Query query;
            switch (criteriaType)
            {
                case CriteriaType.Position:
                    query = await _navigationService.Navigate<PositionCriteriaViewModel, Query>();
                    break;
                // Real face needs no screen: each tap cycles null, true, false and back to null,
                // and the result is saved to the service straight away.
                case CriteriaType.RealFace:

                    var realFaceQuery = _queryService.GetQuery();

                    if (!realFaceQuery.RealFace.HasValue)
                    {
                        realFaceQuery.RealFace = true;
                    }
                    else if (realFaceQuery.RealFace.Value)
                    {
                        realFaceQuery.RealFace = false;
                    }
                    else
                    {
                        realFaceQuery.RealFace = null;
                    }

                    _queryService.SetQuery(realFaceQuery);
                    query = realFaceQuery;

                    break;
                case CriteriaType.Foot:

                    var footQuery = _queryService.GetQuery();
                    // Foot cycles the same way through null, 1, 2 and back to null. With Foot 1
                    // the next tap gives 2; with 2 it gives null.
                    footQuery.Foot = footQuery.Foot.HasValue ? footQuery.Foot.Value == 1 ? 2 : (int?)null : 1;

                    _queryService.SetQuery(footQuery);

                    query = footQuery;

                    break;
                case CriteriaType.MainSkills:
                    query = await _navigationService.Navigate<MainSkillsViewModel, Query>();
                    break;
                case CriteriaType.Attributes:
                    query = await _navigationService.Navigate<AttributesViewModel, Query>();
                    break;
                case CriteriaType.MarketValues:
                    query = await _navigationService.Navigate<MarketValuesViewModel, Query>();
                    break;
                // Nationality, league, club, contract and trait all go through the generic
                // criteria screen, keyed by the criteria type.
                default:
                    query = await _navigationService.Navigate<GenericCriteriaViewModel, CriteriaType, Query>(criteriaType);
                    break;
            }

            _platformService.DismissKeyboard();

            // A null result means the criteria screen closed without returning a query, so the
            // texts are left alone and the guard is released.
            if (query != null)
            {
                Query = query;
            }
            else
            {
                IsLoading = false;
                return;
            }

            // A count of 3 positions, for example, gives Title_X_selected with "3" filled in; a
            // count of 0 gives an empty text.
            switch (criteriaType)
            {
                case CriteriaType.Position:
                    PositionText = Query.Positions.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Positions.Count.ToString()) : "";
                    break;
                case CriteriaType.Nationality:
                    NationalityText = Query.Nationalities.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Nationalities.Count.ToString()) : "";
                    break;
                case CriteriaType.League:
                    LeagueText = Query.Leagues.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Leagues.Count.ToString()) : "";
                    break;
                case CriteriaType.Club:
                    ClubText = Query.Clubs.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Clubs.Count.ToString()) : "";
                    break;
                case CriteriaType.Contract:
                    ContractText = Query.Contracts.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Contracts.Count.ToString()) : "";
                    break;
                case CriteriaType.Trait:
                    TraitText = Query.Traits.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Traits.Count.ToString()) : "";
                    break;
                case CriteriaType.RealFace:
                    RealFaceText = !Query.RealFace.HasValue ? "" : !Query.RealFace.Value ? LanguageResource.General_No : LanguageResource.General_Yes;
                    break;
                case CriteriaType.Foot:
                    // Foot 1 shows Player_R and any other value shows Player_L.
                    FootText = !Query.Foot.HasValue ? "" : Query.Foot == 1 ? LanguageResource.Player_R : LanguageResource.Player_L;
                    break;
                case CriteriaType.MainSkills:
                    var mainSkillCount = Query.MainSkillQuery.GetIsEnabledCount();
                    MainSkillsText = mainSkillCount > 0 ? LanguageResource.Title_X_selected.ReplaceWith(mainSkillCount.ToString()) : "";
                    break;
                case CriteriaType.Attributes:
                    var attributeCount = Query.AttributesQuery.GetIsEnabledCount();
                    AttributesText = attributeCount > 0 ? LanguageResource.Title_X_selected.ReplaceWith(attributeCount.ToString()) : "";
                    break;
                case CriteriaType.MarketValues:
                    var marketValueCount = Query.MarketValuesQuery.GetIsEnabledCount();
                    MarketValuesText = marketValueCount > 0 ? LanguageResource.Title_X_selected.ReplaceWith(marketValueCount.ToString()) : "";
                    break;
            }

            // Released only at the end, so the guard covers both the navigation and the text
            // update.
            IsLoading = false;
        }

        private MvxCommand<CriteriaType> _realFaceClickCommand;

        public MvxCommand<CriteriaType> RealFaceClickCommand => _realFaceClickCommand ?? (_realFaceClickCommand = new MvxCommand<CriteriaType>(OnRealFaceClickCommand));

        /// <summary>
        /// Offers Yes, No and Clear in a bottom sheet. The chosen action writes RealFace as true,
        /// false or null to the stored query, mirrors it into Query and refreshes RealFaceText. The
        /// labels are fixed strings, not localized resources.
        /// </summary>
        private void OnRealFaceClickCommand(CriteriaType criteriaType)
        {
            // The query is read once when the sheet opens, and the chosen action changes that same
            // instance.
            var query = _queryService.GetQuery();

            var config = new ActionSheetConfig()
                                        .SetUseBottomSheet(true);

            config.Add("Yes", () =>
            {
                query.RealFace = false;
                query.RealFace = true;

                _queryService.SetQuery(query);

                Query = query;

                RealFaceText = !Query.RealFace.HasValue ? "" : !Query.RealFace.Value ? LanguageResource.General_No : LanguageResource.General_Yes;
            });

            config.Add("No", () =>
            {
                query.RealFace = false;
                query.RealFace = false;

                _queryService.SetQuery(query);

                Query = query;

                RealFaceText = !Query.RealFace.HasValue ? "" : !Query.RealFace.Value ? LanguageResource.General_No : LanguageResource.General_Yes;
            });

            config.Add("Clear", () =>
            {
                query.RealFace = null;

                _queryService.SetQuery(query);

                Query = query;

                RealFaceText = !Query.RealFace.HasValue ? "" : !Query.RealFace.Value ? LanguageResource.General_No : LanguageResource.General_Yes;
            });

            // The sheet's result is discarded; all work happens in the option callbacks.
            _ = UserDialogs.Instance.ActionSheet(config);
        }

        private MvxCommand<string> _searchBoxTextChangedCommand;
        /// <summary>
        /// Counts text changes, so a slow lookup can tell that newer text has arrived after it
        /// started.
        /// </summary>
        private int _searchBoxVersion;

        public MvxCommand<string> SearchBoxTextChangedCommand => _searchBoxTextChangedCommand ?? (_searchBoxTextChangedCommand = new MvxCommand<string>(OnSearchBoxTextChangedCommand));

        /// <summary>
        /// Text shorter than three characters clears the results at once without a lookup. It still
        /// bumps the version, so any lookup already running for older text will not overwrite the
        /// cleared list.
        /// </summary>
        private void OnSearchBoxTextChangedCommand(string searchQuery)
        {
            // For example, "mes" takes version 1 and "mess" takes version 2. If the lookup for
            // "mes" finishes last, 1 no longer equals 2 and its results are dropped.
            var version = ++_searchBoxVersion;
            if (string.IsNullOrEmpty(searchQuery) || searchQuery.Length < 3)
            {
                FilteredPlayers = new ObservableCollection<PlayerSummaryDto>();
                return;
            }

            // Tracking and the name lookup run on a pool thread. Nothing waits for the task, and
            // FilteredPlayers is replaced on the main thread only if no newer text has arrived.
            Task.Factory.StartNew(() =>
            {
                _appCenterService.TrackQuickSearch(searchQuery);

                var players = _playerDataService.GetPlayerSummaryListByNameLike(searchQuery).ToObservableCollection();
                InvokeOnMainThread(() =>
                {
                    if (version == _searchBoxVersion)
                    {
                        FilteredPlayers = players;
                    }
                });
            });
        }

        private MvxCommand<PlayerSummaryDto> _listItemClickCommand;

        public MvxCommand<PlayerSummaryDto> ListItemClickCommand
        {
            get => _listItemClickCommand;
            set
            {
                if (Equals(ListItemClickCommand, value))
                {
                    return;
                }

                SetProperty(ref _listItemClickCommand, value);
            }
        }

        /// <summary>
        /// The list holds summaries only, so the full player is loaded by Id before the details
        /// screen opens.
        /// </summary>
        private async void OnListItemClickCommandAsync(PlayerSummaryDto playerSummary)
        {
            var player = _playerDataService.GetPlayer(playerSummary.Id);
            await _navigationService.Navigate<PlayerDetailsViewModel, Player>(player);
        }
        #endregion commands

        /// <summary>
        /// The title and every criterion text are rebuilt from the resources, so they take on the
        /// new language.
        /// </summary>
        private void OnLanguageChangedMessage(LanguageChangeMessage obj)
        {
            TitleHolder.RaiseAllPropertiesChanged();
            SetButtonsText();
        }

        /// <summary>
        /// Reloads Query from the service, then rebuilds every criterion text from it. The format
        /// matches the per-criterion updates in OnActionClickCommandAsync, so texts read the same
        /// whichever path set them.
        /// </summary>
        private void SetButtonsText()
        {
            Query = _queryService.GetQuery();
            PositionText = Query.Positions.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Positions.Count.ToString()) : "";
            NationalityText = Query.Nationalities.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Nationalities.Count.ToString()) : "";
            LeagueText = Query.Leagues.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Leagues.Count.ToString()) : "";
            ClubText = Query.Clubs.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Clubs.Count.ToString()) : "";
            ContractText = Query.Contracts.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Contracts.Count.ToString()) : "";
            TraitText = Query.Traits.Count > 0 ? LanguageResource.Title_X_selected.ReplaceWith(Query.Traits.Count.ToString()) : "";
            RealFaceText = !Query.RealFace.HasValue ? "" : !Query.RealFace.Value ? LanguageResource.General_No : LanguageResource.General_Yes;
            FootText = !Query.Foot.HasValue ? "" : Query.Foot == 1 ? LanguageResource.Player_R : LanguageResource.Player_L;

            var mainSkillCount = Query.MainSkillQuery.GetIsEnabledCount();
            MainSkillsText = mainSkillCount > 0 ? LanguageResource.Title_X_selected.ReplaceWith(mainSkillCount.ToString()) : "";

            var attributeCount = Query.AttributesQuery.GetIsEnabledCount();
            AttributesText = attributeCount > 0 ? LanguageResource.Title_X_selected.ReplaceWith(attributeCount.ToString()) : "";

            var marketValueCount = Query.MarketValuesQuery.GetIsEnabledCount();
            MarketValuesText = marketValueCount > 0 ? LanguageResource.Title_X_selected.ReplaceWith(marketValueCount.ToString()) : "";
        }

        /// <summary>
        /// Opens the campaign screen only when the service returns a campaign. Any exception from
        /// the fetch or the navigation is swallowed, so a failure never reaches the caller.
        /// </summary>
        private async Task CheckForCampaignAsync()
        {
            try
            {
                var campaignHolder = await _campaignService.GetCampaign();

                if (campaignHolder != null)
                {
                    await _navigationService.Navigate<CampaignViewModel, CampaignHolder>(campaignHolder);
                }
            }
            catch
            {
                // Ignored
            }
        }

        /// <summary>
        /// Undoes the lock set by OnSearchAsync each time this screen is about to show again, for
        /// example when returning from the result list.
        /// </summary>
        public override void ViewAppearing()
        {
            base.ViewAppearing();
            IsSearching = false;

            _platformService?.EnableTouchForEntireScreen();
        }
    }
}
