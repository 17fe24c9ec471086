/*
 * Lets the user choose which values of one filter category (nationality, league, club, contract or
 * trait) go into the shared player query. Prepare receives the category, which is also saved to
 * and restored from the state bundle. Initialize then loads every value for that category, marks
 * those already in the query as selected and builds FilteredItems. Taps toggle selection on the
 * shared item objects, and the search text narrows FilteredItems from the full Items list. Apply
 * writes the selected names into the query and closes with it as the result, while Clear empties
 * that category in the query at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Contracts.Services.Data;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.ViewModels
{
    public class GenericCriteriaViewModel : BaseViewModel<CriteriaType, Query>, IDisplayAds
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IQueryService _queryService;
        private readonly ICountryDataService _nationalityDataService;
        private readonly ILeagueDataService _leagueDataService;
        private readonly IClubDataService _clubDataService;
        private readonly IContractDataService _contractDataService;
        private readonly ITraitsDataService _traitsDataService;
        private readonly IPlatformService _platformAction;
        private readonly IAdsService _adsService;
        /// <summary>
        /// Set by Prepare or ReloadFromBundle and needed before Initialize, which picks the data
        /// source and title from it.
        /// </summary>
        private CriteriaType _criteriaType;
        private List<ICriteria> _items;
        private ObservableCollection<ICriteria> _filteredItems;
        private MvxCommand<ICriteria> _itemClickCommand;
        private string _searchString;

        public GenericCriteriaViewModel(IMvxTextProvider textProvider, IMvxNavigationService navigationService, IQueryService queryService, ICountryDataService nationalityDataService, ILeagueDataService leagueDataService, IClubDataService clubDataService, IContractDataService contractDataService, ITraitsDataService traitsDataService, IPlatformService platformAction, IAdsService adsService) : base(textProvider)
        {
            _navigationService = navigationService;
            _queryService = queryService;
            _nationalityDataService = nationalityDataService;
            _leagueDataService = leagueDataService;
            _clubDataService = clubDataService;
            _contractDataService = contractDataService;
            _traitsDataService = traitsDataService;
            _platformAction = platformAction;
            _adsService = adsService;
        }

        public override void Prepare(CriteriaType parameter)
        {
            _criteriaType = parameter;
        }

        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            base.SaveStateToBundle(bundle);
            // The enum is stored as JSON text under a fixed key. ReloadFromBundle reads the same
            // key back, so the two must stay in step.
            bundle.Data["_criteriaType"] = JsonConvert.SerializeObject(_criteriaType);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);
            var tt = state.Data["_criteriaType"];
            _criteriaType = JsonConvert.DeserializeObject<CriteriaType>(tt);
        }
        public override async Task Initialize()
        {
            await base.Initialize();
            // SetSelected receives the full list and the query's current names for this category,
            // so earlier choices show as selected.
            switch (_criteriaType)
            {
                case CriteriaType.Nationality:
                    Items = CoreHelper.SetSelected(_nationalityDataService.GetAllCountries(), _queryService.GetQuery().Nationalities);
                    Title = TextProvider.GetText("", "", "Main.Nationality");
                    break;
                case CriteriaType.League:
                    Items = CoreHelper.SetSelected(_leagueDataService.GetAllLeagues(), _queryService.GetQuery().Leagues);
                    Title = TextProvider.GetText("", "", "Main.League");
                    break;
                case CriteriaType.Club:
                    Items = CoreHelper.SetSelected(_clubDataService.GetAllClubs(), _queryService.GetQuery().Clubs);
                    Title = TextProvider.GetText("", "", "Main.Club");
                    break;
                case CriteriaType.Contract:
                    Items = CoreHelper.SetSelected(_contractDataService.GetAllContracts(), _queryService.GetQuery().Contracts);
                    Title = TextProvider.GetText("", "", "Main.Contract");
                    break;
                case CriteriaType.Trait:
                    Items = CoreHelper.SetSelected(_traitsDataService.GetTraits(), _queryService.GetQuery().Traits);
                    Title = TextProvider.GetText("", "", "Player.Traits");
                    break;
            }
            // Selected items come first, then items are ordered by ItemValue. For example,
            // unselected "Brazil", selected "Spain" and unselected "Argentina" become Spain,
            // Argentina, Brazil.
            FilteredItems = new ObservableCollection<ICriteria>(Items.OrderByDescending(o => o.IsSelected).ThenBy(o => o.ItemValue));
        }
        public ICommand ApplyCommand => new MvxCommand(OnApplyAsync);

        private async void OnApplyAsync()
        {
            _platformAction.DismissKeyboard();
            // Selection is read from Items, not FilteredItems, so items hidden by the search still
            // count. The names stored are ItemName, while sorting and search use ItemValue.
            var selected = Items.Where(s => s.IsSelected).Select(s => s.ItemName).ToList();
            var criteria = _queryService.GetQuery();
            switch (_criteriaType)
            {
                case CriteriaType.Nationality:

                    _queryService.GetQuery().Nationalities = selected;
                    break;
                case CriteriaType.League:

                    _queryService.GetQuery().Leagues = selected;
                    break;
                case CriteriaType.Club:

                    _queryService.GetQuery().Clubs = selected;
                    break;
                case CriteriaType.Contract:

                    _queryService.GetQuery().Contracts = selected;
                    break;
                case CriteriaType.Trait:

                    _queryService.GetQuery().Traits = selected;
                    break;
                default:
                    break;
            }
            // The query object fetched before the switch is passed to SetQuery and returned to the
            // caller through Close.
            _queryService.SetQuery(criteria);
            await _navigationService.Close(this, criteria);
        }

        public ICommand ClearCommand => new MvxCommand(OnClear);

        /// <summary>
        /// Deselects every item and empties this category's list in the query at once, without
        /// waiting for Apply and without closing. FilteredItems is not re-sorted.
        /// </summary>
        private void OnClear()
        {
            _platformAction.DismissKeyboard();
            foreach (var rc in Items)
            {
                rc.IsSelected = false;
            }
            switch (_criteriaType)
            {
                case CriteriaType.Nationality:
                    _queryService.GetQuery().Nationalities = new List<string>();
                    break;
                case CriteriaType.League:
                    _queryService.GetQuery().Leagues = new List<string>();
                    break;
                case CriteriaType.Club:
                    _queryService.GetQuery().Clubs = new List<string>();
                    break;
                case CriteriaType.Contract:
                    _queryService.GetQuery().Contracts = new List<string>();
                    break;
                case CriteriaType.Trait:
                    _queryService.GetQuery().Traits = new List<string>();
                    break;
                default:
                    break;
            }
        }
        public List<ICriteria> Items
        {
            get => _items;
            set
            {
                // Reference comparison. A newly assigned list also raises ClearCommand.
                if (Equals(Items, value))
                    return;

                SetProperty(ref _items, value);
                RaisePropertyChanged(() => ClearCommand);
            }
        }

        public ObservableCollection<ICriteria> FilteredItems
        {
            get => _filteredItems;
            set
            {
                // Reference comparison. A newly assigned collection also raises ItemClickCommand.
                if (Equals(FilteredItems, value))
                    return;

                SetProperty(ref _filteredItems, value);
                RaisePropertyChanged(() => ItemClickCommand);
            }
        }

        public MvxCommand<ICriteria> ItemClickCommand => _itemClickCommand ?? (_itemClickCommand = new MvxCommand<ICriteria>(OnItemClickCommand));

        /// <summary>
        /// Toggling changes the shared ICriteria object, so the change is visible in Items and is
        /// picked up by Apply. Only the current filtered subset is re-sorted, into a new
        /// collection.
        /// </summary>
        private void OnItemClickCommand(ICriteria criteria)
        {
            criteria.IsSelected = !criteria.IsSelected;
            FilteredItems = FilteredItems.OrderByDescending(o => o.IsSelected).ThenBy(o => o.ItemValue).ToObservableCollection();
        }

        public string SearchString
        {
            get => _searchString;
            set
            {
                // Ordinal comparison, so a change of letter case alone still filters again.
                if (string.Equals(_searchString, value, StringComparison.Ordinal))
                    return;

                _searchString = value;
                RaisePropertyChanged(() => SearchString);
                RaisePropertyChanged(() => SearchString);
                // Case-insensitive substring match on ItemValue over the full Items list, with
                // selected items first. For example, "an" keeps "Germany" and "France" but not
                // "Brazil", and an empty string keeps everything.
                var d = Items.Where(s => s.ItemValue.ToLower().Contains(SearchString.ToLower())).OrderByDescending(o => o.IsSelected).ThenBy(o => o.ItemValue).ToList();
                FilteredItems = new ObservableCollection<ICriteria>(d);
            }
        }

    }
}
