// Stand-in for Xamarin.Essentials' Browser and Email: they print what they would open (the browser
// also keeps each address).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred
    }

    public static class Browser
    {
        private static readonly List<Uri> _opened = new List<Uri>();

        public static IReadOnlyList<Uri> Opened => _opened;

        public static Task OpenAsync(string uri)
        {
            return OpenAsync(new Uri(uri), BrowserLaunchMode.SystemPreferred);
        }

        public static Task OpenAsync(Uri uri, BrowserLaunchMode launchMode)
        {
            _opened.Add(uri);
            Console.Out.WriteLine($"Browser: open {uri} ({launchMode})");
            return Task.CompletedTask;
        }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }

        public List<string> To { get; set; } = new List<string>();
    }

    public static class Email
    {
        /// <summary>
        /// Never throws here; Xamarin.Essentials throws FeatureNotSupportedException when the
        /// device cannot compose email.
        /// </summary>
        public static Task ComposeAsync(EmailMessage message)
        {
            Console.Out.WriteLine($"Email: compose to {string.Join(", ", message.To ?? new List<string>())}, subject \"{message.Subject}\"");
            return Task.CompletedTask;
        }
    }
}
