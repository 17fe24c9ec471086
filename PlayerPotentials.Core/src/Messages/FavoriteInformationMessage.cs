/*
 * Messenger message carrying a player id and a favourite flag, both set in the constructor and
 * read-only afterwards.
 */
using MvvmCross.Plugin.Messenger;

namespace PlayerPotentials.Core.Messages
{
    public class FavoriteInformationMessage : MvxMessage
    {
        public FavoriteInformationMessage(object sender, int playerId, bool isFavorite) : base(sender)
        {
            PlayerId = playerId;
            IsFavorite = isFavorite;
        }

        public int PlayerId { get; }

        public bool IsFavorite { get; }
    }
}
