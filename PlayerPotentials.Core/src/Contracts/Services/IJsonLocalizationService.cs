/*
 * Declares an empty service contract, so implementers need no members.
 */
namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IJsonLocalizationService
    {
    }
}
