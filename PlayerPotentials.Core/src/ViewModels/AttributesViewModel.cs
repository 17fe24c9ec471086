/*
 * Edits a copy of the attribute range filters of the shared query and hands the result back to the
 * screen that opened it. Initialize starts from default values and then copies over any ranges
 * already stored in the query service. Applying puts each range in order, writes the attributes
 * into the stored query and closes with that query as the result. Copying between properties uses
 * reflection, and each property is tried against three IRangeQuery forms.
 */
using System;
using System.Linq;
using System.Windows.Input;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Services;

namespace PlayerPotentials.Core.ViewModels
{
    /// <summary>
    /// Implementing IDisplayAds makes BaseViewModel show banner ads when this view appears.
    /// </summary>
    public class AttributesViewModel : BaseViewModelResult<Query>, IDisplayAds
    {
        private readonly IMvxNavigationService _navigationService;
        private readonly IPlatformService _platformService;
        private readonly IQueryService _queryService;
        private readonly ISettingsService _settingsService;
        private AttributesQuery _attributes;

        public AttributesViewModel(IMvxTextProvider textProvider, IMvxNavigationService navigationService,
            IQueryService queryService, IPlatformService platformService, ISettingsService settingsService) : base(textProvider)
        {
            _navigationService = navigationService;
            _queryService = queryService;
            _platformService = platformService;
            _settingsService = settingsService;
        }

        public AttributesQuery Attributes
        {
            get => _attributes;
            set
            {
                if (Equals(_attributes, value))
                {
                    return;
                }

                SetProperty(ref _attributes, value);
            }
        }

        /// <summary>
        /// The expression body builds a new MvxCommand each time a binding reads the property.
        /// </summary>
        public ICommand ApplyCommand => new MvxCommand(OnApplyAsync);

        public ICommand ClearCommand => new MvxCommand(OnClear);

        /// <summary>
        /// This is read from settings on every access, and nothing here raises a change
        /// notification for it.
        /// </summary>
        public bool IsMetric => _settingsService.Settings.MeasurementType == MeasurementType.Metric;

        public override async System.Threading.Tasks.Task Initialize()
        {
            await base.Initialize();

            Title = TextProvider.GetText(string.Empty, string.Empty, "Player.Game_attributes");
            // Defaults are set first so that every range has a value even when nothing is copied
            // from the stored query.
            Attributes = QueryService.SetDefaultValues<AttributesQuery>();

            if (GetIfAnyOfTheSkillsSelected())
            {
                MapQueryToAttributes();
            }
        }

        /// <summary>
        /// The order matters: ranges are put in order before the query is stored, so the caller and
        /// the query service get the same normalized values.
        /// </summary>
        private async void OnApplyAsync()
        {
            SwitchMinMaxIfNeeded();

            var query = _queryService.GetQuery();
            query.AttributesQuery = Attributes;
            _queryService.SetQuery(query);
            _platformService.DismissKeyboard();
            await _navigationService.Close(this, query);
        }

        private void OnClear()
        {
            Attributes = QueryService.SetDefaultValues<AttributesQuery>();
        }

        /// <summary>
        /// If AttributesQuery is null, the lifted comparison "null &gt; 0" is false, so defaults
        /// are kept.
        /// </summary>
        private bool GetIfAnyOfTheSkillsSelected()
        {
            var attributes = _queryService.GetQuery().AttributesQuery;
            return attributes?.GetIsEnabledCount() > 0;
        }

        /// <summary>
        /// For each range property in the stored query, this finds the property with the same name
        /// here. It assigns Range.Copy() from the source instead of the source object. Only sources
        /// with a non-null Range are copied. A property that matches none of the three pattern
        /// checks keeps its default.
        /// </summary>
        private void MapQueryToAttributes()
        {
            foreach (var property in _queryService.GetQuery()
                .AttributesQuery.GetType().GetProperties()
                .Where(w => w.PropertyType.GetInterfaces().Any(a =>
                    a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>))))
            {
                foreach (var propertyTo in Attributes.GetType().GetProperties()
                    .Where(w => w.PropertyType.GetInterfaces().Any(a =>
                        a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>))))
                {
                    if (property.Name == propertyTo.Name)
                    {
                        // A property can pass more than one of these checks, and each check that
                        // passes assigns from the source again.
                        if (propertyTo.GetValue(Attributes) is IRangeQuery<IComparable> target)
                        {
                            if (property.GetValue(_queryService.GetQuery().AttributesQuery) is IRangeQuery<IComparable>
                                source
                                && source.Range != null)
                            {
                                target.Range = source.Range.Copy();
                            }
                        }

                        if (propertyTo.GetValue(Attributes) is IRangeQuery<int> targetInt)
                        {
                            if (property.GetValue(_queryService.GetQuery().AttributesQuery) is IRangeQuery<int> source
                                && source.Range != null)
                            {
                                targetInt.Range = source.Range.Copy();
                            }
                        }

                        if (propertyTo.GetValue(Attributes) is IRangeQuery<decimal> targetDecimal)
                        {
                            if (property.GetValue(_queryService.GetQuery().AttributesQuery) is IRangeQuery<decimal>
                                source && source.Range != null)
                            {
                                targetDecimal.Range = source.Range.Copy();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs SwitchMinMaxIfNeeded on each range that is not null, using the same three type
        /// checks as the copy step.
        /// </summary>
        private void SwitchMinMaxIfNeeded()
        {
            foreach (var propertyTo in Attributes.GetType().GetProperties()
                .Where(w => w.PropertyType.GetInterfaces().Any(a =>
                    a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>))))
            {
                if (propertyTo.GetValue(Attributes) is IRangeQuery<IComparable> target)
                {
                    target.Range?.SwitchMinMaxIfNeeded();
                }

                if (propertyTo.GetValue(Attributes) is IRangeQuery<int> targetInt)
                {
                    targetInt.Range?.SwitchMinMaxIfNeeded();
                }

                if (propertyTo.GetValue(Attributes) is IRangeQuery<decimal> targetDecimal)
                {
                    targetDecimal.Range?.SwitchMinMaxIfNeeded();
                }
            }
        }
    }
}
