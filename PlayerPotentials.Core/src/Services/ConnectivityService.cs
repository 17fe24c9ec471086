/*
 * Reports whether the device has internet access and, in the message variants, shows a toast when
 * it does not. The parameterless overload fetches a localized default message and delegates to the
 * string overload, which uses GetConnectivityStatus.
 */
using Acr.UserDialogs;
using MvvmCross.Localization;
using PlayerPotentials.Core.Contracts.Services;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Services
{
    public class ConnectivityService : IConnectivityService
    {
        private readonly IMvxTextProvider _textProvider;

        public ConnectivityService(IMvxTextProvider textProvider)
        {
            _textProvider = textProvider;
        }

        public bool GetConnectivityStatus()
        {
            var current = Connectivity.NetworkAccess;

            // Only full internet access counts. Local, constrained, unknown and no access all
            // return false.
            return current == NetworkAccess.Internet;//If not connected to internet then NetworkAccess.Internet method for below is false;
        }

        public bool ConnectivityWithMessage(string message)
        {
            if (GetConnectivityStatus())
            {
                return true;
            }
            else
            {
                // The toast appears only on the offline path, and the false result still tells the
                // caller to stop.
                var toastConfig = new ToastConfig(message);
                UserDialogs.Instance.Toast(toastConfig);
                return false;
            }
        }
        public bool ConnectivityWithMessage()
        {
            var message = _textProvider.GetText("", "", "General.Check_connection");
            
            return ConnectivityWithMessage(message);
        }
    }
}
