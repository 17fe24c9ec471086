/*
 * Shows one player's details. These come from the Player passed in at navigation, its ratings and
 * main skills loaded by player id, text built from the Player, and its favorite state. Prepare
 * stores the player, and SaveStateToBundle and ReloadFromBundle carry it as JSON across state
 * loss, so Initialize has a player whose Id it can read. Initialize loads the data and native ads,
 * and ViewAppeared shows an interstitial and native ads. Close publishes the final favorite state
 * before closing, so the list screen can update its row.
 */
namespace PlayerPotentials.Core.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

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

    public class PlayerDetailsViewModel
        : BaseViewModel<Player>, IDisplayAds, IDisplayNativeAds
    {
        private readonly IMvxTextProvider _textProvider;

        private readonly IPlayerRatingDataService _ratingDataService;

        private readonly IFavoritesManagerService _favoritesManagerService;

        private readonly IMvxNavigationService _navigationService;

        private readonly IMvxMessenger _messenger;

        private readonly IConfigurationService _configurationService;

        private readonly IPlayerMainSkillDataService _mainSkillDataService;

        private readonly IStoreService _storeService;

        private readonly IConnectivityService _connectivityService;

        private readonly IAdsService _adsService;

        /// <summary>
        /// Set by Prepare or ReloadFromBundle before Initialize reads its Id; writing the field
        /// directly raises none of the notifications in the Player setter.
        /// </summary>
        private Player _player;

        private bool _isFavorite;

        private PlayerRating _ratings;

        private PlayerMainSkill _mainSkills;

        private string _traitDetails;

        public PlayerDetailsViewModel(
            IMvxTextProvider textProvider,
            IPlayerRatingDataService ratingDataService,
            IFavoritesManagerService favoritesManagerService,
            IMvxNavigationService navigationService,
            IMvxMessenger messenger,
            IConfigurationService configurationService,
            IPlayerMainSkillDataService mainSkillDataService,
            IStoreService storeService,
            IConnectivityService connectivityService,
            IAdsService adsService)
            : base(textProvider)
        {
            _textProvider = textProvider;
            _ratingDataService = ratingDataService;
            _favoritesManagerService = favoritesManagerService;
            _navigationService = navigationService;
            _messenger = messenger;
            _configurationService = configurationService;
            _mainSkillDataService = mainSkillDataService;
            _storeService = storeService;
            _connectivityService = connectivityService;
            _adsService = adsService;
        }

        public override void Prepare(Player parameter)
        {
            _player = parameter;
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            base.SaveStateToBundle(bundle);

            // The bundle key is the field name "_player"; ReloadFromBundle reads the same key, so
            // the JSON written here is what gets restored.
            bundle.Data[nameof(_player)] = JsonConvert.SerializeObject(_player);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);

            var playerAsString = state.Data[nameof(_player)];
            _player = JsonConvert.DeserializeObject<Player>(playerAsString);
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // Both loads use _player.Id, so Prepare or ReloadFromBundle must have run first.
            Ratings = _ratingDataService.GetRatings(_player.Id);
            MainSkills = _mainSkillDataService.GetMainSkills(_player.Id);
            TraitDetails = Player.TraitDetails();
            Title = Player.Name;
            IsFavorite = _favoritesManagerService.IsFavorite(Player.Id);
            _adsService.LoadNativeAds(null);
        }

        public override void ViewAppeared()
        {
            // The callback given to ShowInterstitialAds sets this flag when the ad closes; the
            // following ViewAppeared clears it and returns without calling the base or showing
            // another interstitial or native ads.
            if (ViewAppearedAfterInterstitialClosed)
            {
                ViewAppearedAfterInterstitialClosed = false;

                return;
            }

            base.ViewAppeared();

            ViewAppearedAfterInterstitialClosed = false;

            _adsService.ShowInterstitialAds(() =>
            {
                ViewAppearedAfterInterstitialClosed = true;
            });

            _adsService.ShowNativeAds();
        }

        public Player Player
        {
            get => _player;
            set
            {
                if (Equals(_player, value))
                {
                    return;
                }

                SetProperty(ref _player, value);
                // Each listed property is computed from Player, so each is re-announced when
                // Player is replaced.
                RaisePropertyChanged(() => Positions);
                RaisePropertyChanged(() => PlayerFoot);
                RaisePropertyChanged(() => PlayerDetails);
                RaisePropertyChanged(() => RealFace);
                RaisePropertyChanged(() => ContractDetails);
                RaisePropertyChanged(() => Wage);
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => Release);
                RaisePropertyChanged(() => WorkRateAtt);
                RaisePropertyChanged(() => WorkRateDef);
            }
        }

        public string Positions => Player.PlayerPositions();

        /// <summary>
        /// Foot is a number turned into a key suffix by ConvertNumberFootToText, and that suffix is
        /// then translated under the "Player." prefix.
        /// </summary>
        public string PlayerFoot =>
            TextProvider.GetText(
                TextHelper.ViewModelTranslationResourceName,
                TextHelper.ViewModelTranslationResourceName,
                "Player." + ColorDataHelper.ConvertNumberFootToText(Player.Foot));

        public string PlayerDetails => GetPlayerDetails();

        public string RealFace => Player.RealFace();

        public string ContractDetails => Player.ContractDetails();

        public string Wage => Player.Wage();

        public string Value => Player.Value();

        public string Release => Player.Release();

        public string WorkRateAtt => Player.WorkRateAttack();

        public string WorkRateDef => Player.WorkRateDefense();

        public bool IsFavorite
        {
            get => _isFavorite;

            set
            {
                if (_isFavorite == value)
                {
                    return;
                }

                SetProperty(ref _isFavorite, value);
            }
        }

        public PlayerRating Ratings
        {
            get => _ratings;
            set
            {
                if (Equals(_ratings, value))
                {
                    return;
                }

                SetProperty(ref _ratings, value);
            }
        }

        public PlayerMainSkill MainSkills
        {
            get => _mainSkills;
            set
            {
                if (Equals(_mainSkills, value))
                {
                    return;
                }

                SetProperty(ref _mainSkills, value);
            }
        }

        public string TraitDetails
        {
            get => _traitDetails;
            set
            {
                // Ordinal comparison means strings differing only in case still count as a change.
                if (string.Equals(_traitDetails, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetProperty(ref _traitDetails, value);
            }
        }

        public void SwitchFavoriteStatus()
        {
            // The returned result is not used; IsFavorite is re-read from the service so it
            // matches what the service now stores.
            _favoritesManagerService.SwitchStatusAndGetResult(Player);

            IsFavorite = _favoritesManagerService.IsFavorite(Player.Id);
        }

        public void Close()
        {
            CloseOperations();
        }

        private void CloseOperations()
        {
            // PlayerListViewModel subscribes to this message and copies IsFavorite onto the row
            // with the same player id, so the list reflects a change made here.
            var favoriteInformationMessage = new FavoriteInformationMessage(this, Player.Id, IsFavorite);
            _messenger.Publish(favoriteInformationMessage);

            // The close is not awaited; the message above is published before the close is
            // started.
            _navigationService.Close(this);
        }

        public string GetPlayerDetails()
        {
            // Builds four parts joined by " - ": translated country, birth date, height and
            // weight. The country key only strips spaces, so a country named "New Zealand" is
            // looked up as "Country.NewZealand".
            var detailList = new List<string>
            {
                _textProvider.GetText(
                    TextHelper.ViewModelTranslationResourceName,
                    TextHelper.ViewModelTranslationResourceName,
                    "Country." + Player.Country.Name.Replace(" ", string.Empty)),
                Player.BirthDate,
                Player.PlayerHeight(),
                Player.PlayerWeight(),
            };

            return string.Join(" - ", detailList);
        }
    }
}
