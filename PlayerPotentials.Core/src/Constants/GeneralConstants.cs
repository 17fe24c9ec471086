using System;

namespace PlayerPotentials.Core.Constants
{
    public static class GeneralConstants
    {
        public const string FILES_LANGUAGE = "LanguageResource";

        /// <summary>
        /// The web API's base address; the environment variable PLAYERPOTENTIALS_WEB_API points the
        /// app at another server.
        /// </summary>
        public static string WebApiBaseAddress =>
            Environment.GetEnvironmentVariable("PLAYERPOTENTIALS_WEB_API") ?? "https://203.0.113.10/api";
    }
}
