/*
 * Counts how many range filters of a MainSkillsQuery are switched on. Every public property whose
 * type implements some IRangeQuery<> is read, cast to IEnabled, and counted when IsEnabled is
 * true.
 */
using PlayerPotentials.Core.Models;
using System.Linq;
using System.Reflection;

namespace PlayerPotentials.Core.Extensions
{
    public static class MainSkillsQueryExtensions
    {
        public static int GetIsEnabledCount(this MainSkillsQuery query)
        {
            return query.GetType()
                .GetProperties()
                .Where(x => x.PropertyType.GetInterfaces()
                        .Any(a => a.IsGenericType && a.GetGenericTypeDefinition() == typeof(IRangeQuery<>)))
                .Count(c =>
                {
                    var p = (IEnabled)c.GetValue(query);

                    return p.IsEnabled;
                });
        }
    }
}
