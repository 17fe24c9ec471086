/*
 * Holds the player search query and keeps it stored in configuration. GetQuery reads the saved
 * query and creates defaults when none is stored; SetQuery and ClearQuery write the query back and
 * save the config, and ClearQuery also publishes a QueryClearedMessage through the messenger.
 * GetQueryDefaults builds a query with 1 to 99 ranges, empty filter lists and sub-queries whose
 * range properties SetDefaultValues fills by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Plugin.Messenger;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Messages;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Services
{
    public class QueryService : IQueryService
    {
        /// <summary>
        /// Last query read or written; GetQuery overwrites it from configuration on every call.
        /// </summary>
        private Query _currentQuery;
        private readonly IMvxMessenger _messenger;
        private readonly IConfigurationService _configurationService;

        /// <summary>
        /// Each call builds new instances, so callers may change the result without touching the
        /// stored query.
        /// </summary>
        public Query GetQueryDefaults()
        {
            return new Query
            {

                OverallRange = new Range<int>(1, 99, TypeCode.Int32),
                PotentialRange = new Range<int>(1, 99, TypeCode.Int32),
                AgeRange = new Range<int>(1, 99, TypeCode.Int32),
                Positions = new List<string>(),
                Nationalities = new List<string>(),
                Leagues = new List<string>(),
                Clubs = new List<string>(),
                Contracts = new List<string>(),
                Traits = new List<string>(),

                RealFace = null,
                Foot = null,

                MainSkillQuery = SetDefaultValues<MainSkillsQuery>(),
                AttributesQuery = SetDefaultValues<AttributesQuery>(),
                MarketValuesQuery = SetDefaultValues<MarketValuesQuery>()
            };
        }

        public QueryService(IMvxMessenger messenger, IConfigurationService configurationService)
        {
            _messenger = messenger;
            _configurationService = configurationService;
        }

        public void ClearQuery()
        {
            _currentQuery = GetQueryDefaults();
            _configurationService.SavedQuery = _currentQuery;
            _configurationService.SaveConfig();
            // Subscribers receive the new default query only after it has been saved.
            _messenger.Publish(new QueryClearedMessage(_currentQuery));
        }

        public Query GetQuery()
        {
            // Always reloads from the configuration; defaults built here become the saved query.
            _currentQuery = _configurationService.SavedQuery;
            return _currentQuery ?? (_currentQuery = _configurationService.SavedQuery = GetQueryDefaults());
        }

        /// <summary>
        /// A stored query that lacks one of its parts, such as one saved by an older version, is
        /// replaced by the defaults.
        /// </summary>
        public void CheckQuery()
        {
            var query = GetQuery();
            if (query.MainSkillQuery == null || query.AttributesQuery == null || query.MarketValuesQuery == null)
                SetQuery(GetQueryDefaults());
        }

        public void SetQuery(Query query)
        {
            _currentQuery = query;
            _configurationService.SavedQuery = query;
            _configurationService.SaveConfig();
        }

        /// <summary>
        /// Creates T through its parameterless constructor, then gives every public property whose
        /// type implements a constructed IRangeQuery&lt;&gt; a fresh instance of that type; all
        /// other properties keep their default values. SetValue throws for a property without a
        /// setter, and Activator throws for a type without a parameterless constructor.
        /// </summary>
        public static T SetDefaultValues<T>() where T : class, new()
        {
            var instance = new T();

            var rangeProps = instance.GetType().GetProperties().Where(
                x => x.PropertyType.GetInterfaces().Any(a => a.IsGenericType &&
                                                             a.GetGenericTypeDefinition() ==
                                                             typeof(IRangeQuery<>)));

            foreach (var prop in rangeProps)
                prop.SetValue(instance, Activator.CreateInstance(prop.PropertyType));

            return instance;
        }
    }
}
