// Stand-in for Material's NavigationView: a drawer panel with a menu (app:menu) whose item selection
// goes to its listener, and header views (app:headerLayout) that are among its children.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Navigation
{
    [Register("com/google/android/material/navigation/NavigationView", DoNotGenerateAcw = true)]
    public class NavigationView : FrameLayout
    {
        private readonly List<View> _headers = new List<View>();
        private global::Android.Views.Menu _menu;
        private IOnNavigationItemSelectedListener _listener;

        public NavigationView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public NavigationView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        public IMenu Menu => _menu ??= new global::Android.Views.Menu(Context, OnItemSelected);
        public IMenuItem CheckedItem { get; private set; }

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        public void InflateMenu(int resId) => new MenuInflater(Context).Inflate(resId, Menu);

        public View InflateHeaderView(int res)
        {
            View view = LayoutInflater.From(Context).Inflate(res, this, false);
            AddHeaderView(view);
            return view;
        }

        public void AddHeaderView(View view)
        {
            // Headers become the first direct children here, in the order added, whereas Material
            // places them in the header area of its internal menu list rather than among the
            // NavigationView's own children.
            AddView(view, _headers.Count);
            _headers.Add(view);
        }

        public void SetNavigationItemSelectedListener(IOnNavigationItemSelectedListener listener) => _listener = listener;

        // A handled selection of a checkable item makes it the checked item.
        private bool OnItemSelected(IMenuItem item)
        {
            bool handled = _listener?.OnNavigationItemSelected(item) ?? false;
            if (NavigationItemSelected != null)
            {
                var args = new NavigationItemSelectedEventArgs(true, item);
                NavigationItemSelected(this, args);
                handled |= args.Handled;
            }
            if (handled && item.IsCheckable)
            {
                item.SetChecked(true);
                CheckedItem = item;
            }
            return handled;
        }

        private void Read(IAttributeSet attrs)
        {
            int menu = ResourceTable.ReferenceId(attrs?.AppRaw("menu"));
            if (menu != 0)
            {
                InflateMenu(menu);
            }
            int header = ResourceTable.ReferenceId(attrs?.AppRaw("headerLayout"));
            if (header != 0)
            {
                InflateHeaderView(header);
            }
        }

        [Register("com/google/android/material/navigation/NavigationView$OnNavigationItemSelectedListener", "", "")]
        public interface IOnNavigationItemSelectedListener : IJavaObject
        {
            bool OnNavigationItemSelected(IMenuItem menuItem);
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem menuItem)
            {
                Handled = handled;
                MenuItem = menuItem;
            }

            public bool Handled { get; set; }
            public IMenuItem MenuItem { get; }
        }
    }
}
