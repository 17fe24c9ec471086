using System;
using System.Globalization;
using System.IO;
using System.Threading;
using MvvmCross.Base;
using MvvmCross.Core;
using PlayerPotentials.Core;
using PlayerPotentials.Localization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PlayerPotentials.Tests
{
    /// <summary>
    /// Each test gets a fresh data folder (HOME, as runs do), a fresh container and the machine's
    /// neutral culture, since a language change sets the process's cultures.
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
        }

        protected string Home { get; }

        /// <summary>
        /// The core as App.Initialize registers it, without the phone.
        /// </summary>
        protected static void InitializeCore() => new MvxSetup<App>().Initialize();

        public void Dispose()
        {
            MvxSingleton.ClearAllSingletons();
            Directory.Delete(Home, true);
        }
    }
}
