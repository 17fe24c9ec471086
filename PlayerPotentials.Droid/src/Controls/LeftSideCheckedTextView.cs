/*
 * Defines a CheckedTextView subtype with no behavior of its own; every constructor only forwards
 * to the base class, so it serves as a separately named control type.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace PlayerPotentials.Droid.Controls
{
    public class LeftSideCheckedTextView : CheckedTextView
    {
        /// <summary>
        /// Used by the Xamarin runtime when wrapping an existing Java instance.
        /// </summary>
        protected LeftSideCheckedTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        public LeftSideCheckedTextView(Context context) : base(context)
        {
        }

        public LeftSideCheckedTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public LeftSideCheckedTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs,
            defStyleAttr)
        {
        }

        public LeftSideCheckedTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(
            context, attrs, defStyleAttr, defStyleRes)
        {
        }
    }
}
