// Stand-in for AndroidX's ViewPager: holds its adapter and the current page, and takes horizontal
// drags while there are pages to move to.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
    [Register("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
    public class ViewPager : ViewGroup
    {
        private PagerAdapter _adapter;
        private int _currentItem;

        public ViewPager(Context context) : this(context, null, 0, 0)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PagerAdapter Adapter
        {
            get => _adapter;
            set
            {
                _adapter = value;
                _currentItem = 0;
            }
        }

        public int OffscreenPageLimit { get; set; } = 1;

        public int CurrentItem
        {
            get => _currentItem;
            set => SetCurrentItem(value, true);
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        // Kept within the adapter's pages.
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            int count = _adapter?.Count ?? 0;
            int page = count == 0 ? 0 : Math.Clamp(item, 0, count - 1);
            if (page != _currentItem)
            {
                _currentItem = page;
                PageSelected?.Invoke(this, new PageSelectedEventArgs(page));
            }
        }

        public override bool OnTouchEvent(MotionEvent ev) => (_adapter?.Count ?? 0) > 0;

        public override bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public override bool CanScrollHorizontally(int direction)
        {
            int count = _adapter?.Count ?? 0;
            return direction < 0 ? _currentItem > 0 : direction > 0 && _currentItem < count - 1;
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }
    }

    [Register("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new Java.Lang.RuntimeException("Required method instantiateItem was not overridden");

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
        }

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

        public virtual void NotifyDataSetChanged()
        {
        }
    }
}
