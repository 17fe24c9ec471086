// Stand-in for Play services' availability check: the services report available, unless the phone
// is started without them (ANDROIDHOST_PLAY_SERVICES=missing).
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Common
{
    [Register("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
    public sealed class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
        public const int ServiceVersionUpdateRequired = 2;
        public const int ServiceDisabled = 3;
        public const int ServiceInvalid = 9;
    }

    [Register("com/google/android/gms/common/GoogleApiAvailability", DoNotGenerateAcw = true)]
    public class GoogleApiAvailability : Java.Lang.Object
    {
        private GoogleApiAvailability()
        {
        }

        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        public int IsGooglePlayServicesAvailable(Context context) =>
            System.Environment.GetEnvironmentVariable("ANDROIDHOST_PLAY_SERVICES") == "missing" ? ConnectionResult.ServiceMissing : ConnectionResult.Success;

        // The errors the user can fix (install, update, enable).
        public bool IsUserResolvableError(int errorCode)
        {
            return errorCode == ConnectionResult.ServiceMissing || errorCode == ConnectionResult.ServiceVersionUpdateRequired
                || errorCode == ConnectionResult.ServiceDisabled || errorCode == ConnectionResult.ServiceInvalid;
        }

        /// <summary>
        /// Always gives a dialog with only a title here, even for errors that are not
        /// user-resolvable, where the SDK gives null; requestCode is ignored.
        /// </summary>
        public Dialog GetErrorDialog(Activity activity, int errorCode, int requestCode)
        {
            var dialog = new Dialog(activity);
            dialog.SetTitle($"Google Play services error {errorCode}");
            return dialog;
        }
    }
}
