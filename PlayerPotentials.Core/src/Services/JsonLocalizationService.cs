/*
 * Implements the JSON localization contract through one private helper that takes a CultureInfo
 * and returns a string.
 */
using System.Globalization;
using PlayerPotentials.Core.Contracts.Services;

namespace PlayerPotentials.Core.Services
{
    public class JsonLocalizationService : IJsonLocalizationService
    {
        private string GetJson(CultureInfo cultureInfo)
        {
            return null;
        }
    }
}
