// Stand-in for Plugin.StoreReview: records and prints each review request it is asked for.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.StoreReview
{
    public interface IStoreReview
    {
        Task RequestReview(bool testMode);
    }

    public static class CrossStoreReview
    {
        public static IStoreReview Current { get; } = new StoreReviewImplementation();
    }

    public class StoreReviewImplementation : IStoreReview
    {
        private readonly List<bool> _reviewRequests = new List<bool>();

        /// <summary>
        /// One entry per review request: its testMode flag.
        /// </summary>
        public IReadOnlyList<bool> ReviewRequests => _reviewRequests;

        public Task RequestReview(bool testMode)
        {
            _reviewRequests.Add(testMode);
            System.Console.Out.WriteLine($"Store review requested{(testMode ? " (test mode)" : "")}");
            return Task.CompletedTask;
        }
    }
}
