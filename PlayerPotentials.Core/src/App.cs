/*
 * Sets up the application's service container and picks the startup object. Classes whose names
 * end in "Repository" or "Service" are registered first, and then a few services are registered
 * explicitly.
 */
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Localization;
using MvvmCross.ViewModels;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Services;
using PlayerPotentials.Core.Utility;
using PlayerPotentials.Localization;

namespace PlayerPotentials.Core
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            // These classes are registered under their interfaces as lazy singletons, so each one
            // is created on its first resolve.
            CreatableTypes()
                .EndingWith("Repository")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            // This explicit registration comes after the scan, so it replaces whatever the scan
            // registered for ISettingsService.
            Mvx.IoCProvider.RegisterSingleton<ISettingsService>(new SettingsService());
            Mvx.IoCProvider.RegisterSingleton<IMvxTextProvider>(new ResxTextProvider(LanguageResource.ResourceManager));
            // The factory form leaves reading UserDialogs.Instance until the first resolve.
            Mvx.IoCProvider.RegisterSingleton<IUserDialogs>(() => UserDialogs.Instance);

            RegisterCustomAppStart<AppStart<ViewModels.Main.MainViewModel>>();
        }
    }
}
