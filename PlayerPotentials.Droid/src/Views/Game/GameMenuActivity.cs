/*
 * Sets up the game menu. A league carousel is bound to the view model's leagues, and the league
 * name text follows SelectedLeagueIndex. Carousel swipes write the index back to the view model
 * and refresh HighScore. The carousel and its items are sized from the screen height and display
 * density.
 */
using System;
using System.Linq.Expressions;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using MvvmCross.Binding.Binders;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using PlayerPotentials.Core.Game.WhichPlayer.ViewModel;
using PlayerPotentials.Core.ViewModels;
using PlayerPotentials.Droid.Converters;
using PlayerPotentials.Droid.Helpers;
using PlayerPotentials.Droid.Views._Base;
using Xamarin.Essentials;
using Android.Views;
using Android.Widget;
using system = System;
using PlayerPotentials.Core.Converters;
using Com.Syncfusion.Carousel;

namespace PlayerPotentials.Droid.Views.Game
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation)]
    public class GameMenuActivity : BaseActivity<GameMenuViewModel>, IFullScreen
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_game_menu;
        private SfCarousel _carousel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            _carousel = FindViewById<SfCarousel>(Resource.Id.carousel_leagues);
            var ratingControl = FindViewById<Com.Syncfusion.Rating.SfRating>(Resource.Id.sf_rating);
            // The rating control only displays a value, and the user cannot change it.
            ratingControl.ReadOnly = true;

            var txtLeagueName = FindViewById<TextView>(Resource.Id.txt_league_name);

            var bindingSet = this.CreateBindingSet<GameMenuActivity, GameMenuViewModel>();

            bindingSet.Bind(_carousel).For(x => x.DataSource).To(x => x.Leagues).WithConversion<LeaguesToCarouselListConverter>();

            // ViewModel.Leagues is read once here as the converter parameter, so a later
            // replacement of that list is not seen by this binding.
            bindingSet.Bind(txtLeagueName).To(x => x.SelectedLeagueIndex).WithConversion<SelectedLeagueIndexToLeagueNameConverter>(ViewModel.Leagues);

            bindingSet.Apply();

            SetCarouselEvents();
            AdjustViewByResolution();
        }

        private void AdjustViewByResolution()
        {
            var deviceWidth = AndroidHelper.ScreenHeight;
            // Uses the screen height despite the variable's name. With a height of 1000 px and
            // density 2, this gives (int)150 × 2 = 300, item width 300 / 1.125 ≈ 266 after
            // truncation, and offset 74.
            var height = (int)(deviceWidth * 0.15) * DeviceDisplay.MainDisplayInfo.Density;
            var offset = 37.0 * DeviceDisplay.MainDisplayInfo.Density;
            var itemHeight = height;
            var itemWidth = itemHeight / 1.125;

            var layoutParams = _carousel.LayoutParameters;
            layoutParams.Height = (int)height;
            _carousel.LayoutParameters = layoutParams;

            _carousel.ItemHeight = (int)itemHeight;
            _carousel.ItemWidth = (int)itemWidth;
            _carousel.Offset = (int)offset;
        }

        private void SetCarouselEvents()
        {
            // The starting selection comes from the view model, and the handler is attached after
            // it.
            _carousel.SelectedIndex = ViewModel.SelectedLeagueIndex;
            _carousel.SelectionChanged += (object sender, SelectionChangedEventArgs args) =>
            {
                ViewModel.SelectedLeagueIndex = system.Convert.ToInt32(_carousel.SelectedIndex);
                // HighScore depends on the selected league, so a property change is raised to
                // refresh its bindings.
                ViewModel.RaisePropertyChanged("HighScore");
            };
        }

        public override void OnBackPressed()
        {
        }
    }
}
