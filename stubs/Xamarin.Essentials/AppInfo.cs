// Stand-in for Xamarin.Essentials' AppInfo: read from the app's assembly (its Application class's).
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        private static Assembly App => Android.App.Application.Context.GetType().Assembly;

        public static string Name =>
            App.GetCustomAttribute<AssemblyProductAttribute>()?.Product
            ?? App.GetCustomAttribute<AssemblyTitleAttribute>()?.Title
            ?? App.GetName().Name;

        /// <summary>
        /// The informational version, without the "+" build metadata the SDK may append.
        /// </summary>
        public static string VersionString =>
            App.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion.Split('+')[0]
            ?? App.GetName().Version?.ToString(3);

        public static string BuildString => App.GetName().Version?.ToString();
    }
}
