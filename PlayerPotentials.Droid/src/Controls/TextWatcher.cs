/*
 * Reformats an EditText as the user types, according to the range's TypeCode. Numeric input is
 * rewritten with digit grouping, and string input is rebuilt as a digit, an apostrophe, the
 * remaining digits and a double quote. BeforeTextChanged records when a separator is being
 * deleted, so AfterTextChanged also drops the digit before it.
 */
using System;
using System.Text.RegularExpressions;
using Android.Text;
using Android.Widget;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Droid.Controls
{
    public class TextWatcher : Java.Lang.Object, ITextWatcher
    {
        private readonly EditText _editText;
        private readonly Range<IComparable> _range;
        private int _deleteBeforeSeperator = -1;

        public TextWatcher(EditText editText, Range<IComparable> range)
        {
            _editText = editText;
            _range = range;
        }

        public void AfterTextChanged(IEditable s)
        {
            // Setting Text would otherwise call this method again; the listener is re-added after
            // the try block.
            _editText.RemoveTextChangedListener(this);
            try
            {
                if (_range.DataType.IsNumeric() && !string.IsNullOrWhiteSpace(s.ToString()))
                {
                    var test = ConversionHelper.ConvertToDecimal(s.ToString());
                    // N0 rounds to a whole number and adds the current culture's group separators,
                    // e.g. 12345 becomes 12,345 in an English culture.
                    _editText.Text = test.ToString("N0");
                    _editText.SetSelection(_editText.Text.Length);
                }
                else if (_range.DataType == TypeCode.String)
                {
                    var test = s.ToString();
                    if (_deleteBeforeSeperator > -1)
                    {
                        // Removes the digit before a deleted separator, since the formatting below
                        // would add the separator back. E.g. deleting the quote of 5'11" leaves
                        // 5'11, index 3 goes, and the result becomes 5'1".
                        test = test.Remove(_deleteBeforeSeperator, 1);
                    }

                    // Strips the separators added on earlier passes, so 5'11 becomes 511 and is
                    // rebuilt as 5'11".
                    test = Regex.Replace(test, "[^0-9.]", "");

                    switch (test.Length)
                    {
                        case 0:
                            test = "";
                            break;
                        case 1:
                            test += "'";
                            break;
                        case 2:
                            test = $"{test[0]}'{test[1]}\"";
                            break;
                        default:
                            test = $"{test[0]}'{test.Substring(1)}\"";
                            break;
                    }

                    _editText.Text = test;
                    _deleteBeforeSeperator = -1;
                    _editText.SetSelection(_editText.Text.Length);
                }
                else if (!_range.DataType.IsNumeric())
                {
                    _editText.Text = _editText.Text;
                    _editText.SetSelection(_editText.Text.Length);
                }
            }
            catch (Java.Lang.NumberFormatException)
            {
            }

            _editText.AddTextChangedListener(this);
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
            // Count 1 means one character is being replaced or deleted, and a non-digit there is a
            // separator. At start 0 the stored index is -1, so nothing extra is removed.
            if (count == 1 && !char.IsDigit(s.CharAt(start)))
            {
                _deleteBeforeSeperator = start - 1;
            }
        }

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
        }
    }
}
