// Stand-in for Microsoft.AppCenter.Analytics: keeps and prints each tracked event.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        private static readonly List<(string Name, IDictionary<string, string> Properties)> _trackedEvents =
            new List<(string Name, IDictionary<string, string> Properties)>();

        public static IReadOnlyList<(string Name, IDictionary<string, string> Properties)> TrackedEvents => _trackedEvents;

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            lock (_trackedEvents)
            {
                // App Center sends the event to its service; this stub only stores and prints it.
                _trackedEvents.Add((name, properties));
            }
            var text = properties == null ? "" : " " + string.Join(", ", properties.Select(x => $"{x.Key}={x.Value}"));
            System.Console.Out.WriteLine($"AppCenter event: {name}{text}".Replace("\r", "").Replace('\n', ' '));
        }
    }
}
