/*
 * Shows the side menu drawer inside the main container, gives its items localized titles from the
 * view model's text provider, and turns item taps into view model commands. OnCreateView finds the
 * two navigation views, registers the fragment as the selection listener on the top one, sets
 * every title, and hands LanguageChanged to the view model so titles are set again when the
 * language changes. A tap closes the drawer on the UI thread, waits 250 ms, then runs the command
 * that matches the item id.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Navigation;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.ViewModels.Main;
using PlayerPotentials.Core.ViewModels.Menu;
using PlayerPotentials.Droid.Helpers;
using PlayerPotentials.Droid.Resources;
using PlayerPotentials.Droid.Views._Base;

namespace PlayerPotentials.Droid.Views.Menu
{
    /// <summary>
    /// Presents this fragment in the view of MainContainerViewModel, in the container whose
    /// resource id is map, and passes the Inclusive flag for popping the back stack.
    /// </summary>
    [MvxFragmentPresentation(typeof(MainContainerViewModel), Resource.Id.map,
    popBackStackImmediateFlag: MvxPopBackStack.Inclusive)]
    public class MenuFragment : BaseFragment<MenuViewModel>, NavigationView.IOnNavigationItemSelectedListener
    {
        private NavigationView _navigationView;
        /// <summary>
        /// The bottom navigation view gets no listener, so taps on it never reach
        /// OnNavigationItemSelected. It is read only for its pro mode label.
        /// </summary>
        private NavigationView _navigationViewBottom;

        protected override int FragmentLayoutId => Resource.Layout.Fragment_Menu;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            _navigationView = view.FindViewById<NavigationView>(Resource.Id.navigation);
            // The null check here does not carry through: SetNavigationItemsTitles dereferences
            // _navigationView directly, so the layout must contain this view.
            _navigationView?.SetNavigationItemSelectedListener(this);
            _navigationViewBottom = view.FindViewById<NavigationView>(Resource.Id.navigation_bottom);

            SetNavigationItemsTitles();

            // This is a plain assignment, so each new view replaces any earlier callback instead
            // of adding to it.
            ViewModel.LanguageChanged = LanguageChanged;

            return view;
        }

        private void LanguageChanged()
        {
            SetNavigationItemsTitles();
        }

        private void SetNavigationItemsTitles()
        {
            var menuFav = _navigationView.Menu.FindItem(Resource.Id.nav_favorites);
            var menuWonderkids = _navigationView.Menu.FindItem(Resource.Id.nav_wonderkids);
            var menuHiddenGems = _navigationView.Menu.FindItem(Resource.Id.nav_hidden_gem);
            var menuHighestGrowth = _navigationView.Menu.FindItem(Resource.Id.nav_highest_growth);
            var menuFreeAgent = _navigationView.Menu.FindItem(Resource.Id.nav_free_agent);
            var menuNewPlayers = _navigationView.Menu.FindItem(Resource.Id.nav_new_players);
            var menuTeams = _navigationView.Menu.FindItem(Resource.Id.nav_teams);
            var menuDatabase = _navigationView.Menu.FindItem(Resource.Id.nav_database);
            var menuSquadBuilder = _navigationView.Menu.FindItem(Resource.Id.nav_squad_builder);
            var menuPlayerQuiz = _navigationView.Menu.FindItem(Resource.Id.nav_player_quiz);
            var menuSettings = _navigationView.Menu.FindItem(Resource.Id.nav_settings);
            // The pro mode label is a TextView looked up by id in the bottom navigation view, not
            // a menu item, so it gets its text through Text rather than SetTitle.
            var proModeButton = _navigationViewBottom.FindViewById<TextView>(Resource.Id.lbl_proMode);

            // Only the third argument, the text key, differs between these calls.
            menuFav.SetTitle(ViewModel.TextProvider.GetText("", "", "General.Favorites"));
            menuWonderkids.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.Wonderkids"));
            menuHiddenGems.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.Hidden_gems"));
            menuHighestGrowth.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.Highest_growths"));
            menuFreeAgent.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.Free_agents"));
            menuNewPlayers.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.NewPlayers"));
            menuTeams.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.Teams"));
            menuDatabase.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.Databases"));
            menuSettings.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.Settings"));
            menuSquadBuilder.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.SquadBuilder"));
            menuPlayerQuiz.SetTitle(ViewModel.TextProvider.GetText("", "", "Sidemenu.PlayerQuiz"));
            proModeButton.Text = ViewModel.TextProvider.GetText("", "", "Sidemenu.Get_pro_mode");

            // The Teams item's action view is used as a badge. The hard cast would throw
            // InvalidCastException if that view were not a TextView, and the null check skips
            // styling when the item has no action view.
            var proLabel = (TextView)_navigationView.Menu.FindItem(Resource.Id.nav_teams)?.ActionView;
            if (proLabel != null)
            {
                proLabel.Gravity = GravityFlags.CenterVertical;
                proLabel.Typeface = Typeface.DefaultBold;
                proLabel.Text = ViewModel.TextProvider.GetText("", "", "General.New");
                proLabel.SetTextColor(proLabel.Context.GetAndroidColor(Resource.Color.primaryDark));
            }
        }

        /// <summary>
        /// Navigation runs on a thread-pool task so this callback returns at once. Returning true
        /// tells Android to show the item as selected.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem menuItem)
        {
            Task.Run(() => NavigateAsync(menuItem.ItemId));
            return true;
        }

        private async Task NavigateAsync(int itemId)
        {
            // NavigateAsync runs off the UI thread under Task.Run, so closing the drawers has to
            // be sent to the UI thread.
            Activity.RunOnUiThread(() =>
            {
                (Activity as IDrawerActivity)?.DrawerLayout.CloseDrawers();
            });

            // The command runs only after the drawer has had 250 ms to begin closing.
            await Task.Delay(TimeSpan.FromMilliseconds(250));

            // Item ids with no case here, such as nav_teams, nav_new_players, nav_squad_builder
            // and nav_player_quiz, match nothing, and no command runs for them.
            switch (itemId)
            {
                case Resource.Id.nav_favorites:
                // The five list items share one command and differ only by the QueryType argument.
                ViewModel.MenuQueryActionClickCommand.Execute(QueryType.Favorites);
                break;
                case Resource.Id.nav_wonderkids:
                ViewModel.MenuQueryActionClickCommand.Execute(QueryType.Wonderkids);
                break;
                case Resource.Id.nav_hidden_gem:
                ViewModel.MenuQueryActionClickCommand.Execute(QueryType.Hiddengems);
                break;
                case Resource.Id.nav_highest_growth:
                ViewModel.MenuQueryActionClickCommand.Execute(QueryType.Highestgrowths);
                break;
                case Resource.Id.nav_free_agent:
                ViewModel.MenuQueryActionClickCommand.Execute(QueryType.FreeAgents);
                break;
                case Resource.Id.nav_database:
                // Database and settings each use their own parameterless command.
                ViewModel.ShowDatabaseCommand.Execute();
                break;
                case Resource.Id.nav_settings:
                ViewModel.ShowSettingsCommand.Execute();
                break;
            }
        }
    }
}
