namespace PlayerPotentials.Core.Models
{
    /// <summary>
    /// The ad cycle an interstitial counts on.
    /// </summary>
    public enum AdCycleType
    {
        All,
        Interstitial
    }
}
