/*
 * Names the kinds of ad; Rewarded is the only one.
 */
namespace PlayerPotentials.Core.Models
{
    public enum AdType
    {
        Rewarded
    }
}
