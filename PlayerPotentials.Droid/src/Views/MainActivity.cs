using Android.App;
using Android.OS;
using AndroidX.DrawerLayout.Widget;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Messages;
using PlayerPotentials.Core.ViewModels.Main;
using PlayerPotentials.Droid.Views._Base;

namespace PlayerPotentials.Droid.Views
{
    /// <summary>
    /// The one activity: it starts the app on the main screen and holds the menu in its drawer.
    /// </summary>
    [Activity(Label = "Player Potentials", MainLauncher = true)]
    public class MainActivity : BaseActivity<MainContainerViewModel>, IDrawerActivity
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_main;

        public DrawerLayout DrawerLayout { get; private set; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            DrawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // The main screen hides its banner while the drawer is open.
            var messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            DrawerLayout.DrawerOpened += (sender, args) => messenger.Publish(new NavigationDrawerMessage(true));
            DrawerLayout.DrawerClosed += (sender, args) => messenger.Publish(new NavigationDrawerMessage(false));

            ViewModel.ShowMenuCommand.Execute();
            Mvx.IoCProvider.Resolve<IMvxAppStart>().Start();
        }

        public void HideSoftKeyboard()
        {
            Mvx.IoCProvider.Resolve<IPlatformService>().DismissKeyboard();
        }
    }
}
