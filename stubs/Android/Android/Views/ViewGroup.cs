// Stand-in for Mono.Android's android.view.ViewGroup: a view holding child views, each with the
// layout parameters its parent kind gives it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public void AddView(View child) => AddView(child, -1);

        public void AddView(View child, int index) => AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams());

        public void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null)
            {
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            }
            child.LayoutParameters = CheckLayoutParams(@params) ? @params : GenerateLayoutParams(@params);
            child.Parent = this;
            // An index below zero appends, as on Android; an index past the end also appends here,
            // where Android throws IndexOutOfBoundsException.
            _children.Insert(index < 0 || index > _children.Count ? _children.Count : index, child);
            // OnViewAdded runs before the child is attached to the window here; Android dispatches
            // the attach first and then calls onViewAdded.
            OnViewAdded(child);
            if (IsAttachedToWindow)
            {
                child.DispatchAttachedToWindow();
            }
        }

        public virtual void RemoveView(View view)
        {
            int index = _children.IndexOf(view);
            if (index >= 0)
            {
                RemoveViewAt(index);
            }
        }

        public virtual void RemoveViewAt(int index)
        {
            View child = _children[index];
            if (child.IsAttachedToWindow)
            {
                child.DispatchDetachedFromWindow();
            }
            _children.RemoveAt(index);
            child.Parent = null;
            OnViewRemoved(child);
        }

        public virtual void RemoveAllViews()
        {
            while (_children.Count > 0)
            {
                RemoveViewAt(_children.Count - 1);
            }
        }

        public virtual void OnViewAdded(View child)
        {
        }

        public virtual void OnViewRemoved(View child)
        {
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        protected virtual LayoutParams GenerateLayoutParams(LayoutParams p) => p;

        protected virtual bool CheckLayoutParams(LayoutParams p) => p != null;

        internal override View FindViewTraversal(int id)
        {
            if (id == Id)
            {
                return this;
            }
            foreach (View child in _children)
            {
                View found = child.FindViewTraversal(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal override View FindViewWithTagTraversal(Java.Lang.Object tag)
        {
            if (tag.Equals(Tag))
            {
                return this;
            }
            foreach (View child in _children)
            {
                View found = child.FindViewWithTagTraversal(tag);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal override void DispatchAttachedToWindow()
        {
            base.DispatchAttachedToWindow();
            foreach (View child in _children.ToArray())
            {
                child.DispatchAttachedToWindow();
            }
        }

        internal override void DispatchDetachedFromWindow()
        {
            foreach (View child in _children.ToArray())
            {
                child.DispatchDetachedFromWindow();
            }
            base.DispatchDetachedFromWindow();
        }

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height)
            {
            }

            // Reads android:layout_width and layout_height (wrap_content when missing).
            public LayoutParams(Context c, IAttributeSet attrs)
            {
                Width = Size(attrs?.Android("layout_width"));
                Height = Size(attrs?.Android("layout_height"));
            }

            public int Width { get; set; }
            public int Height { get; set; }

            private static int Size(string value)
            {
                switch (value)
                {
                    case "match_parent":
                    case "fill_parent":
                        return MatchParent;
                    case null:
                    case "wrap_content":
                        return WrapContent;
                    default:
                        // A value that ParseDimension cannot read also falls back to wrap_content
                        // in this stub; on Android a missing layout_width or layout_height throws
                        // instead of defaulting.
                        return (int)Math.Round(ResourceTable.ParseDimension(value) ?? WrapContent);
                }
            }
        }

        [Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams margins)
                {
                    SetMargins(margins.LeftMargin, margins.TopMargin, margins.RightMargin, margins.BottomMargin);
                }
            }

            public MarginLayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                if (attrs == null)
                {
                    return;
                }
                int margin = Dimension(attrs, "layout_margin", null, 0);
                int horizontal = Dimension(attrs, "layout_marginHorizontal", null, margin);
                int vertical = Dimension(attrs, "layout_marginVertical", null, margin);
                SetMargins(Dimension(attrs, "layout_marginLeft", "layout_marginStart", horizontal), Dimension(attrs, "layout_marginTop", null, vertical),
                    Dimension(attrs, "layout_marginRight", "layout_marginEnd", horizontal), Dimension(attrs, "layout_marginBottom", null, vertical));
            }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }
}
