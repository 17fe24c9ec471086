// Stand-in for Mono.Android's android.text types: spannable text (spans are checked, not rendered),
// text watchers and input filters, HTML to text, and text layout measured as Paint measures it.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Android.Graphics;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    [Register("android/text/Spanned", "", "")]
    public interface ISpanned : ICharSequence
    {
    }

    [Register("android/text/Spannable", "", "")]
    public interface ISpannable : ISpanned
    {
    }

    [Register("android/text/Editable", "", "")]
    public interface IEditable : ISpannable
    {
    }

    [Flags]
    public enum SpanTypes
    {
    }

    [Register("android/text/SpannableString", DoNotGenerateAcw = true)]
    public class SpannableString : Java.Lang.Object, ISpannable
    {
        public SpannableString(string source)
        {
            Text = source ?? string.Empty;
        }

        protected string Text { get; set; }

        // A span is checked against the text; nothing renders it.
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            // Every bad range gets this one message, and the span is not kept, unlike Android.
            if (start < 0 || end > Text.Length || start > end)
            {
                throw new IndexOutOfBoundsException($"setSpan ({start} ... {end}) ends beyond length {Text.Length}");
            }
        }

        public char CharAt(int index) => Text[index];

        public int Length() => Text.Length;

        public ICharSequence SubSequenceFormatted(int start, int end) => new SpannableString(Text.Substring(start, end - start));

        public override string ToString() => Text;
    }

    [Register("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
    public class SpannableStringBuilder : SpannableString, IEditable
    {
        /// <summary>
        /// This lacks Android's editing methods, so the text stays as it was built.
        /// </summary>
        public SpannableStringBuilder() : base(string.Empty)
        {
        }

        public SpannableStringBuilder(string text) : base(text)
        {
        }
    }

    [Register("android/text/TextWatcher", "", "")]
    public interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(ICharSequence s, int start, int count, int after);
        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }

    [Register("android/text/InputFilter", "", "")]
    public interface IInputFilter : IJavaObject
    {
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    // Keeps the text within Max characters: the inserted text is cut to what still fits.
    [Register("android/text/InputFilter$LengthFilter", DoNotGenerateAcw = true)]
    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        public InputFilterLengthFilter(int max)
        {
            Max = max;
        }

        public int Max { get; }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            int keep = Max - (dest.Length() - (dend - dstart));
            if (keep <= 0)
            {
                return new Java.Lang.String(string.Empty);
            }
            // Android steps a cut back so it does not split a surrogate pair; here the pair can be
            // split.
            return keep >= end - start ? null : source.SubSequenceFormatted(start, start + keep);
        }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount)
        {
            Text = text;
            Start = start;
            BeforeCount = beforeCount;
            AfterCount = afterCount;
        }

        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }

    public enum FromHtmlOptions
    {
        ModeLegacy = 0
    }

    public static class Html
    {
        // The text of the markup: tags dropped, <br> and paragraph ends as new lines, entities decoded.
        public static ISpanned FromHtml(string source) => FromHtml(source, FromHtmlOptions.ModeLegacy);

        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            // Android's legacy mode ends a paragraph with two new lines and collapses whitespace;
            // here a paragraph end is one new line and whitespace stays as written.
            string text = Regex.Replace(source ?? string.Empty, @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", string.Empty);
            return new SpannableString(WebUtility.HtmlDecode(text));
        }
    }

    [Register("android/text/TextPaint", DoNotGenerateAcw = true)]
    public class TextPaint : Paint
    {
    }

    [Register("android/text/Layout", DoNotGenerateAcw = true)]
    public abstract class Layout : Java.Lang.Object
    {
        protected Layout(string text, TextPaint paint, int width)
        {
            Text = text ?? string.Empty;
            Paint = paint;
            Width = width;
        }

        public string Text { get; }
        public TextPaint Paint { get; }
        public int Width { get; }
        public abstract int LineCount { get; }
        public abstract int Height { get; }

        /// <summary>
        /// Draws nothing; Android paints the text onto the canvas.
        /// </summary>
        public void Draw(Canvas canvas)
        {
        }

        [Register("android/text/Layout$Alignment", DoNotGenerateAcw = true)]
        public sealed class Alignment : Java.Lang.Enum
        {
            private Alignment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
            }

            public static Alignment AlignCenter { get; } = new Alignment();
        }
    }

    // Breaks the text at spaces into lines no wider than the width.
    [Register("android/text/StaticLayout", DoNotGenerateAcw = true)]
    public class StaticLayout : Layout
    {
        private readonly float _lineHeight;

        public StaticLayout(string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
            : base(source, paint, width)
        {
            // Line height uses the text size only, and align and includepad are ignored; Android
            // measures with font metrics.
            _lineHeight = paint.TextSize * spacingmult + spacingadd;
            var lines = new List<string>();
            foreach (string paragraph in Text.Split('\n'))
            {
                string line = null;
                foreach (string word in paragraph.Split(' '))
                {
                    string candidate = line == null ? word : line + " " + word;
                    // A word wider than the width stays whole on its line; Android breaks it.
                    if (line != null && paint.MeasureText(candidate) > width)
                    {
                        lines.Add(line);
                        candidate = word;
                    }
                    line = candidate;
                }
                lines.Add(line ?? string.Empty);
            }
            LineCount = lines.Count;
        }

        public override int LineCount { get; }
        public override int Height => (int)Math.Ceiling(LineCount * _lineHeight);
    }
}
