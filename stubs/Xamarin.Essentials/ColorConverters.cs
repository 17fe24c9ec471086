// Stand-in for Xamarin.Essentials' ColorConverters and ColorExtensions: hex text to
// System.Drawing.Color, and System.Drawing.Color to the phone's Android.Graphics.Color.
using System;
using System.Drawing;
using System.Globalization;

namespace Xamarin.Essentials
{
    public static class ColorConverters
    {
        /// <summary>
        /// Reads #RGB, #ARGB, #RRGGBB or #AARRGGBB (the "#" may be left out).
        /// </summary>
        public static Color FromHex(string hex)
        {
            var digits = hex.Trim().TrimStart('#');
            if (digits.Length == 3 || digits.Length == 4)
            {
                // One digit per channel stands for that digit twice: "F80" is "FF8800".
                var doubled = "";
                foreach (var c in digits)
                {
                    doubled += new string(c, 2);
                }
                digits = doubled;
            }
            if (digits.Length == 6)
            {
                digits = "FF" + digits;
            }
            if (digits.Length != 8)
            {
                throw new ArgumentException($"Not a hex color: {hex}", nameof(hex));
            }

            var argb = uint.Parse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return Color.FromArgb(unchecked((int)argb));
        }
    }

    public static class ColorExtensions
    {
        public static Android.Graphics.Color ToPlatformColor(this Color color) => new Android.Graphics.Color(color.R, color.G, color.B, color.A);
    }
}
