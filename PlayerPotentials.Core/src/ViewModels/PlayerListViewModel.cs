/*
 * Lists players for one of several fixed lists or for the user's query, chosen by the QueryType
 * passed at navigation. GetPlayers reads the shared query from IQueryService, loads Items from
 * IPlayerDataService and builds a title with a count. SetOrderType changes the query's sort order
 * and reloads through the same method. Tapping a row loads the full Player and opens
 * PlayerDetailsViewModel, and a FavoriteInformationMessage from that screen updates the matching
 * row's favorite flag. The message subscription lasts from the constructor until ViewDestroy, and
 * touch stays disabled from a tap until the list appears again.
 */
namespace PlayerPotentials.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using MvvmCross.Commands;
    using MvvmCross.Localization;
    using MvvmCross.Navigation;
    using MvvmCross.Plugin.Messenger;
    using MvvmCross.ViewModels;

    using Newtonsoft.Json;

    using PlayerPotentials.Core.Contracts;
    using PlayerPotentials.Core.Contracts.Services;
    using PlayerPotentials.Core.Contracts.Services.Data;
    using PlayerPotentials.Core.Data.Entities;
    using PlayerPotentials.Core.Extensions;
    using PlayerPotentials.Core.Helpers;
    using PlayerPotentials.Core.Messages;
    using PlayerPotentials.Core.Models;

    public class PlayerListViewModel
        : BaseViewModel<QueryType>, IDisplayAds
    {
        private readonly IQueryService _queryService;

        private readonly IPlayerDataService _playerDataService;

        private readonly IMvxNavigationService _navigationService;

        private readonly IFavoritesManagerService _favoritesManagerService;

        private QueryType _queryType;

        private readonly IAdsService _adsService;

        private readonly IPlatformService _platformService;

        private readonly IAppCenterService _appCenterService;

        /// <summary>
        /// Kept in a field for the view model's lifetime and disposed in ViewDestroy to end the
        /// FavoriteInformationMessage subscription.
        /// </summary>
        private readonly MvxSubscriptionToken _token;

        private List<PlayerSummaryDto> _items;

        /// <summary>
        /// Read from the shared query on each access, so it follows SetOrderType without a separate
        /// field.
        /// </summary>
        public OrderBy CurrentOrder => _queryService.GetQuery().OrderBy;

        public PlayerListViewModel(
            IMvxTextProvider textProvider,
            IQueryService queryService,
            IPlayerDataService playerDataService,
            IMvxNavigationService navigationService,
            IFavoritesManagerService favoritesManagerService,
            IAdsService adsService,
            IMvxMessenger messenger,
            IPlatformService platformService,
            IAppCenterService appCenterService)
            : base(textProvider)
        {
            _queryService = queryService;
            _playerDataService = playerDataService;
            _navigationService = navigationService;
            _favoritesManagerService = favoritesManagerService;
            _adsService = adsService;
            _platformService = platformService;
            _appCenterService = appCenterService;
            _token = messenger.Subscribe<FavoriteInformationMessage>(FavoriteInformationHandler);
        }

        private void FavoriteInformationHandler(FavoriteInformationMessage message)
        {
            // SingleOrDefault expects at most one row per id: a second row with the same id makes
            // it throw, and no match leaves the list unchanged.
            var player = Items.SingleOrDefault(p => p.Id == message.PlayerId);

            if (player != null)
            {
                // The row object is changed in place; Items itself is not replaced.
                player.IsFavorite = message.IsFavorite;
            }
        }

        public override void Prepare(QueryType parameter)
        {
            _queryType = parameter;
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            base.SaveStateToBundle(bundle);

            // Stored under the key "_queryType", the same key ReloadFromBundle reads back.
            bundle.Data[nameof(_queryType)] = JsonConvert.SerializeObject(_queryType);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);

            var queryTypeAsString = state.Data[nameof(_queryType)];
            _queryType = JsonConvert.DeserializeObject<QueryType>(queryTypeAsString);
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            GetPlayers();
        }

        private void GetPlayers()
        {
            var query = _queryService.GetQuery();

            // A QueryType with no case here leaves Title and Items unchanged.
            switch (_queryType)
            {
                case QueryType.Favorites:
                    Title = TextProvider.GetText(
                        TextHelper.ViewModelTranslationResourceName,
                        TextHelper.ViewModelTranslationResourceName,
                        "Sidemenu.Favorite_players");

                    Items = _playerDataService.GetFavorites(_favoritesManagerService.PlayerIds, query);
                    // The count is appended once the list is loaded, so 12 favorites give
                    // "<translated title> (12)"; the earlier assignment only holds the translated
                    // text until then.
                    Title = $"{Title} ({Items.Count})";

                    break;

                case QueryType.Wonderkids:
                    Title = TextProvider.GetText(
                        TextHelper.ViewModelTranslationResourceName,
                        TextHelper.ViewModelTranslationResourceName,
                        "Sidemenu.Wonderkids");

                    Items = _playerDataService.GetWonderKids(query);

                    Title = $"{Title} ({Items.Count})";

                    break;

                case QueryType.Hiddengems:
                    Title = TextProvider.GetText(
                        TextHelper.ViewModelTranslationResourceName,
                        TextHelper.ViewModelTranslationResourceName,
                        "Sidemenu.Hidden_gems");

                    Items = _playerDataService.GetHiddenGems(query);

                    Title = $"{Title} ({Items.Count})";

                    break;

                case QueryType.Highestgrowths:
                    Title = TextProvider.GetText(
                        TextHelper.ViewModelTranslationResourceName,
                        TextHelper.ViewModelTranslationResourceName,
                        "Sidemenu.Highest_growths");

                    Items = _playerDataService.GetHighestGrowths(query);

                    Title = $"{Title} ({Items.Count})";

                    break;

                case QueryType.FreeAgents:
                    Title = TextProvider.GetText(
                        TextHelper.ViewModelTranslationResourceName,
                        TextHelper.ViewModelTranslationResourceName,
                        "Sidemenu.Free_agents");

                    Items = _playerDataService.GetFreeAgents(query);

                    Title = $"{Title} ({Items.Count})";
                    break;

                case QueryType.Query:
                    // playerCount is the full number of matches, while Items may hold fewer, and
                    // the title below is chosen by comparing the two.
                    var playerCount = _playerDataService.GetPlayersCount(query);
                    Items = _playerDataService.GetPlayerSummaryList(query);

                    // 0 rows use "Title.Not_found" and 1 row uses "Title.One_player_found"; any
                    // larger count falls through to the default branch.
                    switch (Items.Count)
                    {
                        case 0:
                            Title = TextProvider.GetText(
                                TextHelper.ViewModelTranslationResourceName,
                                TextHelper.ViewModelTranslationResourceName,
                                "Title.Not_found");
                            break;

                        case 1:
                            Title = TextProvider.GetText(
                                TextHelper.ViewModelTranslationResourceName,
                                TextHelper.ViewModelTranslationResourceName,
                                "Title.One_player_found");
                            break;

                        default:
                            // For example, 50 rows out of 320 matches use "Title.First_X" with
                            // "50" passed to ReplaceWith, while 40 rows out of 40 use
                            // "Title.X_players_found".
                            if (Items.Count < playerCount)
                            {
                                Title = TextProvider.GetText(
                                    TextHelper.ViewModelTranslationResourceName,
                                    TextHelper.ViewModelTranslationResourceName,
                                    "Title.First_X").ReplaceWith(Items.Count.ToString());
                            }
                            else
                            {
                                Title = TextProvider.GetText(
                                    TextHelper.ViewModelTranslationResourceName,
                                    TextHelper.ViewModelTranslationResourceName,
                                    "Title.X_players_found").ReplaceWith(Items.Count.ToString());
                            }

                            break;
                    }

                    break;
            }
        }

        public List<PlayerSummaryDto> Items
        {
            get => _items;
            set
            {
                // Equals on a List compares references, so a new list holding the same players is
                // still assigned.
                if (Equals(Items, value))
                {
                    return;
                }

                SetProperty(ref _items, value);
            }
        }

        private MvxCommand<PlayerSummaryDto> _itemClickCommand;

        /// <summary>
        /// Created on first read and reused afterwards, so every binding shares one command.
        /// </summary>
        public MvxCommand<PlayerSummaryDto> ItemClickCommand =>
            _itemClickCommand ?? (_itemClickCommand = new MvxCommand<PlayerSummaryDto>(OnItemClickCommandAsync));

        private async void OnItemClickCommandAsync(PlayerSummaryDto playerSummary)
        {
            // IsLoading stops a second tap from starting another navigation; it stays set, with
            // touch disabled, until ViewAppearing resets both when the list shows again.
            if (IsLoading)
            {
                return;
            }

            IsLoading = true;

            _platformService.DisableTouchForEntireScreen();

            // The tapped row is only a summary; the full Player is fetched by id and becomes the
            // parameter of PlayerDetailsViewModel.Prepare.
            var player = _playerDataService.GetPlayer(playerSummary.Id);

            _appCenterService.TrackPlayerSelection(player);

            await _navigationService.Navigate<PlayerDetailsViewModel, Player>(player);
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _token.Dispose();

            base.ViewDestroy(viewFinishing);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // Reaching here after returning from the details screen releases the IsLoading guard
            // and the touch block set by OnItemClickCommandAsync.
            IsLoading = false;

            _platformService.EnableTouchForEntireScreen();
        }

        public override void ViewCreated()
        {
            // The callback given to ShowInterstitialAds sets this flag when the ad closes; the
            // next ViewCreated clears it and returns without calling the base or showing another
            // interstitial.
            if (ViewAppearedAfterInterstitialClosed)
            {
                ViewAppearedAfterInterstitialClosed = false;

                return;
            }

            base.ViewCreated();

            ViewAppearedAfterInterstitialClosed = false;

            _adsService.ShowInterstitialAds(() =>
            {
                ViewAppearedAfterInterstitialClosed = true;
            });
        }

        public void SetOrderType(OrderColumnType orderColumnType)
        {
            var query = _queryService.GetQuery();

            // No order yet, or a different column, starts a new descending order; the same column
            // again flips the direction. So column A gives descending, A again gives ascending,
            // and then column B gives descending on B.
            if (query.OrderBy == null || query.OrderBy.OrderColumn != orderColumnType)
            {
                query.OrderBy = new OrderBy
                {
                    OrderColumn = orderColumnType,
                    IsAscending = false,
                };
            }
            else if (query.OrderBy.OrderColumn == orderColumnType)
            {
                query.OrderBy.IsAscending = !query.OrderBy.IsAscending;
            }

            // The updated query is stored before GetPlayers, which reads it back and rebuilds
            // Items and Title in the new order.
            _queryService.SetQuery(query);

            GetPlayers();
        }
    }
}
