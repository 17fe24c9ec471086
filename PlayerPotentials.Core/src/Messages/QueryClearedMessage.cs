using MvvmCross.Plugin.Messenger;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Messages
{
    /// <summary>
    /// The cleared query travels as the message Sender. No separate property holds it.
    /// </summary>
    public class QueryClearedMessage : MvxMessage
    {
        /// <summary>
        /// Must be a new instance of query to make the highlight update work
        /// </summary>
        public QueryClearedMessage(Query query) : base(query)
        {
        }
    }
}
