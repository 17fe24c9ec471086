/*
 * Shows badge choices in a two-column grid and lets the view model scroll that grid through a
 * callback set on creation. Pressing back sends a selection item with the pitch type, the current
 * configuration, three nulls and false. Leaving the screen therefore goes through the same
 * selection command as picking an item.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

using PlayerPotentials.Core.Models.SquadBuilder;
using PlayerPotentials.Core.ViewModels.SquadBuilder;

using PlayerPotentials.Droid.Views._Base;
using MvvmCross.DroidX.RecyclerView;

using AndroidX.RecyclerView.Widget;

namespace PlayerPotentials.Droid.Views.SquadBuilder
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation)]
    public class BadgeSelectionView : BaseActivity<BadgeSelectionViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_badgeselectionview;

        public override void OnBackPressed()
        {
            ViewModel.ItemSelectedCommand.Execute(
                    new BadgeConfigurationSelectionItem(
                        ViewModel.BadgeSelectionViewModelPayload.PitchType,
                        ViewModel.CurrentConfiguration,
                        null,
                        null,
                        null,
                        false));
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            MvxRecyclerView recyclerView = FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);
            
            if (recyclerView != null)
            {
                // A span count of 2 gives two columns, and the scroll callback is set only when
                // the list exists.
                var layoutManager = new GridLayoutManager(recyclerView.Context, 2);
                recyclerView.SetLayoutManager(layoutManager);

                ViewModel.ScrollToCurrentPosition = (i) =>
                {
                    layoutManager.ScrollToPosition(i);
                };
            }
        }
    }
}
