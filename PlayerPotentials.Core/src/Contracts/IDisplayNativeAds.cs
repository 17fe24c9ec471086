namespace PlayerPotentials.Core.Contracts
{
    /// <summary>
    /// Marks a screen that shows native ads.
    /// </summary>
    public interface IDisplayNativeAds
    {
    }
}
