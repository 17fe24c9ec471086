// Stand-in for Mono.Android's android.app.Activity: a screen with a window and a lifecycle. The
// lifecycle methods are plain virtual methods; the Perform* methods drive them as Android's
// ActivityThread does (the host and StartActivity use them), and the base lifecycle methods report
// to the Application's lifecycle callbacks, as on Android.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextWrapper
    {
        private Window _window;
        private Views.Menu _optionsMenu;
        private bool _superCalled;
        private bool _inLifecycleCall;
        private bool _finishPending;

        /// <summary>
        /// No base context is passed, unlike Android, where the system attaches one before
        /// onCreate.
        /// </summary>
        public Activity() : base((Context)null)
        {
        }

        internal enum State
        {
            Initialized,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed
        }

        internal State LifecycleState { get; private set; }

        public Application Application => Application.Current;
        public override Context ApplicationContext => Application;
        public Intent Intent { get; set; }
        public Window Window => _window ??= new Window(this);
        public IWindowManager WindowManager => global::Android.Views.WindowManager.Shared;
        public View CurrentFocus => Window.CurrentFocus;
        public string Title { get; set; }
        public bool IsFinishing { get; private set; }

        // No configuration change (rotation, language...) ever restarts an activity here.
        public bool IsChangingConfigurations => false;

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public T FindViewById<T>(int id) where T : View => (T)Window.FindViewById(id);

        /// <summary>
        /// The action runs at once on the calling thread, while Android posts it to the UI thread
        /// when it is called from another thread.
        /// </summary>
        public void RunOnUiThread(Action action) => action();

        public virtual void Finish()
        {
            if (IsFinishing)
            {
                return;
            }
            IsFinishing = true;
            if (_inLifecycleCall)
            {
                _finishPending = true;
            }
            else
            {
                // Pause, stop and destroy all run before Finish returns, while Android's finish
                // only asks the system and the callbacks come later. A Finish made inside a
                // lifecycle call waits until that call ends.
                ActivityStack.Finish(this);
            }
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        // Builds the options menu again: OnCreateOptionsMenu then OnPrepareOptionsMenu.
        public virtual void InvalidateOptionsMenu()
        {
            // The menu is rebuilt at once, whereas Android only marks it to be rebuilt the next
            // time it is shown.
            _optionsMenu ??= new Views.Menu(this, OnOptionsItemSelected);
            _optionsMenu.Clear();
            if (OnCreateOptionsMenu(_optionsMenu))
            {
                OnPrepareOptionsMenu(_optionsMenu);
            }
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            _superCalled = true;
            Application.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
        }

        protected virtual void OnRestart()
        {
            _superCalled = true;
        }

        protected virtual void OnStart()
        {
            _superCalled = true;
            Application.Dispatch(c => c.OnActivityStarted(this));
        }

        protected virtual void OnResume()
        {
            _superCalled = true;
            Application.Dispatch(c => c.OnActivityResumed(this));
        }

        protected virtual void OnPause()
        {
            _superCalled = true;
            Application.Dispatch(c => c.OnActivityPaused(this));
        }

        protected virtual void OnStop()
        {
            _superCalled = true;
            Application.Dispatch(c => c.OnActivityStopped(this));
        }

        protected virtual void OnDestroy()
        {
            _superCalled = true;
            Application.Dispatch(c => c.OnActivityDestroyed(this));
        }

        public void PerformCreate(Bundle savedInstanceState)
        {
            if (LifecycleState != State.Initialized)
            {
                return;
            }
            ActivityStack.Add(this);
            Perform(() => OnCreate(savedInstanceState), "onCreate", State.Created);
        }

        public void PerformStart()
        {
            if (!IsFinishing && (LifecycleState == State.Created || LifecycleState == State.Stopped))
            {
                Perform(OnStart, "onStart", State.Started);
            }
        }

        public void PerformRestart()
        {
            if (!IsFinishing && LifecycleState == State.Stopped)
            {
                Perform(OnRestart, "onRestart", State.Stopped);
                PerformStart();
            }
        }

        public void PerformResume()
        {
            if (IsFinishing || (LifecycleState != State.Started && LifecycleState != State.Paused))
            {
                return;
            }
            Perform(OnResume, "onResume", State.Resumed);
            Window.Attach();
            if (_optionsMenu == null)
            {
                InvalidateOptionsMenu();
            }
        }

        public void PerformPause()
        {
            if (LifecycleState == State.Resumed)
            {
                Perform(OnPause, "onPause", State.Paused);
            }
        }

        public void PerformStop()
        {
            if (LifecycleState == State.Started || LifecycleState == State.Paused)
            {
                Perform(OnStop, "onStop", State.Stopped);
            }
        }

        public void PerformDestroy()
        {
            if (LifecycleState == State.Destroyed)
            {
                return;
            }
            Perform(OnDestroy, "onDestroy", State.Destroyed);
            Window.Detach();
            ActivityStack.Remove(this);
        }

        private void Perform(Action step, string name, State next)
        {
            _superCalled = false;
            _inLifecycleCall = true;
            try
            {
                step();
            }
            finally
            {
                _inLifecycleCall = false;
            }
            if (!_superCalled)
            {
                throw new SuperNotCalledException($"Activity {GetType().FullName} did not call through to super.{name}()");
            }
            LifecycleState = next;
            if (_finishPending)
            {
                _finishPending = false;
                ActivityStack.Finish(this);
            }
        }
    }
}
