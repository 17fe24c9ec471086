// Stand-in for Mono.Android's android.view Window, WindowManager and Display: an activity's or
// dialog's window holds the decor view (the root of its view tree), its flags and the focused view.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 0x400,
        KeepScreenOn = 0x80,
        LayoutNoLimits = 0x200,
        NotFocusable = 0x8,
        NotTouchable = 0x10,
        Secure = 0x2000,
        TranslucentStatus = 0x4000000,
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000)
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
        StateUnchanged = 1,
        StateHidden = 2,
        StateAlwaysHidden = 3,
        StateVisible = 4,
        StateAlwaysVisible = 5,
        AdjustUnspecified = 0,
        AdjustResize = 0x10,
        AdjustPan = 0x20,
        AdjustNothing = 0x30
    }

    [Register("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent)
        {
        }

        public WindowManagerFlags Flags { get; set; }
        public SoftInput SoftInputMode { get; set; }
    }

    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public class Window : Java.Lang.Object
    {
        private readonly FrameLayout _content;

        internal Window(Context context)
        {
            Context = context;
            var decor = new DecorView(context, this);
            DecorView = decor;
            _content = new FrameLayout(context) { Id = Resource.Id.Content };
            decor.AddView(_content, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public Context Context { get; }
        public View DecorView { get; }
        public View CurrentFocus { get; private set; }
        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();
        public int StatusBarColor { get; set; }
        internal IBinder Token { get; } = new Binder();
        internal ViewGroup ContentParent => _content;

        public void SetContentView(int layoutResID)
        {
            _content.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResID, _content, true);
        }

        public void SetContentView(View view)
        {
            _content.RemoveAllViews();
            _content.AddView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public View FindViewById(int id) => DecorView.FindViewById(id);

        public void SetSoftInputMode(SoftInput mode) => Attributes.SoftInputMode = mode;

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask);

        public void AddFlags(WindowManagerFlags flags) => SetFlags(flags, flags);

        public void ClearFlags(WindowManagerFlags flags) => SetFlags(0, flags);

        public void SetLayout(int width, int height)
        {
            Attributes.Width = width;
            Attributes.Height = height;
        }

        public void SetBackgroundDrawable(Drawable drawable) => DecorView.Background = drawable;

        public void SetStatusBarColor(Color color) => StatusBarColor = color;

        internal void Attach()
        {
            if (!DecorView.IsAttachedToWindow)
            {
                DecorView.DispatchAttachedToWindow();
            }
        }

        internal void Detach()
        {
            if (DecorView.IsAttachedToWindow)
            {
                DecorView.DispatchDetachedFromWindow();
            }
        }

        internal void Focus(View view)
        {
            View old = CurrentFocus;
            if (old == view)
            {
                return;
            }
            CurrentFocus = view;
            old?.SetFocused(false);
            view?.SetFocused(true);
        }
    }

    // The root of a window's view tree.
    internal sealed class DecorView : FrameLayout
    {
        public DecorView(Context context, Window window) : base(context)
        {
            Window = window;
        }

        public Window Window { get; }
    }

    [Register("android/view/WindowManager", "", "")]
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        public static WindowManager Shared { get; } = new WindowManager();

        public Display DefaultDisplay { get; } = new Display();
    }

    [Register("android/view/Display", DoNotGenerateAcw = true)]
    public sealed class Display : Java.Lang.Object
    {
        internal Display()
        {
        }

        public int DisplayId => 0;

        public void GetMetrics(DisplayMetrics outMetrics) => outMetrics.SetTo(DisplayMetrics.Screen);

        public void GetRealMetrics(DisplayMetrics outMetrics) => outMetrics.SetTo(DisplayMetrics.Screen);
    }
}
