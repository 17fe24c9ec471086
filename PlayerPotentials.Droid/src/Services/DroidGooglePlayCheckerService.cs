/*
 * Reports whether Google Play services can be used from the current activity; when the failure is
 * one the user can resolve, it also shows the library's error dialog before returning false.
 */
using Android.Gms.Common;
using PlayerPotentials.Core.Contracts.Services;
using Plugin.CurrentActivity;

namespace PlayerPotentials.Droid.Services
{
    public class DroidGooglePlayCheckerService : IGooglePlayCheckerService
    {
        public bool IsGoogleServicesAvailable()
        {
            GoogleApiAvailability googleServices = GoogleApiAvailability.Instance;
            int resultCode = googleServices.IsGooglePlayServicesAvailable(CrossCurrentActivity.Current.Activity);
            if (resultCode != ConnectionResult.Success)
            {
                if (googleServices.IsUserResolvableError(resultCode))
                {
                    // The dialog is shown without waiting, so the method returns false even if the
                    // user goes on to fix the problem.
                    googleServices.GetErrorDialog(CrossCurrentActivity.Current.Activity, resultCode, 2404).Show();
                }

                return false;
            }

            return true;
        }
    }
}
