/*
 * Wraps ViewPager with a SwipeLocked switch that comes from the swipeLocked XML attribute or is
 * set in code. While locked, touch handling, touch interception and horizontal scroll checks all
 * report false, so user swipes cannot change pages.
 */
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace PlayerPotentials.Droid.Controls
{
    public class LockableViewPager : ViewPager {
        public bool SwipeLocked { get; set; }
    
        public LockableViewPager(Context context) : base(context)
        {
            InitializeAttributes(context, null);
        }

        public LockableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitializeAttributes(context, attrs);
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            // Checking SwipeLocked first short-circuits, so the base pager never sees the event
            // while locked.
            return !SwipeLocked && base.OnTouchEvent(ev);
        }

        public override bool OnInterceptTouchEvent(MotionEvent e)
        {
            return !SwipeLocked && base.OnInterceptTouchEvent(e);
        }

        public override bool CanScrollHorizontally(int direction)
        {
            return !SwipeLocked && base.CanScrollHorizontally(direction);
        }
        
        /// <summary>
        /// A null attribute set, as from the code-only constructor, leaves SwipeLocked at its false
        /// default.
        /// </summary>
        private void InitializeAttributes(Context context, IAttributeSet attributeSet)
        {
            if (attributeSet == null)
            {
                return;
            }
            
            var attributes = context.ObtainStyledAttributes(attributeSet, Resource.Styleable.LockableViewPager);
            SwipeLocked = attributes.GetBoolean(Resource.Styleable.LockableViewPager_swipeLocked, false);
            
        }
    }
}
