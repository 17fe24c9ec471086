/*
 * Shows the wrong-answer screen. The answer button's text is bound to ShowAnswer, and the high
 * score section is hidden on small screens.
 */
using System;
using System.Linq.Expressions;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using MvvmCross.Binding.Binders;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using PlayerPotentials.Core.Converters;
using PlayerPotentials.Core.Game.WhichPlayer.ViewModel;
using PlayerPotentials.Droid.Helpers;
using PlayerPotentials.Droid.Views._Base;
using PlayerPotentials.Localization;

namespace PlayerPotentials.Droid.Views.Game
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation)]
    public class WrongAnswerActivity : BaseActivity<WrongAnswerViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_wrong_answer;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var btnAnswer = FindViewById<Button>(Resource.Id.btn_answer);

            var bindingSet = this.CreateBindingSet<WrongAnswerActivity, WrongAnswerViewModel>();
            // The tuple holds the hint text and the correct answer's name, and the converter picks
            // between them by ShowAnswer. The tuple is built once here, so CurrentGame and
            // CurrentQuestion must already be set and later question changes are not reflected.
            bindingSet.Bind(btnAnswer).For(x => x.Text).To(x => x.ShowAnswer)
                    .WithConversion<BooleanToHintConverter>(new Tuple<string, string>(
                        LanguageResource.Game_ShowCorrectAnswer,
                        ViewModel.CurrentGame.CurrentQuestion.Answer.Name));

            bindingSet.Apply();
            AdjustViewByResolution();
        }

        /// <summary>
        /// Empty override, so the back button does nothing on this screen.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        private void AdjustViewByResolution()
        {
            if (AndroidHelper.IsSmallScreen)
            {
                var txtScoreInformation = FindViewById<RelativeLayout>(Resource.Id.relLay_highscore);
                // On small screens the high score section is removed from the layout, with no
                // space kept for it.
                txtScoreInformation.Visibility = Android.Views.ViewStates.Gone;
            }
        }
    }
}
