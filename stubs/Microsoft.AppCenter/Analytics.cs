// Stand-in for Microsoft.AppCenter.Analytics: keeps the tracked events in memory and prints each.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public class TrackedEvent
    {
        public TrackedEvent(string name, IDictionary<string, string> properties)
        {
            Name = name;
            Properties = properties;
        }

        public string Name { get; }

        public IDictionary<string, string> Properties { get; }
    }

    public static class Analytics
    {
        private static readonly List<TrackedEvent> _trackedEvents = new List<TrackedEvent>();

        public static IReadOnlyList<TrackedEvent> TrackedEvents => _trackedEvents;

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var copy = properties == null ? null : new Dictionary<string, string>(properties);
            lock (_trackedEvents)
            {
                _trackedEvents.Add(new TrackedEvent(name, copy));
            }
            var text = copy == null ? "" : " " + string.Join(", ", copy.Select(x => $"{x.Key}={x.Value}"));
            System.Console.Out.WriteLine($"AppCenter event: {name}{text}".Replace("\r", "").Replace('\n', ' '));
        }
    }
}
