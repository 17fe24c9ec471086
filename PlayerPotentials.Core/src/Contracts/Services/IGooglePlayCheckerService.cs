/*
 * Reports whether Google Play services are available on the device.
 */
namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IGooglePlayCheckerService
    {
        bool IsGoogleServicesAvailable();
    }
}
