namespace PlayerPotentials.Core.Contracts
{
    /// <summary>
    /// Marks a screen that shows banner ads when it appears.
    /// </summary>
    public interface IDisplayAds
    {
    }
}
