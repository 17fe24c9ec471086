// Stand-in for MvvmCross's application start: MvxApplication, the app start, plugins and a plain
// (non-platform) setup that platform setups derive from.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    public class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        /// <summary>The creatable types of the application's own assembly.</summary>
        protected IEnumerable<Type> CreatableTypes() => CreatableTypes(GetType().Assembly);

        protected IEnumerable<Type> CreatableTypes(Assembly assembly) => assembly.CreatableTypes();

        protected void RegisterCustomAppStart<TMvxAppStart>()
            where TMvxAppStart : class, IMvxAppStart =>
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, TMvxAppStart>();
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    /// <summary>Navigates to the first view model once; Start waits until it is shown.</summary>
    public abstract class MvxAppStart : IMvxAppStart
    {
        protected MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
            Application = application;
            NavigationService = navigationService;
        }

        protected IMvxApplication Application { get; }
        protected IMvxNavigationService NavigationService { get; }
        public bool IsStarted { get; private set; }

        public void Start(object hint = null) => StartAsync(hint).GetAwaiter().GetResult();

        public virtual async Task StartAsync(object hint = null)
        {
            if (IsStarted)
            {
                return;
            }

            IsStarted = true;
            try
            {
                await NavigateToFirstViewModel(hint);
            }
            catch
            {
                IsStarted = false;
                throw;
            }
        }

        protected abstract Task NavigateToFirstViewModel(object hint = null);
    }

    public class MvxAppStart<TViewModel> : MvxAppStart
        where TViewModel : IMvxViewModel
    {
        public MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
            : base(application, navigationService)
        {
        }

        protected override Task NavigateToFirstViewModel(object hint = null) => NavigationService.Navigate<TViewModel>();
    }
}

namespace MvvmCross.Plugin
{
    /// <summary>A plugin registers its services when the setup loads it.</summary>
    public interface IMvxPlugin
    {
        void Load(IMvxIoCProvider provider);
    }

    /// <summary>Marks an IMvxPlugin class for MvxSetup to find and load.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxPluginAttribute : Attribute
    {
    }
}

namespace MvvmCross.Core
{
    /// <summary>
    /// Brings the app up: Initialize() = InitializePrimary() (the container and the core services:
    /// view-model loader, navigation service, presenter) then InitializeSecondary() (create the app,
    /// load plugins, register the app as IMvxApplication, app.Initialize()).
    /// </summary>
    public abstract class MvxSetup
    {
        public IMvxIoCProvider IocProvider { get; private set; }
        public IMvxApplication App { get; private set; }
        public bool IsInitialized { get; private set; }

        public virtual void Initialize()
        {
            InitializePrimary();
            InitializeSecondary();
        }

        public virtual void InitializePrimary()
        {
            IocProvider = InitializeIoC();
            RegisterSetupDependencies(IocProvider);
        }

        public virtual void InitializeSecondary()
        {
            App = CreateApp();
            LoadPlugins(IocProvider);
            IocProvider.RegisterSingleton<IMvxApplication>(App);
            App.Initialize();
            InitializeLastChance(IocProvider);
            IsInitialized = true;
        }

        protected virtual IMvxIoCProvider InitializeIoC() => MvxIoCProvider.Initialize();

        protected virtual void RegisterSetupDependencies(IMvxIoCProvider iocProvider)
        {
            iocProvider.RegisterSingleton<IMvxViewModelLoader>(() => CreateViewModelLoader(iocProvider));
            iocProvider.RegisterSingleton<IMvxViewPresenter>(CreateViewPresenter);
            iocProvider.RegisterSingleton<IMvxNavigationService>(() => CreateNavigationService(iocProvider));
        }

        protected virtual IMvxViewModelLoader CreateViewModelLoader(IMvxIoCProvider iocProvider) => new MvxViewModelLoader(iocProvider);

        protected virtual IMvxViewPresenter CreateViewPresenter() => new MvxViewPresenter();

        protected virtual IMvxNavigationService CreateNavigationService(IMvxIoCProvider iocProvider) =>
            new MvxNavigationService(null, null, iocProvider);

        protected abstract IMvxApplication CreateApp();

        /// <summary>Loads every [MvxPlugin] IMvxPlugin class found in GetPluginAssemblies().</summary>
        protected virtual void LoadPlugins(IMvxIoCProvider iocProvider)
        {
            var pluginTypes = GetPluginAssemblies()
                .SelectMany(a => a.CreatableTypes())
                .Where(t => typeof(IMvxPlugin).IsAssignableFrom(t) && t.GetCustomAttribute<MvxPluginAttribute>() != null);
            foreach (var pluginType in pluginTypes)
            {
                ((IMvxPlugin)Activator.CreateInstance(pluginType)).Load(iocProvider);
            }
        }

        /// <summary>
        /// The MvvmCross.Plugin.* assemblies that the setup's or the app's assembly references, or that
        /// are already loaded.
        /// </summary>
        protected virtual IEnumerable<Assembly> GetPluginAssemblies()
        {
            static bool IsPlugin(string name) => name != null && name.StartsWith("MvvmCross.Plugin.", StringComparison.Ordinal);

            var assemblies = new List<Assembly>();
            foreach (var owner in new[] { GetType().Assembly, App?.GetType().Assembly }.Where(a => a != null))
            {
                assemblies.AddRange(owner.GetReferencedAssemblies().Where(n => IsPlugin(n.Name)).Select(Assembly.Load));
            }

            assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies().Where(a => IsPlugin(a.GetName().Name)));
            return assemblies.Distinct();
        }

        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
        }
    }

    /// <summary>A setup that creates the app as new TApplication(); usable as it is (e.g. in tests).</summary>
    public class MvxSetup<TApplication> : MvxSetup
        where TApplication : class, IMvxApplication, new()
    {
        protected override IMvxApplication CreateApp() => new TApplication();
    }
}
