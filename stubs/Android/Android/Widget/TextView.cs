// Stand-in for Mono.Android's android.widget text views and buttons: the text, its watchers and
// filters (applied on every change, as on Android), checked state and the events the app binds.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        private readonly List<ITextWatcher> _watchers = new List<ITextWatcher>();
        private IInputFilter[] _filters = new IInputFilter[0];
        private string _text = string.Empty;

        public TextView(Context context) : this(context, null, 0, 0)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Text
        {
            get => _text;
            set => SetText(value);
        }

        public string Hint { get; set; }
        public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
        public Typeface Typeface { get; set; } = Typeface.Default;
        public int CurrentTextColor { get; private set; } = Color.Black;
        public float TextSize { get; set; } = 42f;
        public string Error { get; set; }
        public ImeAction ImeOptions { get; set; }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        /// <summary>
        /// Nothing in this stub raises EditorAction, and EditorActionEventArgs has no constructor,
        /// so ActionId keeps its default.
        /// </summary>
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public int Length() => _text.Length;

        public void SetTextColor(Color color) => CurrentTextColor = color;

        public void AddTextChangedListener(ITextWatcher watcher) => _watchers.Add(watcher);

        public void RemoveTextChangedListener(ITextWatcher watcher) => _watchers.Remove(watcher);

        public void SetFilters(IInputFilter[] filters) => _filters = filters ?? throw new IllegalArgumentException("filters");

        // The filters shape the new text, then watchers and handlers hear before, on and after the change.
        public void SetText(string text)
        {
            text ??= string.Empty;
            foreach (IInputFilter filter in _filters)
            {
                ICharSequence filtered = filter.FilterFormatted(new Java.Lang.String(text), 0, text.Length, new SpannableString(string.Empty), 0, 0);
                if (filtered != null)
                {
                    text = filtered.ToString();
                }
            }
            string old = _text;
            ITextWatcher[] watchers = _watchers.ToArray();
            foreach (ITextWatcher watcher in watchers)
            {
                watcher.BeforeTextChanged(new Java.Lang.String(old), 0, old.Length, text.Length);
            }
            // Handlers of the events always run after every registered watcher here; in the
            // Android binding the events are themselves watchers, heard in the order they were
            // added.
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, text.Length));
            _text = text;
            OnTextChanged(text);
            foreach (ITextWatcher watcher in watchers)
            {
                watcher.OnTextChanged(new Java.Lang.String(text), 0, old.Length, text.Length);
            }
            TextChanged?.Invoke(this, new TextChangedEventArgs(text, 0, old.Length, text.Length));
            // Watchers and handlers get a copy, so edits they make to this Editable never reach
            // the text; on an Android EditText the Editable is the view's own text.
            var editable = new SpannableStringBuilder(text);
            foreach (ITextWatcher watcher in watchers)
            {
                watcher.AfterTextChanged(editable);
            }
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }

        internal virtual void OnTextChanged(string text)
        {
        }

        private void Read(IAttributeSet attrs)
        {
            if (attrs == null)
            {
                return;
            }
            _text = attrs.Android("text") ?? string.Empty;
            Hint = attrs.Android("hint");
            if (attrs.Android("gravity") is string gravity)
            {
                Gravity = Views.Gravity.Parse(gravity);
            }
            CurrentTextColor = ResourceTable.ParseColor(attrs.AndroidRaw("textColor")) ?? CurrentTextColor;
            TextSize = ResourceTable.ParseDimension(attrs.AndroidRaw("textSize")) ?? TextSize;
            if (attrs.Android("textStyle")?.Contains("bold") == true)
            {
                Typeface = Typeface.DefaultBold;
            }
            int maxLength = ResourceTable.ParseInt("maxLength", attrs.AndroidRaw("maxLength"), -1);
            if (maxLength >= 0)
            {
                _filters = new IInputFilter[] { new InputFilterLengthFilter(maxLength) };
            }
            if (attrs.Android("imeOptions") is string ime && System.Enum.TryParse(ime.Replace("action", ""), true, out ImeAction action))
            {
                ImeOptions = action;
            }
        }

        public class EditorActionEventArgs : EventArgs
        {
            public ImeAction ActionId { get; }
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : TextView
    {
        public EditText(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        public int SelectionStart { get; private set; }
        public int SelectionEnd { get; private set; }

        public void SetSelection(int index) => SetSelection(index, index);

        public void SetSelection(int start, int stop)
        {
            if (start < 0 || stop < 0 || start > Length() || stop > Length())
            {
                throw new IndexOutOfBoundsException($"setSpan ({start} ... {stop}) ends beyond length {Length()}");
            }
            SelectionStart = start;
            SelectionEnd = stop;
        }

        internal override void OnTextChanged(string text)
        {
            SelectionStart = System.Math.Min(SelectionStart, text.Length);
            SelectionEnd = System.Math.Min(SelectionEnd, text.Length);
        }

        private void Read(IAttributeSet attrs) => Focusable = ResourceTable.ParseBool(attrs?.AndroidRaw("focusable"), true);
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : TextView
    {
        public Button(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        private void Read(IAttributeSet attrs) => Clickable = ResourceTable.ParseBool(attrs?.AndroidRaw("clickable"), true);
    }

    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public abstract class CompoundButton : Button
    {
        private bool _checked;

        protected CompoundButton(Context context) : base(context, null)
        {
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                {
                    return;
                }
                _checked = value;
                OnCheckedChanged(value);
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public virtual void Toggle() => Checked = !Checked;

        // A click toggles the button before the click handlers run.
        public override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            // Always returns true here; Android returns whether a click listener handled the
            // click.
            return true;
        }

        internal virtual void OnCheckedChanged(bool isChecked)
        {
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    [Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }
    }

    [Register("android/widget/Switch", DoNotGenerateAcw = true)]
    public class Switch : CompoundButton
    {
        public Switch(Context context) : base(context)
        {
        }
    }

    [Register("android/widget/RadioButton", DoNotGenerateAcw = true)]
    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context)
        {
        }

        // A radio button is checked by a click, and unchecked only by its group.
        public override void Toggle()
        {
            if (!Checked)
            {
                Checked = true;
            }
        }
    }

    // Shows TextOn or TextOff as its text, as it is checked or not.
    [Register("android/widget/ToggleButton", DoNotGenerateAcw = true)]
    public class ToggleButton : CompoundButton
    {
        private string _textOn = "ON";
        private string _textOff = "OFF";

        /// <summary>
        /// The constructor leaves Text empty; Android's ToggleButton shows the off text from
        /// construction.
        /// </summary>
        public ToggleButton(Context context) : base(context)
        {
        }

        public string TextOn
        {
            get => _textOn;
            set
            {
                // Setting TextOn or TextOff updates the shown text at once here; on Android the
                // new text shows only at the next change of checked state.
                _textOn = value;
                OnCheckedChanged(Checked);
            }
        }

        public string TextOff
        {
            get => _textOff;
            set
            {
                _textOff = value;
                OnCheckedChanged(Checked);
            }
        }

        internal override void OnCheckedChanged(bool isChecked) => Text = isChecked ? _textOn : _textOff;
    }

    [Register("android/widget/CheckedTextView", DoNotGenerateAcw = true)]
    public class CheckedTextView : TextView
    {
        public CheckedTextView(Context context) : this(context, null, 0, 0)
        {
        }

        public CheckedTextView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public CheckedTextView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public CheckedTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        protected CheckedTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool Checked { get; set; }

        private void Read(IAttributeSet attrs) => Checked = ResourceTable.ParseBool(attrs?.AndroidRaw("checked"), false);
    }
}
