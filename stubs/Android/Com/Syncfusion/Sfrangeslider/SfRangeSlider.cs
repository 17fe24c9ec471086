// Stand-in for Syncfusion's SfRangeSlider: a view that holds the bounds, steps and look settings the
// app gives it (nothing here moves its range).
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.Syncfusion.Sfrangeslider
{
    public enum SnapsTo
    {
        Ticks
    }

    public enum ValuePlacement
    {
        ValuePlacement_OnThumb
    }

    public enum TickPlacement
    {
        Both
    }

    public enum ToolTipPlacement
    {
        ToolTipPlacement_BothSides
    }

    public class Items
    {
        public double Value { get; set; }
        public string Label { get; set; }
    }

    [Register("com/syncfusion/sfrangeslider/SfRangeSlider", DoNotGenerateAcw = true)]
    public class SfRangeSlider : View
    {
        public SfRangeSlider(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        /// <summary>
        /// This view only stores the values it is given; it overrides no drawing or touch handling,
        /// so unlike Syncfusion's control it shows nothing and never moves its range.
        /// </summary>
        public SfRangeSlider(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public double Minimum { get; set; }
        public double Maximum { get; set; } = 100;
        public double TickFrequency { get; set; } = 1;
        public double StepFrequency { get; set; } = 1;
        public SnapsTo SnapsTo { get; set; }
        public bool ShowRange { get; set; }
        public bool ShowValueLabel { get; set; }
        public bool ShowCustomLabel { get; set; }
        public IList<Items> CustomLabels { get; set; }
        public double ThumbSize { get; set; }
        public double TrackStroke { get; set; }
        public double TrackSelectionStroke { get; set; }
        public ValuePlacement ValuePlacement { get; set; }
        public TickPlacement TickPlacement { get; set; }
        public ToolTipPlacement ToolTipPlacement { get; set; }
        public Color TrackColor { get; set; }
        public Color TrackSelectionColor { get; set; }
        public Color KnobColor { get; set; }
    }
}
