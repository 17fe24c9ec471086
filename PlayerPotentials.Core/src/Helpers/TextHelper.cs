/*
 * Holds one shared string constant, the resource name LanguageResource.
 */
namespace PlayerPotentials.Core.Helpers
{
    public static class TextHelper
    {
        public const string ViewModelTranslationResourceName = "LanguageResource";
    }
}
