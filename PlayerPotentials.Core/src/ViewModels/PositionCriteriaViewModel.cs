/*
 * Lets the user pick positions for the shared Query and returns the edited query when the page
 * closes. Initialize turns the query's list of position names into a PositionMap of flags, and the
 * view edits that map. Apply turns the set flags back into lower-case names, stores them through
 * the query service and closes with the query as the result. Clear swaps in a fresh map with
 * default values.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Models;


namespace PlayerPotentials.Core.ViewModels
{
    public class PositionCriteriaViewModel : BaseViewModelResult<Query>, IDisplayAds
    {
        #region FIELDS

        private readonly IMvxNavigationService _navigationService;
        private readonly IQueryService _queryService;
        private readonly IAdsService _adsService;

        private PositionMap _positionMap;

        #endregion

        #region CTOR

        public PositionCriteriaViewModel(IMvxTextProvider textProvider, IMvxNavigationService navigationService,
            IQueryService queryService, IAdsService adsService) : base(textProvider)
        {
            _navigationService = navigationService;
            _queryService = queryService;
            _adsService = adsService;
        }

        #endregion

        #region LIFECYCLE

        public override async Task Initialize()
        {
            await base.Initialize();
            Title = TextProvider.GetText("", "", "Main.Positions");
            // The map is rebuilt from the query service on each Initialize, so the page starts
            // from the positions stored last.
            PositionMap = ConvertPositionListToPositionMap(_queryService.GetQuery().Positions);
        }

        #endregion

        /// <summary>
        /// A new command is created on each read of ApplyCommand.
        /// </summary>
        public ICommand ApplyCommand => new MvxCommand(OnApplyAsync);

        private async void OnApplyAsync()
        {
            List<string> positions = ConvertPositionMapToPositionList(PositionMap);
            Query query = _queryService.GetQuery();
            // The Positions list of the fetched query is replaced, then the same query object is
            // passed to SetQuery and also returned as the page result.
            query.Positions = positions;
            _queryService.SetQuery(query);
            await _navigationService.Close(this, query);
        }


        public ICommand ClearCommand => new MvxCommand(OnClear);

        private void OnClear()
        {
            PositionMap = new PositionMap(); //Crea uno nuevo con todos los valores en default.
        }

        private List<string> ConvertPositionMapToPositionList(PositionMap positionMap)
        {
            List<string> positionList = new List<string>();
            var positionTuple =
                CoreHelper.GetPropertyValues(positionMap, BindingFlags.Public | BindingFlags.Instance);
            foreach ((string, object) item in positionTuple)
            {
                // Every public instance property of PositionMap is cast to bool here, so each must
                // hold a bool; for example, a property Foo holding true adds "foo", while false
                // leaves it out.
                if ((bool) item.Item2)
                    positionList.Add(item.Item1.ToLower());
            }

            return positionList;
        }

        private PositionMap ConvertPositionListToPositionMap(List<string> positions)
        {
            PositionMap positionMap = new PositionMap();
            foreach (string position in positions)
            {
                //"propertyField" takes the PropertyName of the PositionMap and converts it into a PropertyInfo data
                // in order to access the "SetValue" method.
                var propertyField = typeof(PositionMap).GetProperty(position.FirstCharToUpper());
                propertyField?.SetValue(positionMap, true);
            }

            return positionMap;
        }

        public PositionMap PositionMap
        {
            get => _positionMap;
            set
            {
                if (Equals(_positionMap, value))
                    return;
                SetProperty(ref _positionMap, value);
            }
        }

        #region commands

        public MvxCommand<string> _positionToggleCommand;

        public MvxCommand<string> PositionToggleCommand =>
            _positionToggleCommand ?? (_positionToggleCommand = new MvxCommand<string>(OnPositionToggle));

        private void OnPositionToggle(string obj)
        {
        }

        #endregion
    }
}
