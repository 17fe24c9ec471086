namespace PlayerPotentials.Core.Constants
{
    /// <summary>
    /// When the rating prompt shows: days since first use and app starts, and the shorter waits
    /// after the user sent feedback.
    /// </summary>
    public static class RaterConstants
    {
        public const int DayThreshold = 7;
        public const int AppOpenThreshold = 5;
        public const int ReshowDayThreshold = 3;
        public const int ReshowAppOpenThreshold = 10;
    }
}
