// Stand-in for Mono.Android's android.view.inputmethod: the soft keyboard is a shown/hidden state.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        ImeNull = 0,
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
        Previous = 7
    }

    [Flags]
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2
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

        public bool ShowSoftInput(View view, ShowFlags flags)
        {
            if (view?.WindowToken == null)
            {
                return false;
            }
            IsAcceptingText = true;
            return true;
        }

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

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags) => IsAcceptingText = !IsAcceptingText;
    }
}
