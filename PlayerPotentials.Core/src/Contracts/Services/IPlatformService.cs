/*
 * Platform UI hooks for dismissing the keyboard, closing the navigation drawer, and toggling touch
 * input for the entire screen.
 */
namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IPlatformService
    {
        void DismissKeyboard();
        void CloseNavigationDrawer();
        void DisableTouchForEntireScreen();
        void EnableTouchForEntireScreen();
    }
}
