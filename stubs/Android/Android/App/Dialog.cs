// Stand-in for Mono.Android's android.app.Dialog: a window of its own over the activity, shown and
// dismissed as the app asks.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    /// <summary>
    /// Show runs OnCreate only on the first show after creation or a Dismiss, then attaches the
    /// Window, runs OnStart and raises ShowEvent. Dismiss does nothing before a Show, and Hide only
    /// clears IsShowing.
    /// </summary>
    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        private bool _created;

        public Dialog(Context context)
        {
            Context = context;
            Window = new Window(context);
        }

        public Context Context { get; }
        public Window Window { get; }
        public bool IsShowing { get; private set; }
        public bool Cancelable { get; private set; } = true;
        public string Title { get; private set; }

        public event EventHandler ShowEvent;
        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;

        public void SetContentView(View view) => Window.SetContentView(view);

        public void SetCancelable(bool flag) => Cancelable = flag;

        public void SetTitle(string title) => Title = title;

        public virtual void Show()
        {
            if (IsShowing)
            {
                return;
            }
            if (!_created)
            {
                _created = true;
                OnCreate(null);
            }
            IsShowing = true;
            Window.Attach();
            OnStart();
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public void Hide() => IsShowing = false;

        public virtual void Dismiss()
        {
            if (!_created)
            {
                return;
            }
            _created = false;
            IsShowing = false;
            Window.Detach();
            OnStop();
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnStop()
        {
        }
    }
}
