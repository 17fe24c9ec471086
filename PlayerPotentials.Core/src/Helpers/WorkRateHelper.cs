/*
 * Turns a work-rate number into a label: 1 to 3 map to Low, Medium and High, and anything else to
 * "N/A".
 */
namespace PlayerPotentials.Core.Helpers
{
	public class WorkRateHelper
	{
        public static string WorkRateIntToString(int value)
        {
            switch (value)
            {
                case 1:
                    return "Low";
                case 2:
                    return "Medium";
                case 3:
                    return "High";
                default:
                    return "N/A";
            }
        }
	}
}
