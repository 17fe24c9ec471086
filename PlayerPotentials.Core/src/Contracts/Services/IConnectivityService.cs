/*
 * Reports network connectivity status, either alone or alongside an optional caller-supplied
 * message.
 */
namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IConnectivityService
    {
        bool GetConnectivityStatus();
        bool ConnectivityWithMessage(string message);
        bool ConnectivityWithMessage();
    }
}
