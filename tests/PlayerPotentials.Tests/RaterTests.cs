using System;
using System.IO;
using Newtonsoft.Json;
using PlayerPotentials.Core.Constants;
using Plugin.StoreReview;
using Xamarin.Essentials;
using Xunit;

namespace PlayerPotentials.Tests
{
    public class RaterTests : TestApp
    {
        private const string Enjoying = "Are you enjoying the app?";

        private static StoreReviewImplementation StoreReview => (StoreReviewImplementation)CrossStoreReview.Current;

        /// <summary>
        /// Rater data as the app keeps it, first used long enough ago and started that many times.
        /// </summary>
        private static void UsedDaysAgo(int starts) =>
            Preferences.Set("RaterData", JsonConvert.SerializeObject(new
            {
                RatingFirstUseTime = DateTime.Now.AddDays(-RaterConstants.DayThreshold),
                RatingAppRunCount = starts
            }));

        [Fact]
        public void AfterTheDaysAndTheAppStartsTheReviewDialogShowsAndTheStoreReviewIsAskedOnce()
        {
            // AppOpenThreshold - 2 saved starts: the test expects no prompt on the first start and
            // the prompt on the restart, one start later.
            UsedDaysAgo(RaterConstants.AppOpenThreshold - 2);
            var asked = StoreReview.ReviewRequests.Count;
            var output = CaptureOutput();
            Console.SetIn(new StringReader("ok\n"));
            StartApp();
            Assert.DoesNotContain(Enjoying, output.ToString());

            Console.SetIn(new StringReader("yes\nyes\n"));
            RestartApp();
            Assert.Contains(Enjoying, output.ToString());
            Assert.Contains("How about giving our app 5 stars on Google Play?", output.ToString());
            Assert.Equal(asked + 1, StoreReview.ReviewRequests.Count);

            // A fresh capture, so the check below sees only the third start's output.
            output = CaptureOutput();
            RestartApp();
            Assert.DoesNotContain(Enjoying, output.ToString());
        }

        [Fact]
        public void DecliningToRateRestartsTheCountSoTheNextStartAsksNothing()
        {
            // One start short of the threshold, so this first start already asks, and the three
            // answers are read in order.
            UsedDaysAgo(RaterConstants.AppOpenThreshold - 1);
            var asked = StoreReview.ReviewRequests.Count;
            Console.SetIn(new StringReader("yes\nno\nok\n"));
            StartApp();
            // Declining asks the store for no review.
            Assert.Equal(asked, StoreReview.ReviewRequests.Count);

            var output = CaptureOutput();
            RestartApp();
            Assert.DoesNotContain(Enjoying, output.ToString());
        }
    }
}
