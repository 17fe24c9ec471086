/*
 * String helpers for capitalizing a word, parsing text into an enum member, and filling numbered
 * placeholders such as {0}.
 */
using System;
using System.Linq;

namespace PlayerPotentials.Core.Extensions
{
    public static class StringExtensions
    {
        public static string FirstCharToUpper(this string input)
        {
            // Lowercasing first makes "hELLO" come out as "Hello".
            input = input.ToLowerInvariant();
            if (input == "")
            {
                throw new ArgumentException("input cannot be empty", nameof(input));
            }

            return input.First().ToString().ToUpperInvariant() + input.Substring(1);
        }

        public static TEnum ToEnum<TEnum>(this string val)
        {
            // Enum.Parse here is case-sensitive and throws when val names no member of TEnum.
            return (TEnum)Enum.Parse(typeof(TEnum), val);
        }

        public static string ReplaceWith(this string input, string replaceWith, int parameterOrder)
        {
            // For parameterOrder 2 the pattern is "{2}", and every occurrence of it is replaced.
            return input.Replace($"{{{parameterOrder}}}", replaceWith);
        }

        public static string ReplaceWith(this string input, string replaceWith) => ReplaceWith(input, replaceWith, 0);
    }
}
