// Stand-in for Plugin.CurrentActivity: CrossCurrentActivity.Current.Activity is the activity last
// created, started or resumed, as reported by the lifecycle callbacks that Init registers.
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; }
        void Init(Application application);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();
    }

    internal sealed class CurrentActivityImplementation : ICurrentActivity
    {
        /// <summary>
        /// This stub holds the activity with a strong reference, unlike Plugin.CurrentActivity,
        /// which keeps it in a weak reference.
        /// </summary>
        public Activity Activity { get; private set; }

        public void Init(Application application) => application.RegisterActivityLifecycleCallbacks(new Callbacks(this));

        private sealed class Callbacks : Java.Lang.Object, Application.IActivityLifecycleCallbacks
        {
            private readonly CurrentActivityImplementation _owner;

            public Callbacks(CurrentActivityImplementation owner)
            {
                _owner = owner;
            }

            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => _owner.Activity = activity;

            public void OnActivityStarted(Activity activity) => _owner.Activity = activity;

            public void OnActivityResumed(Activity activity) => _owner.Activity = activity;

            public void OnActivityPaused(Activity activity)
            {
            }

            public void OnActivityStopped(Activity activity)
            {
            }

            public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
            {
            }

            public void OnActivityDestroyed(Activity activity)
            {
            }
        }
    }
}
