// Stand-in for AndroidX's DrawerLayout: children with a layout_gravity of start/left or end/right
// are drawers, opened and closed (at once, there is no animation) with the DrawerOpened and
// DrawerClosed handlers told.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.DrawerLayout.Widget
{
    [Register("androidx/drawerlayout/widget/DrawerLayout", DoNotGenerateAcw = true)]
    public class DrawerLayout : ViewGroup
    {
        private readonly HashSet<View> _open = new HashSet<View>();

        public DrawerLayout(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public DrawerLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public event EventHandler<DrawerOpenedEventArgs> DrawerOpened;
        public event EventHandler<DrawerClosedEventArgs> DrawerClosed;

        public void OpenDrawer(int gravity) => OpenDrawer(FindDrawer(gravity));

        public void OpenDrawer(View drawerView)
        {
            if (!IsDrawerView(drawerView))
            {
                throw new Java.Lang.IllegalArgumentException($"View {drawerView} is not a sliding drawer");
            }
            if (!_open.Add(drawerView))
            {
                return;
            }
            DrawerOpened?.Invoke(this, new DrawerOpenedEventArgs(drawerView));
        }

        public void CloseDrawer(int gravity) => CloseDrawer(FindDrawer(gravity));

        public void CloseDrawer(View drawerView)
        {
            if (!IsDrawerView(drawerView))
            {
                throw new Java.Lang.IllegalArgumentException($"View {drawerView} is not a sliding drawer");
            }
            if (!_open.Remove(drawerView))
            {
                return;
            }
            DrawerClosed?.Invoke(this, new DrawerClosedEventArgs(drawerView));
        }

        public void CloseDrawers()
        {
            foreach (View drawer in _open.ToList())
            {
                CloseDrawer(drawer);
            }
        }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) => new LayoutParams(p);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        public override void RemoveViewAt(int index)
        {
            _open.Remove(GetChildAt(index));
            base.RemoveViewAt(index);
        }

        /// <summary>
        /// Masking with 7 makes START and LEFT both give 3, and END and RIGHT both give 5; unlike
        /// the library, this stub never resolves START or END against a right-to-left layout
        /// direction.
        /// </summary>
        private static int Side(int gravity) => gravity & 7;

        private bool IsDrawerView(View view) => view?.Parent == this && view.LayoutParameters is LayoutParams p && (Side(p.Gravity) == 3 || Side(p.Gravity) == 5);

        private View Drawer(int gravity)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);
                if (IsDrawerView(child) && Side(((LayoutParams)child.LayoutParameters).Gravity) == Side(gravity))
                {
                    return child;
                }
            }
            return null;
        }

        private View FindDrawer(int gravity)
        {
            // For any side other than 5 the message says LEFT, where the library names LEFT or
            // RIGHT and otherwise prints the gravity in hex.
            return Drawer(gravity) ?? throw new Java.Lang.IllegalArgumentException($"No drawer view found with gravity {(Side(gravity) == 5 ? "RIGHT" : "LEFT")}");
        }

        [Register("androidx/drawerlayout/widget/DrawerLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams drawer)
                {
                    Gravity = drawer.Gravity;
                }
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                Gravity = (int)Android.Views.Gravity.Parse(attrs?.Android("layout_gravity"));
            }

            public int Gravity { get; set; }
        }

        public class DrawerOpenedEventArgs : EventArgs
        {
            public DrawerOpenedEventArgs(View drawerView)
            {
                DrawerView = drawerView;
            }

            public View DrawerView { get; }
        }

        public class DrawerClosedEventArgs : EventArgs
        {
            public DrawerClosedEventArgs(View drawerView)
            {
                DrawerView = drawerView;
            }

            public View DrawerView { get; }
        }
    }
}
