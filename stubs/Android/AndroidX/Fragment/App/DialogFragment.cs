// Stand-in for AndroidX's DialogFragment: a fragment shown in a dialog of its own. The dialog is made
// (OnCreateDialog) before the fragment's view, shown when the fragment starts, and dismissing either
// removes the other.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        private bool _cancelable = true;
        private bool _dismissed;
        private bool _viewDestroyed;

        public DialogFragment()
        {
        }

        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Dialog Dialog { get; private set; }
        public bool ShowsDialog { get; set; } = true;

        public bool Cancelable
        {
            get => _cancelable;
            set
            {
                _cancelable = value;
                Dialog?.SetCancelable(value);
            }
        }

        public void Show(FragmentManager manager, string tag)
        {
            _dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public virtual void Dismiss() => DismissInternal();

        /// <summary>
        /// The dialog is made from the fragment's context alone, whereas AndroidX also passes the
        /// fragment's dialog theme from getTheme().
        /// </summary>
        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(RequireContext());

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!_viewDestroyed)
            {
                DismissInternal();
            }
        }

        public virtual void OnCancel(IDialogInterface dialog)
        {
        }

        public override LayoutInflater OnGetLayoutInflater(Bundle savedInstanceState)
        {
            if (!ShowsDialog)
            {
                return base.OnGetLayoutInflater(savedInstanceState);
            }
            _viewDestroyed = false;
            Dialog dialog = OnCreateDialog(savedInstanceState);
            Dialog = dialog;
            dialog.SetCancelable(_cancelable);
            dialog.CancelEvent += (sender, args) => OnCancel(dialog);
            dialog.DismissEvent += (sender, args) => OnDismiss(dialog);
            return LayoutInflater.From(dialog.Context);
        }

        public override void OnStart()
        {
            base.OnStart();
            Dialog?.Show();
        }

        public override void OnStop()
        {
            base.OnStop();
            Dialog?.Hide();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            if (Dialog != null)
            {
                _viewDestroyed = true;
                Dialog.Dismiss();
                Dialog = null;
            }
        }

        internal override void OnViewReady()
        {
            if (ShowsDialog && View != null && Dialog != null)
            {
                Dialog.SetContentView(View);
            }
        }

        private void DismissInternal()
        {
            if (_dismissed)
            {
                return;
            }
            _dismissed = true;
            if (Manager != null)
            {
                Manager.BeginTransaction().Remove(this).Commit();
            }
            else
            {
                Dialog?.Dismiss();
            }
        }
    }
}
