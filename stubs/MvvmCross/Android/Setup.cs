// Stand-in for MvvmCross's Android start: MvxAndroidApplication (makes the app's setup known),
// MvxAndroidSetupSingleton (the first activity initializes the setup through it), MvxAndroidSetup
// (registers the top-activity tracker, the Android presenter and the target-binding registry) and
// IMvxAndroidCurrentTopActivity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using MvvmCross.Base;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    /// <summary>
    /// Follows the activity lifecycle callbacks: the activity last created, started or resumed is on
    /// top; Changed tells when it or its started/resumed state changes.
    /// </summary>
    public class MvxApplicationCallbacksCurrentTopActivity : Java.Lang.Object, Application.IActivityLifecycleCallbacks, IMvxAndroidCurrentTopActivity
    {
        public Activity Activity { get; private set; }
        public bool IsStarted { get; private set; }
        public bool IsResumed { get; private set; }

        public event EventHandler Changed;

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => Set(activity, false, false);

        public void OnActivityStarted(Activity activity) => Set(activity, true, false);

        public void OnActivityResumed(Activity activity) => Set(activity, true, true);

        public void OnActivityPaused(Activity activity)
        {
            if (activity == Activity)
            {
                Set(activity, true, false);
            }
        }

        public void OnActivityStopped(Activity activity)
        {
            if (activity == Activity)
            {
                Set(activity, false, false);
            }
        }

        public void OnActivityDestroyed(Activity activity)
        {
            if (activity == Activity)
            {
                Set(null, false, false);
            }
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        private void Set(Activity activity, bool started, bool resumed)
        {
            Activity = activity;
            IsStarted = started;
            IsResumed = resumed;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace MvvmCross.Platforms.Android.Core
{
    public interface IMvxAndroidSetup
    {
        bool IsInitialized { get; }
        void PlatformInitialize(Application application);
        void Initialize();
    }

    /// <summary>
    /// The core setup plus the Android services: IMvxAndroidCurrentTopActivity, the Android
    /// presenter (IMvxViewPresenter) and IMvxTargetBindingFactoryRegistry (filled by
    /// FillTargetFactories). InitializeFirstChance runs before the app is created,
    /// InitializeLastChance after the app's Initialize.
    /// </summary>
    public class MvxAndroidSetup<TApplication> : MvxSetup<TApplication>, IMvxAndroidSetup
        where TApplication : class, IMvxApplication, new()
    {
        private Application _application;
        private MvxApplicationCallbacksCurrentTopActivity _topActivity;

        public virtual void PlatformInitialize(Application application) => _application = application;

        protected override void RegisterSetupDependencies(IMvxIoCProvider iocProvider)
        {
            _topActivity = new MvxApplicationCallbacksCurrentTopActivity();
            _application?.RegisterActivityLifecycleCallbacks(_topActivity);
            iocProvider.RegisterSingleton<IMvxAndroidCurrentTopActivity>(_topActivity);
            var registry = new MvxTargetBindingFactoryRegistry();
            iocProvider.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(registry);
            base.RegisterSetupDependencies(iocProvider);
            FillTargetFactories(registry);
            InitializeFirstChance(iocProvider);
        }

        protected override IMvxViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(GetViewAssemblies(), _topActivity);

        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
        }

        /// <summary>Registers the app's custom target bindings.</summary>
        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
        }

        /// <summary>
        /// Where the presenter looks for views: the setup's and the application class's assemblies
        /// and the assemblies they reference that build on MvvmCross.
        /// </summary>
        protected virtual IEnumerable<Assembly> GetViewAssemblies()
        {
            var mvvmCross = typeof(MvxSetup).Assembly.GetName().Name;
            var owners = new[] { GetType().Assembly, _application?.GetType().Assembly }.Where(a => a != null).Distinct().ToList();
            var referenced = new List<Assembly>();
            foreach (var name in owners.SelectMany(a => a.GetReferencedAssemblies()))
            {
                try
                {
                    var assembly = Assembly.Load(name);
                    if (assembly.GetReferencedAssemblies().Any(r => r.Name == mvvmCross))
                    {
                        referenced.Add(assembly);
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                }
            }

            return owners.Concat(referenced).Distinct().ToList();
        }
    }

    /// <summary>Holds the app's setup; the first activity calls EnsureInitialized.</summary>
    public class MvxAndroidSetupSingleton : MvxSingleton<MvxAndroidSetupSingleton>
    {
        private static readonly object _lock = new object();
        private static Func<IMvxAndroidSetup> _createSetup;
        private readonly Application _application;
        private readonly IMvxAndroidSetup _setup;

        private MvxAndroidSetupSingleton(Application application, IMvxAndroidSetup setup)
        {
            _application = application;
            _setup = setup;
        }

        public static void RegisterSetupType<TSetup>()
            where TSetup : IMvxAndroidSetup, new() =>
            _createSetup = () => new TSetup();

        public static MvxAndroidSetupSingleton EnsureSingletonAvailable(Context applicationContext)
        {
            lock (_lock)
            {
                var createSetup = _createSetup ?? throw new InvalidOperationException(
                    "No setup: the [Application] class must derive from MvxAndroidApplication<TSetup, TApplication>");
                return Instance ?? new MvxAndroidSetupSingleton((Application)applicationContext, createSetup());
            }
        }

        public void EnsureInitialized()
        {
            lock (_lock)
            {
                if (!_setup.IsInitialized)
                {
                    _setup.PlatformInitialize(_application);
                    _setup.Initialize();
                }
            }
        }
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>The app's Application class: makes TSetup the setup that the first activity initializes.</summary>
    public abstract class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : Application
        where TMvxAndroidSetup : MvxAndroidSetup<TApplication>, new()
        where TApplication : class, IMvxApplication, new()
    {
        protected MvxAndroidApplication()
        {
            MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
        }

        protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            MvxAndroidSetupSingleton.RegisterSetupType<TMvxAndroidSetup>();
        }
    }
}
