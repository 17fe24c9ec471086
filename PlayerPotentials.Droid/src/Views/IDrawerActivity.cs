/*
 * Exposes an activity's drawer layout, support action bar and keyboard hiding to code that needs
 * them.
 */
using AndroidX.AppCompat.App;
using AndroidX.DrawerLayout.Widget;

namespace PlayerPotentials.Droid.Views
{
    public interface IDrawerActivity
    {
        DrawerLayout DrawerLayout { get; }
        ActionBar SupportActionBar { get; }
        void HideSoftKeyboard();
    }
}
