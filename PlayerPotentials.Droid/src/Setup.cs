/*
 * Sets up the Android side of the MvvmCross app built on App. It binds the core's platform service
 * interfaces to Droid implementations and adds custom binding targets that layouts can name.
 * MvvmCross calls both overrides during startup; each calls its base first and then adds its own
 * entries.
 */
using Android.Views;
using Android.Widget;
using Com.Dorritec.Progressbar;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Core;
using PlayerPotentials.Core;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Droid.CustomBinder;
using PlayerPotentials.Droid.Services;

namespace PlayerPotentials.Droid
{
    public class Setup : MvxAndroidSetup<App>
    {
        /// <summary>
        /// The Droid implementations of the core's platform services, registered after the app's
        /// own registrations so that they stand.
        /// </summary>
        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeLastChance(iocProvider);
            // Lazy registration builds each service on its first Resolve and hands that one
            // instance to every later caller.
            iocProvider.LazyConstructAndRegisterSingleton<IPlatformService, DroidPlatformService>();
            iocProvider.LazyConstructAndRegisterSingleton<IPlatformFileService, DroidPlatformFileService>();
            iocProvider.LazyConstructAndRegisterSingleton<IDatabaseCopierService, DroidDatabaseCopierService>();
            iocProvider.LazyConstructAndRegisterSingleton<IGooglePlayCheckerService, DroidGooglePlayCheckerService>();
            iocProvider.LazyConstructAndRegisterSingleton<IControlOperationsService, DroidControlOperationsService>();
            iocProvider.LazyConstructAndRegisterSingleton<IPopupService, DroidPopupService>();
        }

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            base.FillTargetFactories(registry);
            // Each entry maps a target name on a view type to a binding class; a layout binding
            // Progress on a CircleProgressBar is served by CircleProgressTargetBinding.
            registry.RegisterCustomBindingFactory<CircleProgressBar>("Progress", view => new CircleProgressTargetBinding(view));
            registry.RegisterCustomBindingFactory<ImageView>("ImageTint", view => new ImageTintMvxTargetBinding(view));
            registry.RegisterCustomBindingFactory<ImageView>("ImageUrl", view => new ImageViewUrlTargetBinding(view));
            registry.RegisterCustomBindingFactory<CompoundButton>("CheckedChange", view => new MvxCompoundButtonCheckedChangeBinding(view));
            // Alpha is registered against View, the base type, rather than against one widget
            // class.
            registry.RegisterCustomBindingFactory<View>("Alpha", view => new ViewAlphaTargetBinding(view));
        }
    }
}
