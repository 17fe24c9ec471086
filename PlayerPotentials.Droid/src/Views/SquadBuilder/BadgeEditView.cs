/*
 * Hosts the badge editing screen and passes user actions to its view model: the back button and
 * the rename menu entry each run a view model command instead of being handled here. On creation
 * it gives the view model a callback that smooth-scrolls the list, so the view model can move the
 * list to a position without holding a view reference.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;

using PlayerPotentials.Core.Command;
using PlayerPotentials.Core.Models.SquadBuilder.Badge;
using PlayerPotentials.Core.Utility;
using PlayerPotentials.Core.ViewModels.SquadBuilder;
using PlayerPotentials.Droid.Views._Base;

using MvvmCross.DroidX.RecyclerView;

namespace PlayerPotentials.Droid.Views.SquadBuilder
{
    [Activity(ConfigurationChanges = ConfigChanges.Orientation)]
    public class BadgeEditView : BaseActivity<BadgeEditViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_badgeeditview;

        public override void OnBackPressed()
        {
            // Back runs the cancel command and skips the base method, so the activity closes only
            // if that command closes it; the returned task is not awaited.
            ViewModel.CancelCommand.ExecuteAsync();
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            MvxRecyclerView recyclerView = FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);

            ViewModel.ScrollToCurrentPosition = (i) =>
            {
                // The lambda captures the local list, and the null-conditional call makes
                // scrolling do nothing if the layout has no view with that id.
                recyclerView?.SmoothScrollToPosition(i);
            };
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.badge_edit_menu, menu);

            IMenuItem menuItem = menu.FindItem(Resource.Id.menuItemRename);

            if (menuItem == null)

                return base.OnCreateOptionsMenu(menu);

            menuItem.SetTitle(MyTextProvider.GetText("SquadBuilder.Rename"));

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.menuItemRename)
            {
                ViewModel.RenameCommand.ExecuteAsync();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }
    }
}
