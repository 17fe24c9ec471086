// Stand-in for Android's activity task: the stack of live activities, which starting and finishing
// an activity move through their lifecycles in Android's order (the old one pauses, the new one is
// created, started and resumed, then the old one stops).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    internal static class ActivityStack
    {
        private static readonly List<Activity> _activities = new List<Activity>();

        internal static Activity Top
        {
            get
            {
                lock (_activities)
                {
                    return _activities.LastOrDefault(a => !a.IsFinishing) ?? _activities.LastOrDefault();
                }
            }
        }

        internal static void Clear()
        {
            lock (_activities)
            {
                _activities.Clear();
            }
        }

        internal static void Add(Activity activity)
        {
            lock (_activities)
            {
                if (!_activities.Contains(activity))
                {
                    _activities.Add(activity);
                }
            }
        }

        internal static void Remove(Activity activity)
        {
            lock (_activities)
            {
                _activities.Remove(activity);
            }
        }

        /// <summary>
        /// The whole switch runs before this returns, while Android's startActivity returns first
        /// and the lifecycle calls follow later.
        /// </summary>
        internal static void Start(Context from, Intent intent)
        {
            // Android throws ActivityNotFoundException here, a subclass of RuntimeException, so
            // code that catches that subclass misses this exception.
            Type type = intent.ActivityType
                ?? throw new Java.Lang.RuntimeException("No Activity found to handle Intent");
            Activity previous = Top;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var activity = (Activity)(type.GetConstructor(flags, null, Type.EmptyTypes, null)?.Invoke(null)
                ?? type.GetConstructor(flags, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                    .Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }));
            activity.Intent = intent;
            previous?.PerformPause();
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            if (previous != null && !previous.IsFinishing)
            {
                previous.PerformStop();
            }
        }

        // A finishing activity pauses, the one below it comes back, then it stops and is destroyed.
        internal static void Finish(Activity activity)
        {
            bool wasTop;
            lock (_activities)
            {
                wasTop = _activities.Skip(_activities.IndexOf(activity) + 1).All(a => a.IsFinishing);
            }
            activity.PerformPause();
            Remove(activity);
            if (wasTop && Top is Activity next)
            {
                next.PerformRestart();
                next.PerformStart();
                next.PerformResume();
            }
            activity.PerformStop();
            activity.PerformDestroy();
        }
    }
}
