// Stand-in for Mono.Android's android.widget layouts: view groups whose children get the layout
// parameters of their kind (nothing is measured or placed; there is no screen).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : this(context, null, 0, 0)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) => new LayoutParams(p);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        [Register("android/widget/FrameLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                Gravity = Views.Gravity.Parse(attrs?.Android("layout_gravity"));
            }

            public GravityFlags Gravity { get; set; }
        }
    }

    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : this(context, null, 0, 0)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Orientation Orientation { get; set; }
        public GravityFlags Gravity { get; private set; }

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
        {
            return Orientation == Orientation.Horizontal
                ? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent)
                : new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
        }

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) => new LayoutParams(p);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        private void Read(IAttributeSet attrs)
        {
            Orientation = attrs?.Android("orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
            Gravity = Views.Gravity.Parse(attrs?.Android("gravity"));
        }

        [Register("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams linear)
                {
                    Weight = linear.Weight;
                    Gravity = linear.Gravity;
                }
            }

            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                Weight = Content.Res.ResourceTable.ParseFloat(attrs?.AndroidRaw("layout_weight"), 0f);
                Gravity = Views.Gravity.Parse(attrs?.Android("layout_gravity"));
            }

            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }

    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : this(context, null, 0, 0)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public GravityFlags Gravity { get; private set; }

        /// <summary>
        /// Unlike Android, the argument is not masked to its horizontal bits, so a vertical flag
        /// passed in, such as CenterVertical, stays set in Gravity.
        /// </summary>
        public void SetHorizontalGravity(GravityFlags horizontalGravity) => Gravity = (Gravity & ~GravityFlags.FillHorizontal & ~GravityFlags.Start & ~GravityFlags.End) | horizontalGravity;

        public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new LayoutParams(Context, attrs);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) => new LayoutParams(p);

        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        private void Read(IAttributeSet attrs) => Gravity = Views.Gravity.Parse(attrs?.Android("gravity"));

        [Register("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
            }

            /// <summary>
            /// Only size and margins are read; relative placement attributes such as layout_below
            /// or layout_alignParentTop, which Android turns into rules, are ignored in this stub.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
            }
        }
    }

    [Register("android/widget/RadioGroup", DoNotGenerateAcw = true)]
    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context)
        {
        }

        public int CheckedRadioButtonId { get; private set; } = NoId;

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        /// <summary>
        /// An id with no RadioButton found does nothing here; Android still unchecks the current
        /// button and records the id as checked.
        /// </summary>
        public void Check(int id)
        {
            if (id == NoId)
            {
                ClearCheck();
            }
            else if (FindViewById(id) is RadioButton button)
            {
                button.Checked = true;
            }
        }

        public void ClearCheck()
        {
            if (CheckedRadioButtonId != NoId && FindViewById(CheckedRadioButtonId) is RadioButton button)
            {
                button.Checked = false;
            }
            SetCheckedId(NoId);
        }

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            base.AddView(child, index, @params);
            if (child is RadioButton button)
            {
                if (button.Checked)
                {
                    OnButtonChecked(button);
                }
                // The handler is never unsubscribed, so a button removed from the group still
                // unchecks this group's buttons when it is checked; Android drops its listener
                // when the child is removed.
                button.CheckedChange += (sender, args) =>
                {
                    if (args.IsChecked)
                    {
                        OnButtonChecked(button);
                    }
                };
            }
        }

        // Checking one button unchecks the others.
        private void OnButtonChecked(RadioButton button)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                if (GetChildAt(i) is RadioButton other && other != button && other.Checked)
                {
                    other.Checked = false;
                }
            }
            // A button without an id reports NoId here; Android gives such a child a generated id
            // when it is added.
            SetCheckedId(button.Id);
        }

        private void SetCheckedId(int id)
        {
            if (CheckedRadioButtonId == id)
            {
                return;
            }
            CheckedRadioButtonId = id;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(id));
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId)
            {
                CheckedId = checkedId;
            }

            public int CheckedId { get; }
        }
    }
}
