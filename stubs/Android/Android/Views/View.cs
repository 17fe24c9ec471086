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
        IViewParent Parent { get; }
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        private IOnClickListener _clickListener;
        private IOnLongClickListener _longClickListener;
        private IOnTouchListener _touchListener;

        public View(Context context) : this(context, null, 0, 0)
        {
        }

        public View(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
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
        public bool LongClickable { get; set; }
        public bool Focusable { get; set; }
        public bool Selected { get; set; }
        public bool Activated { get; set; }
        public string ContentDescription { get; set; }
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public Drawable Background { get; set; }
        public IViewParent Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public bool IsFocused { get; private set; }
        public bool IsAttachedToWindow { get; private set; }

        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }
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
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public void Layout(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetBackgroundResource(int resid) => Background = resid == 0 ? null : Resources.Shared.GetDrawable(resid);

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public View FindViewWithTag(Java.Lang.Object tag) => tag == null ? null : FindViewWithTagTraversal(tag);

        internal virtual View FindViewTraversal(int id) => id == Id ? this : null;

        internal virtual View FindViewWithTagTraversal(Java.Lang.Object tag) => tag.Equals(Tag) ? this : null;

        public void SetOnClickListener(IOnClickListener listener)
        {
            _clickListener = listener;
            Clickable |= listener != null;
        }

        public void SetOnLongClickListener(IOnLongClickListener listener)
        {
            _longClickListener = listener;
            LongClickable |= listener != null;
        }

        public void SetOnTouchListener(IOnTouchListener listener) => _touchListener = listener;

        // Runs the click listener and Click handlers; true when there was one.
        public virtual bool PerformClick()
        {
            bool handled = _clickListener != null || Click != null;
            _clickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return handled;
        }

        public virtual bool PerformLongClick()
        {
            bool handled = _longClickListener?.OnLongClick(this) ?? false;
            if (LongClick != null)
            {
                var args = new LongClickEventArgs(true);
                LongClick(this, args);
                handled |= args.Handled;
            }
            return handled;
        }

        // The touch listener and Touch handlers see the event first; unhandled, it goes to OnTouchEvent.
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (Enabled && _touchListener != null && _touchListener.OnTouch(this, e))
            {
                return true;
            }
            if (Enabled && Touch != null)
            {
                var args = new TouchEventArgs(true, e);
                Touch(this, args);
                if (args.Handled)
                {
                    return true;
                }
            }
            return OnTouchEvent(e);
        }

        // A clickable view takes the touch, and a release clicks it.
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!(Clickable || Click != null || _clickListener != null))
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

        public virtual bool CanScrollVertically(int direction) => false;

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

        public virtual void Draw(Canvas canvas) => OnDraw(canvas);

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        public void Invalidate()
        {
        }

        public void RequestLayout()
        {
        }

        public bool Post(Action action) => new Handler().Post(action);

        public bool PostDelayed(Action action, long delayMillis) => new Handler().PostDelayed(action, delayMillis);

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
            SetPadding(Dimension(attrs, "paddingLeft", "paddingStart", padding), Dimension(attrs, "paddingTop", null, padding),
                Dimension(attrs, "paddingRight", "paddingEnd", padding), Dimension(attrs, "paddingBottom", null, padding));
        }

        internal static int Dimension(IAttributeSet attrs, string name, string alternative, int defaultValue)
        {
            float? value = ResourceTable.ParseDimension(attrs.AndroidRaw(name)) ?? ResourceTable.ParseDimension(alternative == null ? null : attrs.AndroidRaw(alternative));
            return value.HasValue ? (int)Math.Round(value.Value) : defaultValue;
        }

        [Register("android/view/View$OnClickListener", "", "")]
        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        [Register("android/view/View$OnLongClickListener", "", "")]
        public interface IOnLongClickListener : IJavaObject
        {
            bool OnLongClick(View v);
        }

        [Register("android/view/View$OnTouchListener", "", "")]
        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }
            public MotionEvent Event { get; }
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
