/*
 * Payload-free messenger message; subscribers are matched by its type alone.
 */
using MvvmCross.Plugin.Messenger;

namespace PlayerPotentials.Core.Messages
{
    public class NavigationDrawerMessage : MvxMessage
    {
        public NavigationDrawerMessage(object sender) : base(sender)
        {
        }
    }
}
