/*
 * PreferenceHolder whose Value is set to null at construction; the locale string is kept in its
 * own property.
 */
namespace PlayerPotentials.Core.Models
{
    public class LanguageHolder : PreferenceHolder
    {
       public string LocaleString { get; set; }
       public LanguageHolder(string key, string localeString) : base(key, null)
       {
           LocaleString = localeString;
       }
    }
}
