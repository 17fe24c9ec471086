/*
 * Supplies localized strings from a .resx ResourceManager for MvvmCross, in the language taken
 * from the user's settings at construction. SetLanguage fixes the culture used for every lookup.
 * The interface's namespace and type keys are ignored, so each text is found by its name alone. A
 * missing text comes back as a marker string from GetText, or as false from TryGetText.
 */
using MvvmCross;
using MvvmCross.Localization;
using PlayerPotentials.Core.Contracts.Services;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace PlayerPotentials.Core.Utility
{
    public class ResxTextProvider : IMvxTextProvider
    {
        private readonly ResourceManager _resourceManager;
        private readonly ISettingsService _settingsService;

        public ResxTextProvider(ResourceManager resourceManager)
        {
            _resourceManager = resourceManager;

            // ISettingsService must already be registered in the IoC container, or construction
            // fails.
            _settingsService = Mvx.IoCProvider.Resolve<ISettingsService>();
            SetLanguage(_settingsService.Settings.Language.LocaleString);
        }

        public CultureInfo CurrentLanguage { get; set; }

        public void SetLanguage(string locale)
        {
            CurrentLanguage = new CultureInfo(locale);
            // Sets the default UI culture for threads created later, but the formatting culture of
            // the current thread only.
            CultureInfo.DefaultThreadCurrentUICulture = CurrentLanguage;
            Thread.CurrentThread.CurrentCulture = CurrentLanguage;
        }


        public string GetText(string namespaceKey, string typeKey, string name)
        {
            var resourceName = name;


            // A blank or missing resource gives a marker text containing the key instead of null,
            // so callers always get a string.
            if (string.IsNullOrWhiteSpace(_resourceManager.GetString(resourceName, CurrentLanguage)))
            {
                return "Non Existed Language - Key:" + name;
            }
            else
            {
                return _resourceManager.GetString(resourceName, CurrentLanguage);
            }
        }

        public string GetText(string namespaceKey, string typeKey, string name, params object[] formatArgs)
        {
            var format = GetText(namespaceKey, typeKey, name);

            // GetText never returns an empty string, so the marker text is formatted too. It has
            // no placeholders, so the arguments are ignored.
            if (string.IsNullOrEmpty(format))
                return format;

            return string.Format(format, formatArgs);
        }


        public bool TryGetText(out string textValue, string namespaceKey, string typeKey, string name)
        {
            textValue = _resourceManager.GetString(name, CurrentLanguage);
            return !string.IsNullOrWhiteSpace(textValue);
        }

        public bool TryGetText(out string textValue, string namespaceKey, string typeKey, string name, params object[] formatArgs)
        {
            if (!TryGetText(out var format, namespaceKey, typeKey, name))
            {
                // On failure, textValue is the null or blank lookup result, not the marker text.
                textValue = format;
                return false;
            }

            textValue = string.Format(format, formatArgs);
            return true;
        }

    }
}
