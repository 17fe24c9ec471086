// Stand-in for AndroidX AppCompat's activity, action bar and drawer toggle: a toolbar set as the
// support action bar shows the title and holds the options menu, and the drawer toggle opens and
// closes the drawer from the home button.
using System;
using Android.App;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : FragmentActivity
    {
        private Toolbar _toolbar;

        public AppCompatActivity()
        {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ActionBar SupportActionBar { get; private set; }

        // The toolbar becomes the action bar: it shows the activity's title and options menu, and its
        // navigation button is the home item.
        public void SetSupportActionBar(Toolbar toolbar)
        {
            _toolbar = toolbar;
            SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
            if (toolbar != null)
            {
                if (Title != null)
                {
                    toolbar.Title = Title;
                }
                toolbar.NavigationHandler = () => OnOptionsItemSelected(new Android.Views.Menu(this, null).Add(0, Android.Resource.Id.Home, 0, null));
                InvalidateOptionsMenu();
            }
        }

        public override void InvalidateOptionsMenu()
        {
            if (_toolbar == null)
            {
                base.InvalidateOptionsMenu();
                return;
            }
            Android.Views.Menu menu = _toolbar.OptionsMenu;
            menu.OnItemSelected = OnOptionsItemSelected;
            menu.Clear();
            if (OnCreateOptionsMenu(menu))
            {
                OnPrepareOptionsMenu(menu);
            }
        }

        public virtual bool OnSupportNavigateUp()
        {
            OnBackPressed();
            return true;
        }
    }

    [Register("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
    public class ActionBar : Java.Lang.Object
    {
        private readonly Toolbar _toolbar;

        internal ActionBar(Toolbar toolbar)
        {
            _toolbar = toolbar;
        }

        public string Title
        {
            get => _toolbar.Title;
            set => _toolbar.Title = value;
        }

        public string Subtitle
        {
            get => _toolbar.Subtitle;
            set => _toolbar.Subtitle = value;
        }

        public bool IsShowing => _toolbar.Visibility == ViewStates.Visible;
        public bool HomeAsUpEnabled { get; private set; }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => HomeAsUpEnabled = showHomeAsUp;

        public void SetHomeButtonEnabled(bool enabled)
        {
        }

        public void SetDisplayShowHomeEnabled(bool showHome)
        {
        }

        public void SetDisplayShowTitleEnabled(bool showTitle)
        {
        }

        public void SetHomeAsUpIndicator(int resId) => _toolbar.SetNavigationIcon(resId);

        public void SetHomeAsUpIndicator(Drawable indicator) => _toolbar.NavigationIcon = indicator;

        public void Show() => _toolbar.Visibility = ViewStates.Visible;

        public void Hide() => _toolbar.Visibility = ViewStates.Gone;
    }

    // Opens the start drawer from the home button (or the toolbar's navigation button) and closes it.
    [Register("androidx/appcompat/app/ActionBarDrawerToggle", DoNotGenerateAcw = true)]
    public class ActionBarDrawerToggle : Java.Lang.Object, AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener
    {
        private readonly AndroidX.DrawerLayout.Widget.DrawerLayout _drawerLayout;

        public ActionBarDrawerToggle(Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            _drawerLayout = drawerLayout;
        }

        public ActionBarDrawerToggle(Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
            : this(activity, drawerLayout, openDrawerContentDescRes, closeDrawerContentDescRes)
        {
            toolbar.NavigationHandler = () =>
            {
                if (DrawerIndicatorEnabled)
                {
                    Toggle();
                }
            };
        }

        public bool DrawerIndicatorEnabled { get; set; } = true;

        public void SyncState()
        {
        }

        public bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item?.ItemId == Android.Resource.Id.Home && DrawerIndicatorEnabled)
            {
                Toggle();
                return true;
            }
            return false;
        }

        public virtual void OnDrawerOpened(View drawerView)
        {
        }

        public virtual void OnDrawerClosed(View drawerView)
        {
        }

        public virtual void OnDrawerSlide(View drawerView, float slideOffset)
        {
        }

        public virtual void OnDrawerStateChanged(int newState)
        {
        }

        private void Toggle()
        {
            if (_drawerLayout.IsDrawerVisible((int)GravityFlags.Start))
            {
                _drawerLayout.CloseDrawer((int)GravityFlags.Start);
            }
            else
            {
                _drawerLayout.OpenDrawer((int)GravityFlags.Start);
            }
        }
    }
}
