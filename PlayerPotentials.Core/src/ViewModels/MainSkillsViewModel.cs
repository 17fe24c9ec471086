/*
 * Edits the main-skill range filters of the shared query held by IQueryService and hands the
 * edited query back to the screen that opened it. Initialize starts MainSkills from
 * QueryService.SetDefaultValues. When the stored query has an enabled skill, it then copies the
 * stored ranges in by matching range properties by name through reflection. Apply runs
 * SwitchMinMaxIfNeeded on each range, writes MainSkills into the stored query and closes with that
 * query as the result. Clear resets only the edit copy, so the stored query keeps its old ranges
 * until the next Apply.
 */
namespace PlayerPotentials.Core.ViewModels
{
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

    public class MainSkillsViewModel
        : BaseViewModelResult<Query>, IDisplayAds
    {
        private readonly IMvxNavigationService _navigationService;

        private readonly IPlatformService _platformService;

        private readonly IQueryService _queryService;

        private MainSkillsQuery _mainSkills;

        public MainSkillsViewModel(
            IMvxTextProvider textProvider,
            IMvxNavigationService navigationService,
            IQueryService queryService,
            IPlatformService platformService)
            : base(textProvider)
        {
            _navigationService = navigationService;
            _queryService = queryService;
            _platformService = platformService;
        }

        public MainSkillsQuery MainSkills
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

        public ICommand ApplyCommand => new MvxCommand(OnApplyAsync);

        public ICommand ClearCommand => new MvxCommand(OnClear);

        public override async Task Initialize()
        {
            await base.Initialize();

            Title = TextProvider.GetText(
                TextHelper.ViewModelTranslationResourceName,
                TextHelper.ViewModelTranslationResourceName,
                "Main.Skills");

            MainSkills = QueryService.SetDefaultValues<MainSkillsQuery>();

            // Stored ranges are copied only when the stored filter has an enabled entry; otherwise
            // the defaults set just above stay in place.
            if (GetIfAnyOfTheSkillsSelected())
            {
                MapQueryToMainSkills();
            }
        }

        private async void OnApplyAsync()
        {
            // Ranges go through SwitchMinMaxIfNeeded before the query is stored, so the stored
            // query and the returned result both hold them as they are after that call.
            SwitchMinMaxIfNeeded();
            var query = _queryService.GetQuery();
            query.MainSkillQuery = MainSkills;
            _queryService.SetQuery(query);
            _platformService.DismissKeyboard();

            // Closing with a result hands the query back to the view model that navigated here and
            // awaits this BaseViewModelResult<Query>.
            await _navigationService.Close(this, query);
        }

        private void OnClear()
        {
            MainSkills = QueryService.SetDefaultValues<MainSkillsQuery>();
        }

        private bool GetIfAnyOfTheSkillsSelected()
        {
            var mainSkillsQuery = _queryService.GetQuery().MainSkillQuery;

            // The lifted comparison is false when MainSkillQuery is null, so null, a count of 0
            // and a count of 2 give false, false and true.
            return mainSkillsQuery?.GetIsEnabledCount() > 0;
        }

        private void MapQueryToMainSkills()
        {
            var queryType = _queryService.GetQuery().MainSkillQuery.GetType();
            var viewType = MainSkills.GetType();

            // Only properties whose type implements some IRangeQuery<T> take part; all other
            // properties keep their default values.
            var queryTypeProperties = queryType.GetProperties()
                .Where(w => w.PropertyType.GetInterfaces().Any(a => a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>)));

            var viewTypeProperties = viewType.GetProperties()
                .Where(w => w.PropertyType.GetInterfaces().Any(a => a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>)));

            // Pairs are formed by property name only, so a stored range property with no
            // same-named range property on MainSkills is ignored.
            foreach (var i in from query in queryTypeProperties from view in viewTypeProperties where query.Name == view.Name select (query, view))
            {
                if (!(i.view.GetValue(MainSkills) is IRangeQuery<IComparable> currentRangeQuery))
                {
                    continue;
                }

                // A stored value that is not an IRangeQuery<IComparable>, or whose Range is null,
                // leaves the default Range in place.
                if (i.query.GetValue(_queryService.GetQuery().MainSkillQuery) is IRangeQuery<IComparable> lastRangeQuery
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
            var viewType = MainSkills.GetType();

            var properties = viewType.GetProperties()
                .Where(w => w.PropertyType.GetInterfaces().Any(a => a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>)));

            foreach (var p in properties)
            {
                if(p.GetValue(MainSkills) is IRangeQuery<IComparable> currentRangeQuery)
                {
                    // A null Range is skipped by the null-conditional call, so an unset range
                    // stays unset.
                    currentRangeQuery.Range?.SwitchMinMaxIfNeeded();
                }
            }
        }
    }
}
