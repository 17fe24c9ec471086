/*
 * Messenger message with no payload beyond the sender it carries.
 */
using MvvmCross.Plugin.Messenger;

namespace PlayerPotentials.Core.Messages
{
    public class LanguageChangeMessage : MvxMessage
    {
        public LanguageChangeMessage(object sender) : base(sender)
        {
        }
    }
}
