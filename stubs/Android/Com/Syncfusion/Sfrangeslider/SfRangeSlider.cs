// Stand-in for Syncfusion's SfRangeSlider: a range (Start..End) within Minimum..Maximum, snapped to
// the step or tick frequency as asked, with the look settings the app gives it.
using System;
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
        None,
        StepValues,
        Ticks
    }

    public enum ValuePlacement
    {
        ValuePlacement_BottomRight,
        ValuePlacement_TopLeft,
        ValuePlacement_OnThumb
    }

    public enum TickPlacement
    {
        None,
        BottomRight,
        TopLeft,
        Inline,
        Both
    }

    public enum ToolTipPlacement
    {
        ToolTipPlacement_None,
        ToolTipPlacement_BottomRight,
        ToolTipPlacement_TopLeft,
        ToolTipPlacement_BothSides
    }

    public class Items
    {
        public double Value { get; set; }
        public string Label { get; set; }
    }

    public class RangeChangedEventArgs : EventArgs
    {
        public RangeChangedEventArgs(double start, double end)
        {
            Start = start;
            End = end;
        }

        public double Start { get; }
        public double End { get; }
    }

    [Register("com/syncfusion/sfrangeslider/SfRangeSlider", DoNotGenerateAcw = true)]
    public class SfRangeSlider : View
    {
        private double _start;
        private double _end;

        public SfRangeSlider(Context context) : this(context, null, 0, 0)
        {
        }

        public SfRangeSlider(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public SfRangeSlider(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public SfRangeSlider(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected SfRangeSlider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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

        public double Start
        {
            get => _start;
            set => SetRange(value, Math.Max(value, _end));
        }

        public double End
        {
            get => _end;
            set => SetRange(Math.Min(_start, value), value);
        }

        public event EventHandler<RangeChangedEventArgs> RangeChanged;

        private void SetRange(double start, double end)
        {
            start = Snap(start);
            end = Snap(end);
            if (start == _start && end == _end)
            {
                return;
            }
            _start = start;
            _end = end;
            RangeChanged?.Invoke(this, new RangeChangedEventArgs(start, end));
        }

        private double Snap(double value)
        {
            double step = SnapsTo == SnapsTo.Ticks ? TickFrequency : SnapsTo == SnapsTo.StepValues ? StepFrequency : 0;
            if (step > 0)
            {
                value = Minimum + Math.Round((value - Minimum) / step) * step;
            }
            return Math.Clamp(value, Minimum, Math.Max(Minimum, Maximum));
        }
    }
}
