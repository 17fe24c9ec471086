/*
 * Base for the app's view models. It provides a title, a loading flag and localized text looked up
 * by key. It reports each view that appears to the AppCenter service, and it shows banner ads for
 * view models marked with IDisplayAds.
 */
using JetBrains.Annotations;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.ViewModels;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;

namespace PlayerPotentials.Core.ViewModels
{
    public abstract class BaseViewModel : MvxViewModel
    {
        private readonly IAppCenterService _appCenterService;
        protected bool _isLoading;
        protected string _title;

        [UsedImplicitly]
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (_isLoading == value)
                {
                    return;
                }

                SetProperty(ref _isLoading, value);
            }
        }

        [UsedImplicitly]
        public string Title
        {
            get => _title;
            set
            {
                if (string.Equals(_title, value))
                {
                    return;
                }

                SetProperty(ref _title, value);
            }
        }

        /// <summary>
        /// Each read makes a new binder named after the runtime type, so every subclass gets its
        /// own text namespace.
        /// </summary>
        public IMvxLanguageBinder TextSource => new MvxLanguageBinder(string.Empty, GetType().Name);

        protected BaseViewModel(IMvxTextProvider textProvider)
        {
            TextProvider = textProvider;
            // Resolved in the constructor, so IAppCenterService must be registered before any view
            // model is created.
            _appCenterService = Mvx.IoCProvider.Resolve<IAppCenterService>();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            _appCenterService.TrackNavigation(GetType().Name);
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // This resolve happens on every appearance, even for view models that show no ads.
            var adsService = Mvx.IoCProvider.Resolve<IAdsService>();
            if (this is IDisplayAds)
            {
                adsService.ShowBannerAds();
            }
        }

        [UsedImplicitly]
        public string this[string key] => TextProvider.GetText(string.Empty, string.Empty, key);

        public IMvxTextProvider TextProvider { get; }
    }
}
