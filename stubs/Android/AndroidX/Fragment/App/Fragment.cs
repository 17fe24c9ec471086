// Stand-in for AndroidX's androidx.fragment.app.Fragment: a part of an activity's screen with its
// own lifecycle, moved through it by its FragmentManager as the host activity (or parent fragment)
// moves through its own.
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        internal const int Initializing = 0;
        internal const int Attached = 1;
        internal const int Created = 2;
        internal const int ViewCreated = 3;
        internal const int Started = 4;
        internal const int Resumed = 5;

        private FragmentManager _childFragmentManager;

        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal int State { get; set; }
        internal int ContainerId { get; set; }
        internal FragmentManager Manager { get; set; }

        public FragmentActivity Activity { get; internal set; }
        public Context Context => Activity;
        public View View { get; internal set; }
        public Bundle Arguments { get; set; }
        public string Tag { get; internal set; }
        public int Id => ContainerId;
        public bool IsAdded => Manager != null && !IsRemoving && State >= Attached;
        public bool IsHidden { get; internal set; }
        public bool IsRemoving { get; internal set; }
        public bool IsResumed => State == Resumed;
        public bool IsVisible => IsAdded && !IsHidden && View != null && View.IsAttachedToWindow && View.Visibility == ViewStates.Visible;
        public bool HasOptionsMenu { get; private set; }
        public bool RetainInstance { get; set; }
        public Fragment ParentFragment => Manager?.Parent;
        public FragmentManager FragmentManager => Manager;
        public FragmentManager ParentFragmentManager => Manager ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not associated with a fragment manager.");
        public FragmentManager ChildFragmentManager => _childFragmentManager ??= new FragmentManager(this);
        public Resources Resources => RequireContext().Resources;
        public LayoutInflater LayoutInflater => LayoutInflater.From(RequireContext());

        internal FragmentManager ChildManagerIfAny => _childFragmentManager;

        public FragmentActivity RequireActivity() => Activity ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to an activity.");

        public Context RequireContext() => Context ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to a context.");

        public View RequireView() => View ?? throw new Java.Lang.IllegalStateException($"Fragment {this} did not return a View from onCreateView() or this was called before onCreateView().");

        public string GetString(int resId) => RequireContext().GetString(resId);

        public void SetHasOptionsMenu(bool hasMenu) => HasOptionsMenu = hasMenu;

        public void StartActivity(Intent intent) => RequireContext().StartActivity(intent);

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual LayoutInflater OnGetLayoutInflater(Bundle savedInstanceState) => LayoutInflater.From(RequireContext());

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnHiddenChanged(bool hidden)
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        // After the view is made (the dialog fragment puts it in its dialog).
        internal virtual void OnViewReady()
        {
        }

        public override string ToString()
        {
            return $"{GetType().Name}{{{System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this):x}}}" + (Tag == null ? "" : $" tag={Tag}");
        }
    }
}
