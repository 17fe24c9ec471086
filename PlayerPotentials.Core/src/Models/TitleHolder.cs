/*
 * Exposes localized captions as properties, each looked up by key in the MvvmCross text provider
 * on every read rather than cached. A binding that re-reads a property after the provider switches
 * language therefore gets the new text. This class raises no change notification of its own for
 * that.
 */
using MvvmCross.Localization;
using MvvmCross.ViewModels;

namespace PlayerPotentials.Core.Models
{
    public class TitleHolder : MvxNotifyPropertyChanged
    {
        private readonly IMvxTextProvider textProvider;

        /// <summary>
        /// The provider must not be null, since every caption getter calls into it.
        /// </summary>
        public TitleHolder(IMvxTextProvider textProvider)
        {
            this.textProvider = textProvider;
        }

        // Main (player + squad + team)
        public string Overall => textProvider.GetText("", "", "Main.Overall");
        public string Potential => textProvider.GetText("", "", "Main.Potential");
        public string Age => textProvider.GetText("", "", "Main.Age");
        public string Height => textProvider.GetText("", "", "Main.Height");
        public string Weight => textProvider.GetText("", "", "Main.Weight");
        /// <summary>
        /// Property and key names differ in places: AttributeDetails reads Main.Skills and Foot
        /// reads General.Foot.
        /// </summary>
        public string AttributeDetails => textProvider.GetText("", "", "Main.Skills");
        
        // Player
        public string GameAttributes => textProvider.GetText("", "", "Player.Game_attributes");
        public string RealFace => textProvider.GetText("", "", "Player.Real_face");
        public string Foot => textProvider.GetText("", "", "General.Foot");
        public string Positions => textProvider.GetText("", "", "Main.Positions");
        public string Nationality => textProvider.GetText("", "", "Main.Nationality");
        public string League => textProvider.GetText("", "", "Main.League");
        public string Club => textProvider.GetText("", "", "Main.Club");
        public string Contract => textProvider.GetText("", "", "Main.Contract");
        public string Traits => textProvider.GetText("", "", "Player.Traits");
        public string Values => textProvider.GetText("", "", "Main.Values");
        
        // Search
        public string Search => textProvider.GetText("", "", "Main.Search");

    }
}
