// Stand-in for Mono.Android's android.view.View: a node of the view tree with the state, events and
// lookups the app uses. There is no screen, so no measuring and no drawing happens on its own.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Content.Res;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    [Register("android/view/ViewParent", "", "")]
    public interface IViewParent : IJavaObject
    {
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        public View(Context context) : this(context, null, 0, 0)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
        {
            Context = context;
            ApplyViewAttributes(attrs);
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context Context { get; internal set; }
        public int Id { get; set; } = NoId;
        public Java.Lang.Object Tag { get; set; }
        public ViewStates Visibility { get; set; }
        public float Alpha { get; set; } = 1f;
        public virtual bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        public bool Focusable { get; set; }
        public string ContentDescription { get; set; }
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public Drawable Background { get; set; }
        public IViewParent Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public bool IsFocused { get; private set; }
        public bool IsAttachedToWindow { get; private set; }

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
        public int Width => Right - Left;
        public int Height => Bottom - Top;
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public View RootView
        {
            get
            {
                View root = this;
                while (root.Parent is View parent)
                {
                    root = parent;
                }
                return root;
            }
        }

        // The window token of the window the view is attached to, else null.
        public IBinder WindowToken => IsAttachedToWindow ? FindWindow()?.Token : null;

        public event EventHandler Click;
        /// <summary>
        /// Nothing here raises LongClick. On Android, a long press on a long-clickable view raises
        /// it.
        /// </summary>
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetBackgroundResource(int resid) => Background = resid == 0 ? null : Resources.Shared.GetDrawable(resid);

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public View FindViewWithTag(Java.Lang.Object tag) => tag == null ? null : FindViewWithTagTraversal(tag);

        internal virtual View FindViewTraversal(int id) => id == Id ? this : null;

        internal virtual View FindViewWithTagTraversal(Java.Lang.Object tag) => tag.Equals(Tag) ? this : null;

        // No touch reaches a view here, so the listener is never called.
        public void SetOnTouchListener(IOnTouchListener listener)
        {
        }

        // Runs the Click handlers; true when there was one.
        public virtual bool PerformClick()
        {
            bool handled = Click != null;
            Click?.Invoke(this, EventArgs.Empty);
            return handled;
        }

        // A clickable view takes the touch, and a release clicks it.
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!(Clickable || Click != null))
            {
                return false;
            }
            if (Enabled && e.Action == MotionEventActions.Up)
            {
                PerformClick();
            }
            return true;
        }

        public virtual bool CanScrollHorizontally(int direction) => false;

        public bool RequestFocus()
        {
            if (!Focusable || !Enabled || Visibility != ViewStates.Visible)
            {
                return false;
            }
            Window window = FindWindow();
            if (window != null)
            {
                window.Focus(this);
            }
            else
            {
                SetFocused(true);
            }
            return true;
        }

        public void ClearFocus()
        {
            if (!IsFocused)
            {
                return;
            }
            Window window = FindWindow();
            if (window != null && window.CurrentFocus == this)
            {
                window.Focus(null);
            }
            else
            {
                SetFocused(false);
            }
        }

        internal void SetFocused(bool focused)
        {
            if (IsFocused == focused)
            {
                return;
            }
            IsFocused = focused;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(focused));
        }

        /// <summary>
        /// Here the rectangle is only moved by each ancestor's position. Android also takes
        /// scrolling into account, clips the rectangle to every parent's bounds, and returns false
        /// when nothing of it is left.
        /// </summary>
        public bool GetGlobalVisibleRect(Rect r)
        {
            int left = Left, top = Top;
            for (IViewParent parent = Parent; parent is View view; parent = view.Parent)
            {
                left += view.Left;
                top += view.Top;
            }
            r.Set(left, top, left + Width, top + Height);
            return Visibility == ViewStates.Visible && Width > 0 && Height > 0;
        }

        protected virtual void OnFinishInflate()
        {
        }

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }

        internal void FinishInflate() => OnFinishInflate();

        internal virtual void DispatchAttachedToWindow()
        {
            IsAttachedToWindow = true;
            OnAttachedToWindow();
        }

        internal virtual void DispatchDetachedFromWindow()
        {
            if (IsFocused)
            {
                ClearFocus();
            }
            OnDetachedFromWindow();
            IsAttachedToWindow = false;
        }

        internal Window FindWindow() => (RootView as DecorView)?.Window;

        private void ApplyViewAttributes(IAttributeSet attrs)
        {
            if (attrs == null)
            {
                return;
            }
            int id = ResourceTable.ReferenceId(attrs.AndroidRaw("id"));
            if (id != 0)
            {
                Id = id;
            }
            if (attrs.Android("tag") is string tag)
            {
                Tag = tag;
            }
            Visibility = attrs.Android("visibility") switch { "invisible" => ViewStates.Invisible, "gone" => ViewStates.Gone, _ => ViewStates.Visible };
            Alpha = ResourceTable.ParseFloat(attrs.AndroidRaw("alpha"), 1f);
            Enabled = ResourceTable.ParseBool(attrs.AndroidRaw("enabled"), true);
            Clickable = ResourceTable.ParseBool(attrs.AndroidRaw("clickable"), false);
            Focusable = ResourceTable.ParseBool(attrs.AndroidRaw("focusable"), false);
            ContentDescription = attrs.Android("contentDescription");
            string background = attrs.AndroidRaw("background");
            int backgroundId = ResourceTable.ReferenceId(background);
            int? backgroundColor = ResourceTable.ParseColor(background);
            if (backgroundColor.HasValue)
            {
                Background = new ColorDrawable(new Color(backgroundColor.Value));
            }
            else if (backgroundId != 0)
            {
                SetBackgroundResource(backgroundId);
            }
            int padding = (int)(ResourceTable.ParseDimension(attrs.AndroidRaw("padding")) ?? 0);
            // Here a side's own padding attribute overrides android:padding. On Android,
            // android:padding overrides the per-side values whenever it is given.
            SetPadding(Dimension(attrs, "paddingLeft", "paddingStart", padding), Dimension(attrs, "paddingTop", null, padding),
                Dimension(attrs, "paddingRight", "paddingEnd", padding), Dimension(attrs, "paddingBottom", null, padding));
        }

        internal static int Dimension(IAttributeSet attrs, string name, string alternative, int defaultValue)
        {
            float? value = ResourceTable.ParseDimension(attrs.AndroidRaw(name)) ?? ResourceTable.ParseDimension(alternative == null ? null : attrs.AndroidRaw(alternative));
            return value.HasValue ? (int)Math.Round(value.Value) : defaultValue;
        }

        [Register("android/view/View$OnTouchListener", "", "")]
        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public class LongClickEventArgs : EventArgs
        {
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }
    }
}
