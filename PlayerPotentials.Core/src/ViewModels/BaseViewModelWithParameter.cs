/*
 * Base for view models that get one navigation parameter through Prepare. It also has a bindable
 * flag for the view appearing again after an interstitial closes.
 */
using MvvmCross.Localization;
using MvvmCross.ViewModels;

namespace PlayerPotentials.Core.ViewModels
{
    public abstract class BaseViewModel<TParameter> : BaseViewModel, IMvxViewModel<TParameter>
    {
        private bool _viewAppearedAfterInterstitialClosed;

        protected BaseViewModel(IMvxTextProvider textProvider) : base(textProvider)
        {
        }

        /// <summary>
        /// Every subclass must handle the parameter passed in during navigation.
        /// </summary>
        public abstract void Prepare(TParameter parameter);

        /// <summary>
        /// Raises a change notification only when the value actually changes.
        /// </summary>
        public bool ViewAppearedAfterInterstitialClosed
        {
            get => _viewAppearedAfterInterstitialClosed;
            set
            {
                if (_viewAppearedAfterInterstitialClosed == value)
                {
                    return;
                }

                _viewAppearedAfterInterstitialClosed = value;
                RaisePropertyChanged(() => ViewAppearedAfterInterstitialClosed);
            }
        }
    }
}
