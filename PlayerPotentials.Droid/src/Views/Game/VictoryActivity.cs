/*
 * Shows the victory screen and hides the high score section on small screens.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using PlayerPotentials.Core.Game.WhichPlayer.ViewModel;
using PlayerPotentials.Droid.Helpers;
using PlayerPotentials.Droid.Views._Base;

namespace PlayerPotentials.Droid.Views.Game
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation)]
    public class VictoryActivity : BaseActivity<VictoryViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_game_victory;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (AndroidHelper.IsSmallScreen)
            {
                var txtScoreInformation = FindViewById<RelativeLayout>(Resource.Id.relLay_highscore);
                // Gone removes the section from the layout so the rest fits a small screen.
                txtScoreInformation.Visibility = Android.Views.ViewStates.Gone;
            }
        }

        /// <summary>
        /// Empty override, so the back button does nothing on this screen.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}
