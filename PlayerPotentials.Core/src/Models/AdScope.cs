namespace PlayerPotentials.Core.Models
{
    /// <summary>
    /// The part of the app an ad is requested for.
    /// </summary>
    public enum AdScope
    {
        None,
        Main
    }
}
