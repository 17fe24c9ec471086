/*
 * Builds a compound view from the menu_button layout, with a title, a detail line and an inner
 * container for the background, all filled from XML attributes. Each constructor inflates first so
 * the child fields exist, then applies the attributes when an attribute set is present. The
 * JNI-handle constructor only inflates.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace PlayerPotentials.Droid.Controls
{
    public class MenuButtonView : RelativeLayout
    {
        public TextView tvTitle;
        public TextView tvDetail;
        public RelativeLayout rlLayout;
        
        protected MenuButtonView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize();
        }

        public MenuButtonView(Context context) : base(context)
        {
            Initialize();
            InitializeAttributes(context, null);
        }

        public MenuButtonView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
            InitializeAttributes(context, attrs);
        }

        public MenuButtonView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
            InitializeAttributes(context, attrs);
        }

        public MenuButtonView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
            InitializeAttributes(context, attrs);
        }

        private void Initialize()
        {
            // With attachToRoot true the layout is added under this RelativeLayout, and the three
            // lookups then resolve inside it.
            var view = LayoutInflater.From(Context).Inflate(Resource.Layout.menu_button, this, true);
            tvTitle = view.FindViewById<TextView>(Resource.Id.tvTitle);
            tvDetail = view.FindViewById<TextView>(Resource.Id.tvDetail);
            rlLayout = view.FindViewById<RelativeLayout>(Resource.Id.rlMenuButton);
        }

        private void SetTitle(string title)
        {
            // A blank or whitespace title is shown as empty text rather than as the raw value.
            if (string.IsNullOrWhiteSpace(title))
            {
                tvTitle.Text = string.Empty;
                return;
            }

            tvTitle.Text = title;
        }

        private void SetDetail(string detail)
        {
            // Unlike the title, the detail is assigned as read, so an absent attribute passes null
            // straight to the TextView.
            tvDetail.Text = detail;
        }

        private void SetBackground(int resId)
        {
            rlLayout.SetBackgroundResource(resId);
        }
        
        private void InitializeAttributes(Context context, IAttributeSet attributeSet)
        {
            // Without an attribute set nothing is applied: the texts stay as the layout defines
            // them and no background is set.
            if (attributeSet != null)
            {
                TypedArray ta = context.ObtainStyledAttributes(attributeSet, Resource.Styleable.MenuButton);

                string labelText = ta.GetString(Resource.Styleable.MenuButton_menuLabel);
                string detailText = ta.GetString(Resource.Styleable.MenuButton_menuDetail);
                // Reads android:background as a resource id and falls back to the white
                // rounded-border drawable when it is absent. The background is applied to the
                // inner layout, not to this view.
                int background = ta.GetResourceId(Resource.Styleable.MenuButton_android_background, Resource.Drawable.shared_rounded_border_button_white);

                SetTitle(labelText);
                SetDetail(detailText);
                SetBackground(background);

                // Returns the TypedArray to the pool after all three reads.
                ta.Recycle();
            }
        }
    }
}
