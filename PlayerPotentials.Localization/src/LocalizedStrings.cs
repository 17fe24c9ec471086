/*
 * Exposes one static LanguageResource through an instance property, so every LocalizedStrings
 * instance returns the same object.
 */
namespace PlayerPotentials.Localization
{
    public class LocalizedStrings
    {
        public LocalizedStrings()
        {
        }

        public LanguageResource LanguageResources => LocalizedStringsResources;

        private static readonly LanguageResource LocalizedStringsResources = new LanguageResource();
    }
}
