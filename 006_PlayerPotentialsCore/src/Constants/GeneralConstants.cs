namespace PlayerPotentials.Core.Constants
{
    public static class GeneralConstants
    {
        public const string FILES_LANGUAGE = "LanguageResource";
    }
}
