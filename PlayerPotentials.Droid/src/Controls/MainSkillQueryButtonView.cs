/*
 * Builds a labeled min/max input row from an inflated layout and exposes the entered bounds as
 * comparable ranges. Each constructor inflates the child views first, then reads XML attributes.
 * These set the title, the allowed limits, the current range, the data type, input length limits
 * and field widths. The data type decides whether bounds are parsed as integers or decimals or
 * kept as strings, and one Range object is shared by the watchers on both fields.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Droid.Controls
{
    public class MainSkillQueryButtonView: RelativeLayout, IHasRange<IComparable>
    {
        /// <summary>
        /// Assigned by Initialize from the inflated layout; null before it runs.
        /// </summary>
        public TextView TextViewAttribute;
        public EditText EditTextAttributeMin;
        public EditText EditTextAttributeMax;
        public RelativeLayout ContentWrapper;
        public Range<IComparable> RangeLimits { get; set; }
        public Range<IComparable> Range { get; set; }
        /// <summary>
        /// Defaults to Int when the XML gives no data_type.
        /// </summary>
        public DataType DataType;

        /// <summary>
        /// Inflates the children but reads no attributes, so ranges stay unset and DataType keeps
        /// its enum default.
        /// </summary>
        protected MainSkillQueryButtonView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
            Initialize();
        }

        public MainSkillQueryButtonView(Context context) : base(context)
        {
            // Initialize must run first because InitializeAttributes writes into the views it
            // looks up.
            Initialize();
            InitializeAttributes(context, null);
        }

        public MainSkillQueryButtonView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
            InitializeAttributes(context, attrs);
        }

        public MainSkillQueryButtonView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs,
            defStyleAttr)
        {
            Initialize();
            InitializeAttributes(context, attrs);
        }

        public MainSkillQueryButtonView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(
            context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
            InitializeAttributes(context, attrs);
        }

        private void Initialize()
        {
            // With attachToRoot true, Inflate returns this control, so the FindViewById calls
            // search its new children.
            var view = LayoutInflater.From(Context).Inflate(Resource.Layout.skill_query_button_view, this, true);
            TextViewAttribute = view.FindViewById<TextView>(Resource.Id.attribute_name);
            EditTextAttributeMin = view.FindViewById<EditText>(Resource.Id.min_value);
            EditTextAttributeMax = view.FindViewById<EditText>(Resource.Id.max_value);
            ContentWrapper = view.FindViewById<RelativeLayout>(Resource.Id.content_wrapper);
            
        }


        private void SetTitle(string title)
        {
            // Null or whitespace titles become empty text.
            TextViewAttribute.Text = string.IsNullOrWhiteSpace(title) ? string.Empty : title;
        }

        private void SetMin(IComparable minValue)
        {
            // Also copies the value into the hint so the default shows when the field is cleared.
            EditTextAttributeMin.Text = minValue.ToString();
            EditTextAttributeMin.Hint = EditTextAttributeMin.Text;
        }

        private void SetMax(IComparable maxValue)
        {
            EditTextAttributeMax.Text = maxValue.ToString();
            EditTextAttributeMax.Hint = EditTextAttributeMax.Text;
        }

        private void InitializeAttributes(Context context, IAttributeSet attributeSet)
        {
            if (attributeSet == null)
            {
                return;
            }
            
            var attributes = context.ObtainStyledAttributes(attributeSet, Resource.Styleable.MainSkillQueryButton);
            
            var title = attributes.GetString(Resource.Styleable.MainSkillQueryButton_title);
            var min = attributes.GetString(Resource.Styleable.MainSkillQueryButton_min);
            var max = attributes.GetString(Resource.Styleable.MainSkillQueryButton_max);
            var rangeMin = attributes.GetString(Resource.Styleable.MainSkillQueryButton_range_min);
            
            // A missing actual_min falls back to range_min and a missing actual_max to max.
            var actualMin = attributes.GetString(Resource.Styleable.MainSkillQueryButton_actual_min) ?? rangeMin;
            var actualMax = attributes.GetString(Resource.Styleable.MainSkillQueryButton_actual_max) ?? max;
            // Read as a float defaulting to 50, it is used below only as a field width in pixels.
            var rangeMax = attributes.GetFloat(Resource.Styleable.MainSkillQueryButton_range_max, 50);
            DataType = (DataType) attributes.GetInt(Resource.Styleable.MainSkillQueryButton_data_type, (int) DataType.Int);

            //Set ranges
            switch (DataType)
            {
                case DataType.Int:
                    // Convert turns a null string into 0, so an absent min gives a range starting
                    // at 0; non-numeric text throws.
                    RangeLimits = new Range<IComparable>(Convert.ToInt32(actualMin), Convert.ToInt32(actualMax));
                    Range = new Range<IComparable>(Convert.ToInt32(min), Convert.ToInt32(max));
                    break;
                case DataType.Decimal:
                    RangeLimits = new Range<IComparable>(Convert.ToDecimal(actualMin), Convert.ToDecimal(actualMax));
                    Range = new Range<IComparable>(Convert.ToDecimal(min), Convert.ToDecimal(max));
                    break;
                case DataType.String:
                    // String ranges keep the raw attribute values, nulls included.
                    RangeLimits = new Range<IComparable>(actualMin, actualMax);
                    Range = new Range<IComparable>(min, max);
                    break;
            }
            
            switch (DataType)
            {
                //Set length filters
                case DataType.Int:
                case DataType.Decimal:
                    // Decimal ranges still take their length from the whole part of actualMax.
                    EditTextAttributeMin.SetFilters(new IInputFilter[] {new InputFilterLengthFilter(GetCharactersLengthIncludingThousandSeparators((int) Convert.ToDecimal(actualMax)))});
                    // The length limit is actualMax's digit count plus room for its thousand
                    // separators.
                    EditTextAttributeMax.SetFilters(new IInputFilter[] {new InputFilterLengthFilter(GetCharactersLengthIncludingThousandSeparators((int) Convert.ToDecimal(actualMax)))});
                    break;
                case DataType.String:
                    EditTextAttributeMin.SetFilters(new IInputFilter[] {new InputFilterLengthFilter(5)});
                    EditTextAttributeMax.SetFilters(new IInputFilter[] {new InputFilterLengthFilter(5)});
                    break;
            }

            // Each field gets its own watcher, and both watchers hold the same Range instance
            // built above.
            EditTextAttributeMin.AddTextChangedListener(new TextWatcher(EditTextAttributeMin, Range));
            EditTextAttributeMax.AddTextChangedListener(new TextWatcher(EditTextAttributeMax, Range));
            var layoutParams = (LinearLayout.LayoutParams) EditTextAttributeMin.LayoutParameters;
            // The width comes from rangeMax; the same params object is then given to the max
            // field, so both fields share one width.
            layoutParams.Width = Convert.ToInt32(rangeMax);
            EditTextAttributeMin.LayoutParameters = layoutParams;

            EditTextAttributeMin.LayoutParameters!.Width = Convert.ToInt32(rangeMax);
            EditTextAttributeMax.LayoutParameters = layoutParams;

            SetTitle(title);
            // A missing min or max shows as empty text and an empty hint.
            SetMin(min ?? string.Empty);
            SetMax(max ?? string.Empty);
            
            // Recycle returns the TypedArray to the system pool, so it has to follow the last
            // attribute read.
            attributes.Recycle();
        }

        /// <summary>
        /// Adds one separator per full group of three digits after the first: 1000 has 4 digits
        /// plus (4-1)/3 = 1, giving 5; 999999 gives 6 + 1 = 7; 1000000 gives 7 + 2 = 9.
        /// </summary>
        private int GetCharactersLengthIncludingThousandSeparators(int value)
        {
            var charLength = value.ToString().Length;
            var charLengthWithSeparator = charLength + (charLength - 1) / 3;
            return charLengthWithSeparator;
        }

        public bool Validate()
        {
            EditTextAttributeMin.Error =  Html.FromHtml("<font color='black'>Cannot be Empty</font>").ToString();
            
            return false;
        }




    }
}
