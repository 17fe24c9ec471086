/*
 * Edits the MarketValuesQuery part of the shared query from IQueryService and returns the edited
 * query to the screen that opened it. It follows the same steps as the main-skills editor.
 * Initialize fills MarketValues with defaults and, if the stored filter has an enabled entry,
 * copies each stored range into the same-named range property by reflection. Apply runs
 * SwitchMinMaxIfNeeded on every range, stores the query and closes with it as the result. Clear
 * resets only the edit copy. The three label properties pair a translated text with the currency
 * sign from the current settings.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Services;

namespace PlayerPotentials.Core.ViewModels
{
    public class MarketValuesViewModel
        : BaseViewModelResult<Query>, IDisplayAds
    {
        private readonly IMvxNavigationService _navigationService;

        private readonly IQueryService _queryService;

        private readonly IPlatformService _platformService;

        private readonly IMvxTextProvider _textProvider;

        private readonly ISettingsService _settingsService;

        private MarketValuesQuery _marketValues;

        public MarketValuesViewModel(
            IMvxTextProvider textProvider,
            IMvxNavigationService navigationService,
            IQueryService queryService,
            IPlatformService platformService,
            ISettingsService settingsService)
            : base(textProvider)
        {
            _textProvider = textProvider;
            _navigationService = navigationService;
            _queryService = queryService;
            _platformService = platformService;
            _settingsService = settingsService;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = TextProvider.GetText(
                TextHelper.ViewModelTranslationResourceName,
                TextHelper.ViewModelTranslationResourceName,
                "Player.Value");

            MarketValues = QueryService.SetDefaultValues<MarketValuesQuery>();

            // Without an enabled entry in the stored MarketValuesQuery, the defaults from
            // SetDefaultValues stay as they are.
            if (GetIfAnyOfTheSkillsSelected())
            {
                MapQueryToAttributes();
            }
        }

        public MarketValuesQuery MarketValues
        {
            get => _marketValues;
            set
            {
                if (Equals(_marketValues, value))
                {
                    return;
                }

                SetProperty(ref _marketValues, value);
            }
        }

        public ICommand ApplyCommand => new MvxCommand(OnApplyAsync);

        private async void OnApplyAsync()
        {
            // Ranges pass through SwitchMinMaxIfNeeded before storing, so the stored query and the
            // result both carry them after that call.
            SwitchMinMaxIfNeeded();
            var query = _queryService.GetQuery();
            query.MarketValuesQuery = MarketValues;
            _queryService.SetQuery(query);
            _platformService.DismissKeyboard();

            // The query is returned as the navigation result to the view model awaiting this
            // screen.
            await _navigationService.Close(this, query);
        }

        public ICommand ClearCommand => new MvxCommand(OnClear);

        private void OnClear()
        {
            MarketValues = QueryService.SetDefaultValues<MarketValuesQuery>();
        }

        private bool GetIfAnyOfTheSkillsSelected()
        {
            var attributesQuery = _queryService.GetQuery().MarketValuesQuery;
            // If MarketValuesQuery is null, the lifted comparison yields false, just as a count of
            // 0 does; a count of 1 or more yields true.
            return attributesQuery?.GetIsEnabledCount() > 0;
        }

        private void MapQueryToAttributes()
        {
            var queryType = _queryService.GetQuery().MarketValuesQuery.GetType();
            var viewType = MarketValues.GetType();

            // Only properties whose type implements some IRangeQuery<T> are paired; other
            // properties keep their defaults.
            var queryTypeProperties = queryType.GetProperties()
                .Where(w => w.PropertyType.GetInterfaces().Any(a => a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>)));

            var viewTypeProperties = viewType.GetProperties()
                .Where(w => w.PropertyType.GetInterfaces().Any(a => a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>)));

            // Stored and edit properties are paired by name alone, so a stored range with no
            // same-named edit property is ignored.
            foreach (var i in from query in queryTypeProperties from view in viewTypeProperties where query.Name == view.Name select (query, view))
            {
                if (!(i.view.GetValue(MarketValues) is IRangeQuery<IComparable> currentRangeQuery))
                {
                    continue;
                }

                // A stored value that is not an IRangeQuery<IComparable>, or one whose Range is
                // null, leaves the default Range on MarketValues.
                if (i.query.GetValue(_queryService.GetQuery().MarketValuesQuery) is IRangeQuery<IComparable> lastRangeQuery
                    && lastRangeQuery.Range != null)
                {
                    // A copy of the stored Range is taken, so edits here reach the stored query
                    // only on Apply.
                    currentRangeQuery.Range = lastRangeQuery.Range.Copy();
                }
            }
        }

        private void SwitchMinMaxIfNeeded()
        {
            var viewType = MarketValues.GetType();

            var properties = viewType.GetProperties()
                .Where(w => w.PropertyType.GetInterfaces().Any(a => a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>)));

            foreach (var p in properties)
            {
                if (p.GetValue(MarketValues) is IRangeQuery<IComparable> currentRangeQuery)
                {
                    // Ranges that are null are skipped by the null-conditional call.
                    currentRangeQuery.Range?.SwitchMinMaxIfNeeded();
                }
            }
        }

        /// <summary>
        /// Each label is rebuilt on every read, so the currency sign comes from the settings at the
        /// moment a binding reads it.
        /// </summary>
        public string PlayerWage => TextTitles("Wage");

        public string PlayerValue => TextTitles("Value");

        public string PlayerClause => TextTitles("Clause");

        /// <summary>
        /// Looks up "Player." + key and appends the currency sign in parentheses: for key "Wage", a
        /// translated text T and a sign S give "T (S)".
        /// </summary>
        private string TextTitles(string key)
        {
            var valueString = _textProvider.GetText(
                TextHelper.ViewModelTranslationResourceName,
                TextHelper.ViewModelTranslationResourceName,
                "Player." + key);

            var currency = ConversionHelper.GetCurrencySign(_settingsService.Settings.CurrencyType);

            return valueString + " (" + currency + ")";
        }
    }
}
