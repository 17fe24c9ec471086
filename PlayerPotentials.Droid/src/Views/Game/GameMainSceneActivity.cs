/*
 * Sets up the main game screen. It sizes the bottom player area, hides the joker row on small
 * screens and binds the joker buttons and the order progress bar to MainSceneViewModel.
 */
using System;
using System.Linq.Expressions;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.ConstraintLayout.Widget;
using MvvmCross.Binding.Binders;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using PlayerPotentials.Core.Converters;
using PlayerPotentials.Core.Game.WhichPlayer.Converter;
using PlayerPotentials.Core.Game.WhichPlayer.Model;
using PlayerPotentials.Core.Game.WhichPlayer.ViewModel;
using PlayerPotentials.Droid.Helpers;
using PlayerPotentials.Droid.Views._Base;
using Xamarin.Essentials;
using Syncfusion.Android.ProgressBar;
using Android.Widget;

namespace PlayerPotentials.Droid.Views.Game
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation)]
    public class GameMainSceneActivity : BaseActivity<MainSceneViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_game_main;

        /// <summary>
        /// Layout sizing and hiding run before the bindings, and the bindings look up the joker
        /// buttons whether or not their row is hidden.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetPlayerAreaLayout();
            AdjustViewByResolution();
            SetBindings();
        }

        private void SetPlayerAreaLayout()
        {
            var playerArea = FindViewById<ConstraintLayout>(Resource.Id.containerBottom);
            var displayHeight = DeviceDisplay.MainDisplayInfo.Height;
            var layoutParams = playerArea.LayoutParameters;
            // Takes a quarter of the display height in pixels, so a 2000 px display gives a 500 px
            // player area.
            layoutParams.Height = (int)(displayHeight * 0.25);
            playerArea.LayoutParameters = layoutParams;
        }

        private void SetBindings()
        {
            var btnJoker5050 = FindViewById<ImageButton>(Resource.Id.ib_joker_5050);
            var btnJokerEdit = FindViewById<ImageButton>(Resource.Id.ib_joker_edit);
            var btnJokerFreeze = FindViewById<ImageButton>(Resource.Id.ib_joker_freeze);
            var progressBarOrder = FindViewById<SfLinearProgressBar>(Resource.Id.segmented_progress_bar_challenge_order);

            var bindingSet = this.CreateBindingSet<GameMainSceneActivity, MainSceneViewModel>();

            // Each joker button binds both alpha and enabled to UsedJokers, with its own JokerType
            // as the converter parameter, so using a joker dims and disables only that joker's
            // button.
            bindingSet.Bind(btnJoker5050).For(b => b.Alpha)
                .To(vm => vm.UsedJokers)
                .WithConversion<JokerTypeToAlphaConverter>(JokerType.DoubleOrLess);

            bindingSet.Bind(btnJoker5050).For(b => b.Enabled)
                .To(vm => vm.UsedJokers)
                .WithConversion<JokerTypeToAvailabilityBooleanConverter>(JokerType.DoubleOrLess);

            bindingSet.Bind(btnJokerEdit).For(b => b.Alpha)
                .To(vm => vm.UsedJokers)
                .WithConversion<JokerTypeToAlphaConverter>(JokerType.PlayerForBetting);

            bindingSet.Bind(btnJokerEdit).For(b => b.Enabled)
                .To(vm => vm.UsedJokers)
                .WithConversion<JokerTypeToAvailabilityBooleanConverter>(JokerType.PlayerForBetting);


            bindingSet.Bind(btnJokerFreeze).For(b => b.Alpha)
                .To(vm => vm.UsedJokers)
                .WithConversion<JokerTypeToAlphaConverter>(JokerType.TimeFreeze);

            bindingSet.Bind(btnJokerFreeze).For(b => b.Enabled)
                .To(vm => vm.UsedJokers)
                .WithConversion<JokerTypeToAvailabilityBooleanConverter>(JokerType.TimeFreeze);

            // The converter turns CurrentGame.RealOrder into the bar's progress, and 20 is passed
            // to it as the parameter.
            bindingSet.Bind(progressBarOrder).For(o => o.Progress)
                .To(vm => vm.CurrentGame.RealOrder).WithConversion<OrderToProgressBarSegmentPercentageValueConverter>(20);

            bindingSet.Apply();
        }

        private void AdjustViewByResolution()
        {
            if (AndroidHelper.IsSmallScreen)
            {
                var jokers = FindViewById<LinearLayout>(Resource.Id.lay_jokers);
                // Gone, not Invisible, so the row takes up no space.
                jokers.Visibility = Android.Views.ViewStates.Gone;
            }
        }

        /// <summary>
        /// Empty and without a base call, so the back button does nothing during a game.
        /// </summary>
        public override void OnBackPressed()
        {
        }
    }
}
