/*
 * Runs window-level operations on whichever activity MvvmCross reports as topmost: hiding the soft
 * keyboard, opening or closing the navigation drawer, and blocking or restoring touch across the
 * whole window. Every step is null-conditional, so with no activity, window or drawer_layout view
 * the calls quietly do nothing.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using AndroidX.DrawerLayout.Widget;
using MvvmCross;
using MvvmCross.Platforms.Android;
using PlayerPotentials.Core.Contracts.Services;

namespace PlayerPotentials.Droid.Services
{
    public class DroidPlatformService : IPlatformService
    {
        /// <summary>
        /// Resolved anew on each read, so one method may see different activities if the top one
        /// changes between reads.
        /// </summary>
        protected Activity CurrentActivity => Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity;

        public void DismissKeyboard()
        {
            View currentFocus = CurrentActivity?.CurrentFocus;
            if (currentFocus != null)
            {
                (CurrentActivity?.GetSystemService(Context.InputMethodService) as InputMethodManager)?.HideSoftInputFromWindow(currentFocus.WindowToken, 0);
            }
            else
            {
                // With no focused view there is no window token to hide against, so the window's
                // soft input mode is set to keep the keyboard hidden instead.
                CurrentActivity?.Window?.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            }
        }

        public void CloseNavigationDrawer()
        {
            DrawerLayout d = CurrentActivity?.FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            d?.CloseDrawers();
        }

        public void DisableTouchForEntireScreen()
        {
            // The window ignores all touches until EnableTouchForEntireScreen clears the same
            // flag, so each call needs a matching enable.
            CurrentActivity?.Window?.SetFlags(WindowManagerFlags.NotTouchable, WindowManagerFlags.NotTouchable);
        }

        public void EnableTouchForEntireScreen()
        {
            CurrentActivity?.Window?.ClearFlags(WindowManagerFlags.NotTouchable);
        }

        public void OpenNavigationDrawer()
        {
            DrawerLayout d = CurrentActivity?.FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            d?.OpenDrawer((int)GravityFlags.Start);
        }
    }
}
