// Stand-in for AndroidX's androidx.fragment.app.Fragment: a part of an activity's screen with its
// own lifecycle, moved through it by its FragmentManager as the host activity moves through its own.
using System;
using Android.Content;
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
        public string Tag { get; internal set; }
        public bool IsHidden { get; internal set; }
        public bool IsRemoving { get; internal set; }
        public FragmentManager FragmentManager => Manager;

        public Context RequireContext() => Context ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to a context.");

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

        public virtual void OnHiddenChanged(bool hidden)
        {
        }

        // After the view is made (the dialog fragment puts it in its dialog).
        internal virtual void OnViewReady()
        {
        }

        /// <summary>
        /// Unlike AndroidX, which also prints the fragment's internal identifier and any container
        /// id in parentheses, this gives only the class name, the identity hash in hex and the tag.
        /// </summary>
        public override string ToString()
        {
            return $"{GetType().Name}{{{System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this):x}}}" + (Tag == null ? "" : $" tag={Tag}");
        }
    }
}
