// Stand-in for Unidecode.NET: transliterates text to ASCII. Letters lose their marks through
// compatibility decomposition; the Latin letters that do not decompose get their ASCII spelling;
// anything else without an ASCII form is dropped.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Unidecode.NET
{
    public static class Unidecoder
    {
        private static readonly Dictionary<char, string> _letters = new Dictionary<char, string>
        {
            { 'ø', "o" }, { 'Ø', "O" }, { 'ł', "l" }, { 'Ł', "L" }, { 'ß', "ss" }, { 'ẞ', "SS" },
            { 'ı', "i" }, { 'ȷ', "j" }, { 'đ', "d" }, { 'Đ', "D" }, { 'æ', "ae" }, { 'Æ', "AE" },
            { 'œ', "oe" }, { 'Œ', "OE" }, { 'þ', "th" }, { 'Þ', "Th" }, { 'ð', "d" }, { 'Ð', "D" },
            { 'ħ', "h" }, { 'Ħ', "H" }, { 'ŧ', "t" }, { 'Ŧ', "T" }, { 'ŋ', "ng" }, { 'Ŋ', "NG" },
            { 'ĸ', "q" }, { 'ƒ', "f" }, { 'ƀ', "b" }, { 'Ɓ', "B" }, { 'ɓ', "b" }, { 'Ɗ', "D" },
            { 'ɗ', "d" }, { 'ǥ', "g" }, { 'Ǥ', "G" }, { 'ɨ', "i" }, { 'Ɨ', "I" }, { 'ʉ', "u" },
            { 'ƶ', "z" }, { 'Ƶ', "Z" }, { 'ə', "e" }, { 'Ə', "E" }
        };

        public static string Unidecode(this string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }

            var result = new StringBuilder(input.Length);
            foreach (var c in input.Normalize(NormalizationForm.FormKD))
            {
                if (c < 128)
                {
                    result.Append(c);
                }
                else if (_letters.TryGetValue(c, out var spelling))
                {
                    result.Append(spelling);
                }
            }
            return result.ToString();
        }
    }
}
