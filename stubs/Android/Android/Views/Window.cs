// Stand-in for Mono.Android's android.view Window, WindowManager and Display: an activity's or
// dialog's window holds the decor view (the root of its view tree), its flags and the focused view.
using System;
using Android.Content;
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
        NotTouchable = 0x10
    }

    [Flags]
    public enum SoftInput
    {
        StateAlwaysHidden = 3,
        AdjustResize = 0x10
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
            // The decor view and its content frame are built at once here, with only the content
            // frame inside; Android's window builds its decor lazily and may add title or action
            // bar views around the content.
            var decor = new DecorView(context, this);
            DecorView = decor;
            _content = new FrameLayout(context) { Id = Resource.Id.Content };
            decor.AddView(_content, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public Context Context { get; }
        public View DecorView { get; }
        public View CurrentFocus { get; private set; }
        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();
        internal IBinder Token { get; } = new Binder();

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

        public void ClearFlags(WindowManagerFlags flags) => SetFlags(0, flags);

        public void SetBackgroundDrawable(Drawable drawable) => DecorView.Background = drawable;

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

        /// <summary>
        /// Every display reports the same fixed DisplayMetrics.Screen here, whatever device runs
        /// the code; Android fills in the metrics of the actual display.
        /// </summary>
        public void GetMetrics(DisplayMetrics outMetrics) => outMetrics.SetTo(DisplayMetrics.Screen);
    }
}
