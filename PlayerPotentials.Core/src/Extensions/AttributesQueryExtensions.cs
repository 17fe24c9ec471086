/*
 * Counts the switched-on range filters of an attributes query for the chosen unit system. It
 * reflects over the query's public properties. The lambdas paired with the imperial and metric
 * conditions filter out the other system's height and weight names. Only properties whose type
 * implements IRangeQuery<> are kept, and each one's IEnabled.IsEnabled is tested.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Extensions
{
    public static class AttributesQueryExtensions
    {
        /// <summary>
        /// Count attributes which are being used
        /// </summary>
        public static int GetIsEnabledCount(this AttributesQuery query)
        {
            // Needs the MvvmCross IoC provider set up with an ISettingsService registered, or
            // reading Settings below fails.
            ISettingsService settingsService = Mvx.IoCProvider?.Resolve<ISettingsService>();

            List<string> imperialAttributes = new List<string>{"HeightInch", "WeightLbs"};
            List<string> metricAttributes = new List<string>{"HeightCm", "WeightKg"};

            // Each kept property value must be non-null and implement IEnabled, or the cast
            // throws.
            var columnsCount = query.GetType().GetProperties()
                .If(settingsService.Settings.MeasurementType == MeasurementType.Imperial,
                    q => q.Where(w => !metricAttributes.Contains(w.Name)))
                .If(settingsService.Settings.MeasurementType == MeasurementType.Metric,
                    q => q.Where(w => !imperialAttributes.Contains(w.Name)))
                .Where(x => x.PropertyType.GetInterfaces()
                    .Any(a => a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>)))
                .Where(c => ((IEnabled)c.GetValue(query)).IsEnabled)
                .Count();

            return columnsCount;
        }
    }
}
