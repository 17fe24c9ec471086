// Stand-in for Mono.Android's android.view.inputmethod: the soft keyboard is a shown/hidden state.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Done = 6
    }

    [Flags]
    public enum HideSoftInputFlags
    {
    }

    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed class InputMethodManager : Java.Lang.Object
    {
        internal static InputMethodManager Shared { get; } = new InputMethodManager();

        private InputMethodManager()
        {
        }

        // True while the soft keyboard is shown.
        public bool IsAcceptingText { get; private set; }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            if (windowToken == null)
            {
                return false;
            }
            bool wasShown = IsAcceptingText;
            IsAcceptingText = false;
            return wasShown;
        }
    }
}
