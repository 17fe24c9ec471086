// Stand-in for AndroidX AppCompat's Toolbar: its title and subtitle are text views it holds as its
// first children, with a navigation button and a menu of its own.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
    [Register("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
    public class Toolbar : ViewGroup
    {
        private TextView _titleView;
        private TextView _subtitleView;
        private Android.Views.Menu _menu;

        public Toolbar(Context context) : this(context, null, 0, 0)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Title
        {
            get => _titleView?.Text;
            set => (_titleView ??= AddTextView(0)).Text = value;
        }

        public string Subtitle
        {
            get => _subtitleView?.Text;
            set => (_subtitleView ??= AddTextView(_titleView == null ? 0 : 1)).Text = value;
        }

        public Drawable NavigationIcon { get; set; }
        public IMenu Menu => OptionsMenu;

        internal Android.Views.Menu OptionsMenu => _menu ??= new Android.Views.Menu(Context, OnMenuItemClick);

        // The navigation button's one click listener (each new one replaces the last).
        internal Action NavigationHandler { get; set; }

        public event EventHandler<NavigationClickEventArgs> NavigationClick
        {
            add => NavigationHandler = () => value(this, new NavigationClickEventArgs());
            remove => NavigationHandler = null;
        }

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void SetTitle(int resId) => Title = Context.GetString(resId);

        public void SetTitleTextColor(Color color) => (_titleView ??= AddTextView(0)).SetTextColor(color);

        public void SetNavigationIcon(int resId) => NavigationIcon = resId == 0 ? null : Resources.Shared.GetDrawable(resId);

        public void SetNavigationOnClickListener(IOnClickListener listener) => NavigationHandler = listener == null ? null : () => listener.OnClick(this);

        public void InflateMenu(int resId) => new MenuInflater(Context).Inflate(resId, Menu);

        private bool OnMenuItemClick(IMenuItem item)
        {
            var args = new MenuItemClickEventArgs(MenuItemClick != null, item);
            MenuItemClick?.Invoke(this, args);
            return args.Handled;
        }

        private TextView AddTextView(int index)
        {
            var view = new TextView(Context);
            AddView(view, index);
            return view;
        }

        private void Read(IAttributeSet attrs)
        {
            if (attrs?.App("title") is string title)
            {
                Title = title;
            }
            if (attrs?.App("subtitle") is string subtitle)
            {
                Subtitle = subtitle;
            }
            SetNavigationIcon(ResourceTable.ReferenceId(attrs?.AppRaw("navigationIcon")));
        }

        public class NavigationClickEventArgs : EventArgs
        {
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(bool handled, IMenuItem item)
            {
                Handled = handled;
                Item = item;
            }

            public bool Handled { get; set; }
            public IMenuItem Item { get; }
        }
    }
}
