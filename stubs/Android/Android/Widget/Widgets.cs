// Stand-in for Mono.Android's other android.widget views: images, progress and rating bars, the
// search view, spaces and toasts (a toast prints its text on the console, the phone's only screen).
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
        public ImageView(Context context) : this(context, null, 0, 0)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Drawable Drawable { get; private set; }
        public ColorFilter ColorFilter { get; private set; }

        public virtual void SetImageDrawable(Drawable drawable) => Drawable = drawable;

        public void SetImageResource(int resId) => SetImageDrawable(resId == 0 ? null : Resources.Shared.GetDrawable(resId));

        public void SetColorFilter(Color color) => ColorFilter = new PorterDuffColorFilter(color, PorterDuff.Mode.SrcAtop);

        public void SetColorFilter(ColorFilter cf) => ColorFilter = cf;

        public void ClearColorFilter() => ColorFilter = null;

        private void Read(IAttributeSet attrs)
        {
            int src = ResourceTable.ReferenceId(attrs?.AndroidRaw("src") ?? attrs?.AppRaw("srcCompat"));
            if (src != 0)
            {
                SetImageResource(src);
            }
        }
    }

    [Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : this(context, null, 0, 0)
        {
        }

        public ImageButton(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public ImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public ImageButton(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public class ProgressBar : View
    {
        private int _progress;

        public ProgressBar(Context context) : this(context, null, 0, 0)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Max { get; set; } = 100;
        public int Min { get; set; }
        public bool Indeterminate { get; set; }

        // Kept within Min and Max.
        public int Progress
        {
            get => _progress;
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
        public SeekBar(Context context) : this(context, null, 0, 0)
        {
        }

        public SeekBar(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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
        private float _rating;

        public RatingBar(Context context) : this(context, null, 0, 0)
        {
        }

        public RatingBar(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public RatingBar(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public RatingBar(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        protected RatingBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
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

    [Register("android/widget/Space", DoNotGenerateAcw = true)]
    public class Space : View
    {
        public Space(Context context) : this(context, null, 0, 0)
        {
        }

        public Space(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public Space(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public Space(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected Space(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/SearchView", DoNotGenerateAcw = true)]
    public class SearchView : LinearLayout
    {
        public SearchView(Context context) : this(context, null, 0, 0)
        {
        }

        public SearchView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public SearchView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public SearchView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            ReadSearch(attrs);
        }

        protected SearchView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Query { get; private set; } = string.Empty;
        public string QueryHint { get; set; }
        public bool Iconified { get; set; } = true;

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;
        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

        // Sets the query text; submit then submits it, as the keyboard's search key does.
        public void SetQuery(string query, bool submit)
        {
            query ??= string.Empty;
            if (query != Query)
            {
                Query = query;
                QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(false, query));
            }
            if (submit && query.Length > 0)
            {
                QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(false, query));
            }
        }

        private void ReadSearch(IAttributeSet attrs) => QueryHint = attrs?.Android("queryHint");

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText)
            {
                Handled = handled;
                NewText = newText;
            }

            public bool Handled { get; set; }
            public string NewText { get; }
        }

        public class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(bool handled, string query)
            {
                Handled = handled;
                Query = query;
            }

            public bool Handled { get; set; }
            public string Query { get; }
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public class Toast : Java.Lang.Object
    {
        private Toast(string text, ToastLength duration)
        {
            Text = text;
            Duration = duration;
        }

        public string Text { get; private set; }
        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text, duration);

        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context.GetString(resId), duration);

        public void SetText(string text) => Text = text;

        public void Show() => Console.WriteLine($"[toast] {Text}");
    }
}
