/*
 * Binds an ICommand to a CompoundButton so that each checked-state change runs the command with
 * the button's new checked value. The constructor subscribes weakly to CheckedChange. SetValueImpl
 * swaps in the bound command and weakly subscribes to its CanExecuteChanged, and each such change
 * re-evaluates CanExecute to enable or disable the button. Dispose drops both subscriptions.
 */
using System;
using System.Windows.Input;
using Android.Gms.Common;
using Android.Widget;
using MvvmCross;
using MvvmCross.Binding;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.Target;
using MvvmCross.WeakSubscription;
using MvvmCross.Logging;
using Xamarin.Essentials;
using MvvmCross.Platforms.Android.Binding.Views;
namespace PlayerPotentials.Droid.CustomBinder
{
    public class MvxCompoundButtonCheckedChangeBinding : MvxAndroidTargetBinding
    {
        private ICommand _command;
        private IDisposable _checkedChangeSubscription;
        private IDisposable _canExecuteSubscription;
        /// <summary>
        /// Held in a field so the delegate given to the weak CanExecuteChanged subscription stays
        /// alive as long as the binding does.
        /// </summary>
        readonly EventHandler<EventArgs> _canExecuteEventHandler;

        protected CompoundButton View => (CompoundButton)base.Target;

        public MvxCompoundButtonCheckedChangeBinding(CompoundButton view)
            : base(view)
        {
            _canExecuteEventHandler = OnCanExecuteChanged;
            _checkedChangeSubscription = view.WeakSubscribe<CompoundButton, CompoundButton.CheckedChangeEventArgs>("CheckedChange", ViewOnCheckedChangeClick);
        }

        private void ViewOnCheckedChangeClick(object sender, CompoundButton.CheckedChangeEventArgs args)
        {
            // With no command bound, toggling only changes the button visually.
            if (_command == null) return;

            // CanExecute is queried with a null parameter, whereas Execute below receives the
            // checked state as a boxed bool.
            if (!_command.CanExecute(null)) return;

            _command.Execute(View.Checked);
        }


        protected override void SetValueImpl(object target, object value)
        {
            // The old command's subscription is released first, so its CanExecuteChanged can no
            // longer change this button's enabled state.
            _canExecuteSubscription?.Dispose();
            _canExecuteSubscription = null;

            // Any value that is not an ICommand, including null, leaves no command bound.
            _command = value as ICommand;

            if (_command != null)
            {
                _canExecuteSubscription = _command.WeakSubscribe(
                    _canExecuteEventHandler);
            }

            // Runs on every rebinding so the enabled state matches the new command at once, before
            // any CanExecuteChanged fires.
            RefreshEnabledState();
        }

        private void RefreshEnabledState()
        {
            var view = View;
            if (view == null)
                return;

            // Defaults to false, so with no command the button is disabled.
            var canExecute = false;
            if (_command != null)
            {
                canExecute = _command.CanExecute(null);
            }

            view.Enabled = canExecute;
        }

        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            RefreshEnabledState();
        }

        public override MvxBindingMode DefaultMode
        {
            get { return MvxBindingMode.OneWay; }
        }

        /// <summary>
        /// Tells MvvmCross the bound source value is expected to be an ICommand.
        /// </summary>
        public override Type TargetType
        {
            get { return typeof(ICommand); }
        }

        /// <summary>
        /// Subscriptions are released only when isDisposing is true; the base class runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                _checkedChangeSubscription?.Dispose();
                _checkedChangeSubscription = null;

                _canExecuteSubscription?.Dispose();
                _canExecuteSubscription = null;
            }

            base.Dispose(isDisposing);
        }
    }
}
