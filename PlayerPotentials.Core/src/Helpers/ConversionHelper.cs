/*
 * Formats and parses money and height text. GetValue prefixes the sign from GetCurrencySign to the
 * abbreviation from GetSuffix. The parse methods strip the current culture's group separator
 * before parsing. ConvertInchToCm turns feet-and-inches text into centimetres.
 */
using System;
using System.Globalization;
using System.Linq;

using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Models;
using Color = System.Drawing.Color;

namespace PlayerPotentials.Core.Helpers
{
	public class ConversionHelper
	{
        public static string GetCurrencySign(CurrencyType currencyType)
        {
	        switch (currencyType)
	        {
		        case CurrencyType.Euro:
			        return "€";
		        case CurrencyType.Dollar:
			        return "$";
		        case CurrencyType.Pound:
			        return "£";
		        default:
			        return "";
	        }
        }
        /// <summary>
        /// A currency without a case returns an empty string with no amount.
        /// </summary>
        public static string GetValue(CurrencyType selectedCurrency, decimal value)
        {
	        switch (selectedCurrency)
	        {
		        case CurrencyType.Euro:
			        return GetCurrencySign(selectedCurrency) + GetSuffix(value);
		        case CurrencyType.Dollar:
			        return GetCurrencySign(selectedCurrency) + GetSuffix(value);
		        case CurrencyType.Pound:
			        return GetCurrencySign(selectedCurrency) + GetSuffix(value);
		        default:
			        return "";
	        }
        }

        /// <summary>
        /// Abbreviates by magnitude with five significant digits: 950 stays "950", 45500 becomes
        /// "45.5K" and 1234567 becomes "1.2346M". The decimal separator follows the current
        /// culture.
        /// </summary>
        private static string GetSuffix(decimal value)
        {
	        if (value < 1000)
	        {
		        return value.ToString();
	        }
	        if (value < 1000000)
	        {
		        return (value / 1000).ToString("G5") + "K";
	        }
	        if (value >= 1000000)
	        {
		        return (value / 1000000).ToString("G5") + "M";
	        }
	        return "";
        }

        public static decimal ConvertToDecimal(string value)
        {
	        string groupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
	        // Only a decimal point is allowed, so a sign or surrounding whitespace makes Parse
	        // throw, as does a null value.
	        return Decimal.Parse(value.Replace(groupSeparator, string.Empty), NumberStyles.AllowDecimalPoint,
		        CultureInfo.CurrentCulture);
        }
        
        public static decimal ConvertToInt(string value)
        {
	        string groupSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
	        
	        // Any failure, including null, a minus sign or overflow, returns 0 instead of
	        // throwing.
	        try
	        {
		        return int.Parse(value.Replace(groupSeparator, string.Empty), NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
	        }
	        catch (Exception e)
	        {
		        return 0;
	        }
        }

        public static decimal ConvertInchToCm(string valueInch)
        {
	        // Text before the apostrophe counts as feet and text between it and the double quote
	        // as inches. For example, 6'2" gives 6 × 30.48 + 2 × 2.54 = 187.96. A missing or
	        // non-integer part counts as 0.
	        string inch = valueInch.Contains("'")
		        ? valueInch.Substring(0, valueInch.IndexOf("'", StringComparison.Ordinal))
		        : "";
	        string cm = valueInch.Contains("\"")
		        ? valueInch.Substring(valueInch.IndexOf("'", StringComparison.Ordinal) + 1,
			        valueInch.IndexOf("\"", StringComparison.Ordinal) -
			        valueInch.IndexOf("'", StringComparison.Ordinal) - 1)
		        : "";
	        
	        int.TryParse(inch, out int intInch);
	        int.TryParse(cm, out int intCm);

	        return intInch * 30.48m + intCm * 2.54m;
        }
	}
}
