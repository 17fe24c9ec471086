/*
 * Screens typed text against a pattern built from the permitted number of fractional digits, and
 * drops any input that would make the field's text stop matching.
 */
using System;
using Android.Text;
using Java.Lang;
using static Android.Media.MediaCodec;
using Android.Views;
using Android.Util;
using System.Text.RegularExpressions;

namespace PlayerPotentials.Droid.Filters
{
    public class InputDecimalFilter : Java.Lang.Object, IInputFilter
    {
        private string _regex;

        public InputDecimalFilter(int digitsAfterZero)
        {
            // The pattern rejects a leading minus and allows digits, then optionally any single
            // character followed by up to digitsAfterZero minus one digits; for 3, the text
            // "12.34" matches while "12.345" does not.
            _regex = "^[^-][0-9]*(.[0-9]{0," + (digitsAfterZero - 1) + "})?$";
        }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            // The check is run on the existing text with the new input appended, and an empty
            // result is always accepted.
            if (!Regex.IsMatch(dest.ToString() + source, _regex))
            {
                if (!(dest.ToString() + source).Equals(""))
                    return new Java.Lang.String(string.Empty);
            }

            return new Java.Lang.String(source.ToString());
        }
    }
}
