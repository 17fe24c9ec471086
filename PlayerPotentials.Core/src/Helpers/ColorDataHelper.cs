/*
 * Maps player numbers and flags to display colours parsed from hex with Xamarin.Essentials, and
 * maps a foot number to a letter. Each method is a standalone lookup with no shared state.
 * Threshold checks run from highest to lowest, so the first match wins.
 */
using System.Collections.Generic;
using System.Drawing;

using Xamarin.Essentials;

namespace PlayerPotentials.Core.Helpers
{
    public class ColorDataHelper
    {
        /// <summary>
        /// Bands are inclusive lower bounds: 95 gets the first colour, 85 the second, 70 the third
        /// and 50 the fourth. Anything below 50, negatives included, gets the last.
        /// </summary>
        public static Color CalculateRatingColor(int rating)
        {
            if (rating >= 90)
                return ColorConverters.FromHex("#0B6700");
            if (rating >= 80)
                return ColorConverters.FromHex("#45b200");
            if (rating >= 70)
                return ColorConverters.FromHex("#91CF20");
            if (rating >= 50)
                return ColorConverters.FromHex("#DAA800");
            
            return ColorConverters.FromHex("#BC1D19");
        }

        public static Color CalculateWorkRateColor(int workRate)
        {
            // Only 3 and 2 have their own colours; every other value, not just 1, falls to the
            // default.
            switch (workRate)
            {
                case 3:
                    return ColorConverters.FromHex("#45b200");
                case 2:
                    return ColorConverters.FromHex("#DAA800");
                default:
                    return ColorConverters.FromHex("#BC1D19"); // 1
            }
        }

        /// <summary>
        /// The scale runs opposite to ratings: 19 or younger gets the colour of a 90+ rating, and
        /// 35 or older gets the colour of a rating below 50.
        /// </summary>
        public static Color CalculateAgeColor(int age)
        {
            if (age >= 35)
                return ColorConverters.FromHex("#BC1D19");
            if (age >= 30)
                return ColorConverters.FromHex("#DAA800");
            if (age >= 25)
                return ColorConverters.FromHex("#91CF20");
            if (age >= 20)
                return ColorConverters.FromHex("#45b200");
            return ColorConverters.FromHex("#0B6700");
        }

        public static string ConvertNumberFootToText(int foot)
        {
            // Only 1 maps to "R"; any other number, including 0, yields "L".
            switch (foot)
            {
                case 1:
                    return "R";

                default:
                    return "L";
            }
        }

        /// <summary>
        /// 1: R; 2: L; So Left is red and Right is blue
        /// </summary>
        public static List<Color> CalculateFootColor(int foot)
        {
            // Always returns two colours: one pair for 1 and another for any other value, matching
            // ConvertNumberFootToText.
            List<Color> colors = new List<Color>();
            if (foot == 1)
            {
                colors.Add(ColorConverters.FromHex("#F7CF46"));
                colors.Add(ColorConverters.FromHex("#101937"));
            }
            else
            {
                colors.Add(ColorConverters.FromHex("#BC1D19"));
                colors.Add(ColorConverters.FromHex("#EEEEEE"));
            }
            return colors;
        }

        public static Color CalculateRealFaceColor(bool isRealFace)
        {
            if (isRealFace) return ColorConverters.FromHex("#AFF603");
            return ColorConverters.FromHex("#BC1D19");
        }
        
        public static Color GetPurchaseItemColor(bool isPurchased)
        {
            if (isPurchased) return ColorConverters.FromHex("#FCCB00");
            return ColorConverters.FromHex("#EEEEEE");
        }
    }
}
