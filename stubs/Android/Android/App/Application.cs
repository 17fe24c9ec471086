// Stand-in for Mono.Android's android.app.Application: the app's process-wide context. The host
// creates the app's [Application] class and calls OnCreate; activities report their lifecycle to
// the registered callbacks, in registration order.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : ContextWrapper
    {
        private static Application _current;
        private readonly List<IActivityLifecycleCallbacks> _callbacks = new List<IActivityLifecycleCallbacks>();

        public Application() : base((Context)null)
        {
            _current = this;
        }

        // The app's own Application starts a new process: no activity of an earlier one is left.
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            _current = this;
            ActivityStack.Clear();
        }

        // The app's Application, or a plain one when the app has not created its own yet.
        public static Context Context => Current;

        internal static Application Current => _current ?? new Application();

        public override Context ApplicationContext => this;

        public virtual void OnCreate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (_callbacks)
            {
                _callbacks.Add(callback);
            }
        }

        internal void Dispatch(Action<IActivityLifecycleCallbacks> notify)
        {
            IActivityLifecycleCallbacks[] callbacks;
            lock (_callbacks)
            {
                callbacks = _callbacks.ToArray();
            }
            foreach (IActivityLifecycleCallbacks callback in callbacks)
            {
                notify(callback);
            }
        }

        [Register("android/app/Application$ActivityLifecycleCallbacks", "", "")]
        public interface IActivityLifecycleCallbacks : IJavaObject
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityStarted(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityStopped(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityDestroyed(Activity activity);
        }
    }
}
