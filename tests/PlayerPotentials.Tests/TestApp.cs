using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Gms.Ads;
using Android.Widget;
using AndroidHost;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Core;
using MvvmCross.Platforms.Android;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using PlayerPotentials.Core;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Droid;
using PlayerPotentials.Localization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlayerPotentials.Tests
{
    /// <summary>
    /// Each test gets a fresh data folder (HOME, as runs do), a fresh container, the machine's
    /// neutral culture (a language change sets the process's cultures), no web API unless the test
    /// starts one, and no answers to dialogs unless it gives them.
    /// </summary>
    public abstract class TestApp : IDisposable
    {
        protected TestApp()
        {
            Home = Path.Combine(Path.GetTempPath(), "pp-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            MvxSingleton.ClearAllSingletons();
            CultureInfo.DefaultThreadCurrentUICulture = null;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            LanguageResource.Culture = null;
            Environment.SetEnvironmentVariable("PLAYERPOTENTIALS_WEB_API", "http://127.0.0.1:1/api");
            Console.SetIn(new StringReader(""));
        }

        protected string Home { get; }

        /// <summary>
        /// The core as App.Initialize registers it, without the phone.
        /// </summary>
        protected static void InitializeCore() => new MvxSetup<App>().Initialize();

        /// <summary>
        /// The app as AndroidHost starts it: its Application class, then its MainLauncher activity.
        /// </summary>
        protected static void StartApp()
        {
            Phone.Start("PlayerPotentials.Droid");
            // Each start is a new process for the app: the statics that keep its services take this
            // start's, as a new process would.
            foreach (var field in new[] { "_settingsService", "_textProvider" })
            {
                var info = typeof(PlayerExtension).GetField(field, BindingFlags.NonPublic | BindingFlags.Static);
                info.SetValue(null, Mvx.IoCProvider.Resolve(info.FieldType));
            }
        }

        protected static MvxViewPresenter Presenter => (MvxViewPresenter)Mvx.IoCProvider.Resolve<IMvxViewPresenter>();

        protected static IMvxViewModel Top => Presenter.Shown[Presenter.Shown.Count - 1];

        /// <summary>
        /// Waits for what a command started off the caller's thread (a navigation, a search).
        /// </summary>
        protected static T WaitFor<T>(Func<T> value) where T : class
        {
            var deadline = DateTime.UtcNow.AddSeconds(10);
            while (value() == null && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(20);
            }
            return value() ?? throw new TimeoutException();
        }

        protected static TViewModel WaitForTop<TViewModel>() where TViewModel : class => WaitFor(() => Top as TViewModel);

        public void Dispose()
        {
            MvxSingleton.ClearAllSingletons();
            Directory.Delete(Home, true);
        }

        protected static T Shown<T>() => Presenter.Shown.OfType<T>().Last();

        protected static Activity Activity => Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        protected static bool BannerShown => Activity.FindViewById<LinearLayout>(Resource.Id.mainLinearLayout).GetChildAt(0) is AdView;

        /// <summary>
        /// The app started again on the same data folder, as after its process ended.
        /// </summary>
        protected static void RestartApp()
        {
            MvxSingleton.ClearAllSingletons();
            StartApp();
        }

        /// <summary>
        /// What the app prints from here on (dialogs, toasts, ads).
        /// </summary>
        protected static StringWriter CaptureOutput()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            return output;
        }
    }
}
