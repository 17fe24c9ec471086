// Stand-in for Mono.Android's other android.widget views: images, progress, seek and rating bars, and
// the search view.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public class ImageView : View
    {
        public ImageView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        public Drawable Drawable { get; private set; }
        public ColorFilter ColorFilter { get; private set; }

        public virtual void SetImageDrawable(Drawable drawable) => Drawable = drawable;

        public void SetImageResource(int resId) => SetImageDrawable(resId == 0 ? null : Resources.Shared.GetDrawable(resId));

        public void SetColorFilter(Color color) => ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcAtop);

        private void Read(IAttributeSet attrs)
        {
            int src = ResourceTable.ReferenceId(attrs?.AndroidRaw("src") ?? attrs?.AppRaw("srcCompat"));
            if (src != 0)
            {
                SetImageResource(src);
            }
        }
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public class ProgressBar : View
    {
        private int _progress;

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        /// <summary>
        /// Setting Max or Min here leaves the current progress as it is, unlike Android, whose
        /// setMax and setMin pull the progress back inside the new range.
        /// </summary>
        public int Max { get; set; } = 100;
        public int Min { get; set; }
        public bool Indeterminate { get; set; }

        // Kept within Min and Max.
        public int Progress
        {
            get => _progress;
            // Unlike Android, which ignores a new progress while the bar is indeterminate, this
            // setter stores and reports the value whatever Indeterminate says.
            set
            {
                int progress = Math.Clamp(value, Min, Math.Max(Min, Max));
                if (progress != _progress)
                {
                    _progress = progress;
                    OnProgressChanged(false);
                }
            }
        }

        internal virtual void OnProgressChanged(bool fromUser)
        {
        }

        private void Read(IAttributeSet attrs)
        {
            Max = ResourceTable.ParseInt("max", attrs?.AndroidRaw("max"), Max);
            Min = ResourceTable.ParseInt("min", attrs?.AndroidRaw("min"), Min);
            _progress = ResourceTable.ParseInt("progress", attrs?.AndroidRaw("progress"), 0);
            Indeterminate = ResourceTable.ParseBool(attrs?.AndroidRaw("indeterminate"), false);
        }
    }

    [Register("android/widget/SeekBar", DoNotGenerateAcw = true)]
    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context, null, 0, 0)
        {
        }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        internal override void OnProgressChanged(bool fromUser) => ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, Progress, fromUser));

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
            {
                SeekBar = seekBar;
                Progress = progress;
                FromUser = fromUser;
            }

            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }
    }

    [Register("android/widget/RatingBar", DoNotGenerateAcw = true)]
    public class RatingBar : ProgressBar
    {
        /// <summary>
        /// The rating is kept here apart from Progress, so setting one never changes the other; on
        /// Android a rating bar's rating is its progress times StepSize, and NumStars and StepSize
        /// set its Max.
        /// </summary>
        private float _rating;

        public RatingBar(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public RatingBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        public int NumStars { get; set; } = 5;
        public float StepSize { get; set; } = 0.5f;
        public bool IsIndicator { get; set; }

        public event EventHandler<RatingBarChangeEventArgs> RatingBarChange;

        // Kept within 0 and NumStars, on a StepSize step.
        public float Rating
        {
            get => _rating;
            set
            {
                float rating = Math.Clamp(StepSize > 0 ? (float)Math.Round(value / StepSize) * StepSize : value, 0f, NumStars);
                if (rating != _rating)
                {
                    _rating = rating;
                    RatingBarChange?.Invoke(this, new RatingBarChangeEventArgs(this, rating, false));
                }
            }
        }

        private void Read(IAttributeSet attrs)
        {
            NumStars = ResourceTable.ParseInt("numStars", attrs?.AndroidRaw("numStars"), NumStars);
            StepSize = ResourceTable.ParseFloat(attrs?.AndroidRaw("stepSize"), StepSize);
            _rating = ResourceTable.ParseFloat(attrs?.AndroidRaw("rating"), 0f);
            IsIndicator = ResourceTable.ParseBool(attrs?.AndroidRaw("isIndicator"), false);
        }

        public class RatingBarChangeEventArgs : EventArgs
        {
            public RatingBarChangeEventArgs(RatingBar ratingBar, float rating, bool fromUser)
            {
                RatingBar = ratingBar;
                Rating = rating;
                FromUser = fromUser;
            }

            public RatingBar RatingBar { get; }
            public float Rating { get; }
            public bool FromUser { get; }
        }
    }

    [Register("android/widget/SearchView", DoNotGenerateAcw = true)]
    public class SearchView : LinearLayout
    {
        public SearchView(Context context) : base(context)
        {
        }

        /// <summary>
        /// This stub never raises QueryTextChange, and NewText is always null, whereas Android's
        /// search view raises it with the new query text each time the text changes.
        /// </summary>
        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;

        public class QueryTextChangeEventArgs : EventArgs
        {
            public string NewText { get; }
        }
    }
}
