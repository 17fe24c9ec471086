/*
 * Builds a compound view that inflates a layout holding a title TextView and a Syncfusion range
 * slider, styles the slider for whole-number steps, and reads a title, a minimum, a maximum and a
 * text-label flag from XML attributes. Every constructor runs Initialize first, so the child views
 * exist before InitializeAttributes writes to them. The JNI-handle constructor only inflates and
 * styles, so it leaves the title, bounds and RangeLimits unset. RangeLimits records the XML
 * bounds, and the slider carries the same bounds as Minimum and Maximum.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Syncfusion.Sfrangeslider;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Droid.Helpers;
using PlayerPotentials.Localization;

namespace PlayerPotentials.Droid.Controls
{
    public class AttributeQueryButtonView : LinearLayout, IHasRange<int>
    {
        /// <summary>
        /// Public child views found in the inflated layout; callers read and change them directly.
        /// </summary>
        public TextView TextViewAttribute;
        public SfRangeSlider RangeSlider;
        public LinearLayout ContentWrapper;

        /// <summary>
        /// Assigned only when an attribute set is supplied, from the same minimum and maximum given
        /// to the slider.
        /// </summary>
        public Range<int> RangeLimits { get; set; }

        public Range<int> Range { get; set; }

        protected AttributeQueryButtonView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize();
        }

        public AttributeQueryButtonView(Context context) : base(context)
        {
            Initialize();
            InitializeAttributes(context, null);
        }

        public AttributeQueryButtonView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
            InitializeAttributes(context, attrs);
        }

        public AttributeQueryButtonView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
            InitializeAttributes(context, attrs);
        }

        public AttributeQueryButtonView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
            InitializeAttributes(context, attrs);
        }

        public bool IsEnabled { get; set; }

        private void Initialize()
        {
            // With attachToRoot true the layout's views become children of this LinearLayout, so
            // the FindViewById calls below resolve inside it.
            var view = LayoutInflater.From(Context).Inflate(Resource.Layout.view_attribute_query, this, true);
            
            TextViewAttribute = view.FindViewById<TextView>(Resource.Id.textViewAttribute);
            RangeSlider = view.FindViewById<SfRangeSlider>(Resource.Id.rangeSlider);
            ContentWrapper = view.FindViewById<LinearLayout>(Resource.Id.contentWrapper);

            RangeSlider.ShowRange = true;
            // A tick and step of 1 with snapping to ticks keep both thumbs on whole numbers,
            // matching the int range.
            RangeSlider.TickFrequency = 1;
            RangeSlider.StepFrequency = 1;
            RangeSlider.SnapsTo = SnapsTo.Ticks;
            RangeSlider.ThumbSize = 16;
            RangeSlider.ShowValueLabel = true;
            RangeSlider.ValuePlacement = ValuePlacement.ValuePlacement_OnThumb;
            RangeSlider.TickPlacement = TickPlacement.Both;
            RangeSlider.TrackStroke = 4;
            RangeSlider.TrackSelectionStroke = 4;
            RangeSlider.ToolTipPlacement = ToolTipPlacement.ToolTipPlacement_BothSides;
            RangeSlider.TrackColor = AndroidHelper.GetAndroidColor(Context, Resource.Color.lowLightComment);
            RangeSlider.TrackSelectionColor = AndroidHelper.GetAndroidColor(Context, Resource.Color.mediumLightComment);
            RangeSlider.KnobColor = AndroidHelper.GetAndroidColor(Context, Resource.Color.secondaryHighLight);
        }

        private void SetTitle(string title)
        {
            // A null, empty or whitespace title is shown as empty text.
            TextViewAttribute.Text = string.IsNullOrWhiteSpace(title) ? string.Empty : title;
        }

        private void SetMin(int minValue)
        {
            RangeSlider.Minimum = minValue;
        }

        private void SetMax(int maxValue)
        {
            RangeSlider.Maximum = maxValue;
        }

        private void InitializeAttributes(Context context, IAttributeSet attributeSet)
        {
            // Views created in code have no attribute set, so they get no title, keep the slider's
            // own bounds and leave RangeLimits unset.
            if (attributeSet == null)
                return;

            var ta = context.ObtainStyledAttributes(attributeSet, Resource.Styleable.AttributeQueryButton);
            string labelText = ta.GetString(Resource.Styleable.AttributeQueryButton_aqbTitle);
            // A missing bound defaults to 0, so a view with neither attribute gets a 0..0 range.
            int minValue = ta.GetInteger(Resource.Styleable.AttributeQueryButton_aqbMinimumValue, 0);
            int maxValue = ta.GetInteger(Resource.Styleable.AttributeQueryButton_aqbMaximumValue, 0);
            bool useTextSlider = ta.GetBoolean(Resource.Styleable.AttributeQueryButton_aqbUseTextSlider, false);

            RangeLimits = new Range<int>(minValue, maxValue, TypeCode.Int32);

            if (useTextSlider)
            {
                // Pairs slider values 1, 2 and 3 with localized texts that are shown in place of
                // the numbers.
                RangeSlider.CustomLabels = new System.Collections.Generic.List<Items>
                {
                    new Items { Value = 1, Label = LanguageResource.Player_Low },
                    new Items { Value = 2, Label = LanguageResource.Player_Medium },
                    new Items { Value = 3, Label = LanguageResource.Player_High }
                };
                RangeSlider.ShowCustomLabel = true;
            }

            SetTitle(labelText);
            SetMin(minValue);
            SetMax(maxValue);

            // Returns the TypedArray to the system pool, so it must come after the last read from
            // ta.
            ta.Recycle();
        }
    }
}
