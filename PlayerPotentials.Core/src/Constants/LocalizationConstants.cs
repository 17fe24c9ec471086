/*
 * Holds the section names used to group localized strings.
 */
namespace PlayerPotentials.Core.Constants
{
    public static class LocalizationConstants
    {
        public const string GENERAL_SECTION = "General";
        public const string MAIN_SECTION = "Main";
        public const string IAP_SECTION = "Iap";
    }
}
