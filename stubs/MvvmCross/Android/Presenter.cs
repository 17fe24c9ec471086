// Stand-in for MvvmCross's Android presenter and its presentation attributes. It keeps the core
// presenter's Shown stack and, where the app has a view for a view model (an activity, fragment or
// dialog fragment whose generic argument is that view model type), creates that view; a view model
// without a view is shown alone and appears with the activity on top.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    public enum MvxPopBackStack
    {
        None,
        Inclusive
    }

    /// <summary>
    /// Shows the fragment in the container fragmentContentId of the activity that shows
    /// activityHostViewModelType. Inclusive first pops the host's whole fragment back stack.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxFragmentPresentationAttribute : Attribute
    {
        public MvxFragmentPresentationAttribute(Type activityHostViewModelType = null,
            int fragmentContentId = global::Android.Resource.Id.Content, bool addToBackStack = false,
            MvxPopBackStack popBackStackImmediateFlag = MvxPopBackStack.None)
        {
            ActivityHostViewModelType = activityHostViewModelType;
            FragmentContentId = fragmentContentId;
            AddToBackStack = addToBackStack;
            PopBackStackImmediateFlag = popBackStackImmediateFlag;
        }

        public Type ActivityHostViewModelType { get; }
        public int FragmentContentId { get; }
        public bool AddToBackStack { get; }
        public MvxPopBackStack PopBackStackImmediateFlag { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxDialogFragmentPresentationAttribute : Attribute
    {
        public bool Cancelable { get; set; } = true;
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    /// <summary>
    /// Shows an activity view with StartActivity (handing it the view model), a fragment in its host
    /// activity's container, a dialog fragment with Show. A view model without a view gets
    /// ViewCreated at once, and ViewAppearing/ViewAppeared when the top activity is started/resumed
    /// (at once if it is); one shown over it, or an activity started over it, makes it disappear
    /// until that is closed. Closing removes the fragment, dismisses the dialog or finishes the
    /// activity (with the view-less view models shown over it). A view that goes by itself (back
    /// key, fragment replaced, dialog cancelled) leaves Shown too.
    /// </summary>
    public class MvxAndroidViewPresenter : MvxViewPresenter
    {
        private const string ViewModelKeyExtra = "MvxViewModelKey";

        private readonly IEnumerable<Assembly> _viewAssemblies;
        private readonly MvxApplicationCallbacksCurrentTopActivity _topActivity;
        private readonly Dictionary<IMvxViewModel, Entry> _entries = new Dictionary<IMvxViewModel, Entry>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<int, IMvxViewModel> _requested = new Dictionary<int, IMvxViewModel>();
        private Dictionary<Type, Type> _viewTypes;
        private IMvxViewModel _attaching;
        private int _lastKey;

        public MvxAndroidViewPresenter(IEnumerable<Assembly> viewAssemblies, MvxApplicationCallbacksCurrentTopActivity topActivity)
        {
            _viewAssemblies = viewAssemblies;
            _topActivity = topActivity;
            if (topActivity != null)
            {
                topActivity.Changed += (sender, e) => Appear(TopViewless());
            }
        }

        internal static MvxAndroidViewPresenter Current =>
            Mvx.IoCProvider != null && Mvx.IoCProvider.TryResolve(out IMvxViewPresenter presenter) ? presenter as MvxAndroidViewPresenter : null;

        /// <summary>The view the app has for the view-model type, or null.</summary>
        private Type FindViewType(Type viewModelType)
        {
            lock (_entries)
            {
                if (_viewTypes == null)
                {
                    _viewTypes = new Dictionary<Type, Type>();
                    foreach (var type in _viewAssemblies.SelectMany(a => a.CreatableTypes()))
                    {
                        // Only a generic argument of MvxActivity, MvxFragment or MvxDialogFragment
                        // links a view here; MvvmCross also pairs views with view models by name
                        // and by MvxViewFor.
                        var shownType = ViewModelTypeOf(type);
                        if (shownType != null)
                        {
                            _viewTypes.TryAdd(shownType, type);
                        }
                    }
                }

                return _viewTypes.TryGetValue(viewModelType, out var viewType) ? viewType : null;
            }
        }

        /// <summary>
        /// The activity's view model: the one handed to it by ShowView, or, for an activity Android
        /// started, a new one from the loader, added to Shown.
        /// </summary>
        internal static IMvxViewModel AttachActivity(MvxActivity activity, Type viewModelType)
        {
            var presenter = Current;
            var key = activity.Intent?.GetIntExtra(ViewModelKeyExtra, 0) ?? 0;
            if (presenter != null && key != 0)
            {
                lock (presenter._entries)
                {
                    if (presenter._requested.Remove(key, out var requested) && presenter._entries.TryGetValue(requested, out var entry))
                    {
                        entry.View = activity;
                        return requested;
                    }
                }
            }

            if (viewModelType == null)
            {
                return null;
            }

            var ioc = Mvx.IoCProvider;
            var loader = ioc.TryResolve(out IMvxViewModelLoader registered) ? registered : new MvxViewModelLoader(ioc);
            var viewModel = loader.LoadViewModel(new MvxViewModelRequest(viewModelType), null).GetAwaiter().GetResult();
            presenter?.AddLaunched(viewModel, activity);
            return viewModel;
        }

        /// <summary>A view that went by itself: its view model leaves Shown.</summary>
        internal static void ViewGone(IMvxViewModel viewModel, object view)
        {
            var presenter = Current;
            if (presenter == null || viewModel == null)
            {
                return;
            }

            lock (presenter._entries)
            {
                if (!presenter._entries.TryGetValue(viewModel, out var entry) || entry.View != view)
                {
                    return;
                }

                entry.Gone = true;
            }

            presenter.Close(viewModel).GetAwaiter().GetResult();
        }

        private void AddLaunched(IMvxViewModel viewModel, Activity activity)
        {
            lock (_entries)
            {
                _entries[viewModel] = new Entry { ViewType = activity.GetType(), View = activity };
                _attaching = viewModel;
            }

            try
            {
                Show(new MvxViewModelInstanceRequest(viewModel)).GetAwaiter().GetResult();
            }
            finally
            {
                _attaching = null;
            }
        }

        protected override void ShowView(IMvxViewModel viewModel, IMvxViewModel previous, MvxViewModelRequest request)
        {
            if (ReferenceEquals(viewModel, _attaching))
            {
                return;
            }

            var viewType = FindViewType(viewModel.GetType());
            var entry = new Entry { ViewType = viewType };
            var covered = TopViewless();
            lock (_entries)
            {
                _entries[viewModel] = entry;
            }

            if (viewType == null || typeof(Activity).IsAssignableFrom(viewType))
            {
                Disappear(covered);
            }

            if (viewType == null)
            {
                // MvvmCross throws when it finds no view for a view model; this stub shows it
                // view-less instead and raises its view events from the top activity's state.
                viewModel.ViewCreated();
                Appear(viewModel);
            }
            else if (typeof(Activity).IsAssignableFrom(viewType))
            {
                ShowActivity(viewModel, viewType);
            }
            else if (typeof(MvxDialogFragment).IsAssignableFrom(viewType))
            {
                ShowDialogFragment(viewModel, viewType, entry);
            }
            else
            {
                ShowFragment(viewModel, viewType, entry);
            }
        }

        /// <summary>Closing an activity's view model first closes the view-less ones shown over it in that activity.</summary>
        public override async Task<bool> Close(IMvxViewModel viewModel)
        {
            var shown = Shown.ToList();
            var above = new List<IMvxViewModel>();
            lock (_entries)
            {
                if (_entries.TryGetValue(viewModel, out var closing) && IsActivity(closing))
                {
                    foreach (var other in shown.Skip(shown.LastIndexOf(viewModel) + 1))
                    {
                        if (_entries.TryGetValue(other, out var entry) && IsActivity(entry))
                        {
                            break;
                        }

                        if (entry?.ViewType == null)
                        {
                            above.Insert(0, other);
                        }
                    }
                }
            }

            foreach (var other in above)
            {
                await base.Close(other);
            }

            return await base.Close(viewModel);
        }

        protected override void CloseView(IMvxViewModel viewModel, bool wasTop, IMvxViewModel newTop)
        {
            Entry entry;
            lock (_entries)
            {
                _entries.Remove(viewModel, out entry);
            }

            if (entry == null)
            {
                return;
            }

            if (entry.ViewType == null)
            {
                Disappear(viewModel, entry);
                viewModel.ViewDestroy(true);
            }
            else if (!entry.Gone)
            {
                switch (entry.View)
                {
                    case Activity activity:
                        activity.Finish();
                        break;
                    case DialogFragment dialog:
                        dialog.Dismiss();
                        break;
                    case Fragment fragment:
                        RemoveFragment(fragment);
                        break;
                }
            }

            Appear(TopViewless());
        }

        private void ShowActivity(IMvxViewModel viewModel, Type viewType)
        {
            int key;
            lock (_entries)
            {
                // MvvmCross serializes the request into the intent or caches the instance; this
                // stub hands the view model over through a numbered key that AttachActivity reads
                // back.
                key = ++_lastKey;
                _requested[key] = viewModel;
            }

            var context = _topActivity?.Activity ?? global::Android.App.Application.Context;
            context.StartActivity(new Intent(context, viewType).PutExtra(ViewModelKeyExtra, key));
        }

        private void ShowFragment(IMvxViewModel viewModel, Type viewType, Entry entry)
        {
            var attribute = viewType.GetCustomAttribute<MvxFragmentPresentationAttribute>(true) ?? new MvxFragmentPresentationAttribute();
            // MvvmCross starts the host activity when none shows it and then shows the fragment
            // there; this stub throws instead of starting one.
            var host = FindHost(attribute.ActivityHostViewModelType)
                       ?? throw new InvalidOperationException($"No activity shows {attribute.ActivityHostViewModelType?.Name} to host {viewType.Name}");
            var fragment = (MvxFragment)CreateFragment(viewType);
            fragment.ViewModel = viewModel;
            entry.View = fragment;
            var manager = host.SupportFragmentManager;
            if (attribute.PopBackStackImmediateFlag == MvxPopBackStack.Inclusive)
            {
                manager.PopBackStackImmediate(null, FragmentManager.PopBackStackInclusive);
            }

            var transaction = manager.BeginTransaction().Replace(attribute.FragmentContentId, fragment, viewType.FullName);
            if (attribute.AddToBackStack)
            {
                transaction.AddToBackStack(viewType.FullName);
            }

            transaction.Commit();
        }

        private void ShowDialogFragment(IMvxViewModel viewModel, Type viewType, Entry entry)
        {
            var attribute = viewType.GetCustomAttribute<MvxDialogFragmentPresentationAttribute>(true) ?? new MvxDialogFragmentPresentationAttribute();
            var host = _topActivity?.Activity as FragmentActivity
                       ?? throw new InvalidOperationException($"No activity to show the dialog {viewType.Name}");
            var dialog = (MvxDialogFragment)CreateFragment(viewType);
            dialog.ViewModel = viewModel;
            dialog.Cancelable = attribute.Cancelable;
            entry.View = dialog;
            dialog.Show(host.SupportFragmentManager, viewType.FullName);
        }

        /// <summary>The top activity if it shows that view model type (or any type is asked), else another live one that does.</summary>
        private FragmentActivity FindHost(Type hostViewModelType)
        {
            bool Shows(Activity activity) =>
                activity is FragmentActivity && !activity.IsFinishing
                && (hostViewModelType == null || (activity as MvxActivity)?.ViewModel?.GetType() == hostViewModelType);

            var top = _topActivity?.Activity;
            if (top != null && Shows(top))
            {
                return (FragmentActivity)top;
            }

            lock (_entries)
            {
                return (FragmentActivity)_entries.Values.Select(e => e.View).OfType<Activity>().LastOrDefault(Shows);
            }
        }

        private static void RemoveFragment(Fragment fragment)
        {
            var manager = fragment.FragmentManager;
            if (manager == null)
            {
                return;
            }

            var count = manager.BackStackEntryCount;
            if (count > 0 && manager.GetBackStackEntryAt(count - 1).Name == fragment.Tag)
            {
                manager.PopBackStackImmediate();
            }
            else
            {
                manager.BeginTransaction().Remove(fragment).Commit();
            }
        }

        private static Fragment CreateFragment(Type viewType)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var constructor = viewType.GetConstructor(flags, null, Type.EmptyTypes, null);
            return (Fragment)(constructor != null
                ? constructor.Invoke(null)
                : Activator.CreateInstance(viewType, flags, null, new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null));
        }

        /// <summary>The view-less view model on top, unless an activity view model is shown above it.</summary>
        private IMvxViewModel TopViewless()
        {
            var shown = Shown;
            lock (_entries)
            {
                for (var i = shown.Count - 1; i >= 0; i--)
                {
                    if (!_entries.TryGetValue(shown[i], out var entry))
                    {
                        continue;
                    }

                    if (entry.ViewType == null)
                    {
                        return shown[i];
                    }

                    if (IsActivity(entry))
                    {
                        return null;
                    }
                }
            }

            return null;
        }

        /// <summary>Takes a view-less view model as far as the top activity is: started -> appearing, resumed -> appeared.</summary>
        private void Appear(IMvxViewModel viewModel)
        {
            if (viewModel == null || _topActivity == null)
            {
                return;
            }

            bool appearing = false, appeared = false;
            lock (_entries)
            {
                if (!_entries.TryGetValue(viewModel, out var entry))
                {
                    return;
                }

                if (entry.Appearance == 0 && _topActivity.IsStarted)
                {
                    entry.Appearance = 1;
                    appearing = true;
                }

                if (entry.Appearance == 1 && _topActivity.IsResumed)
                {
                    entry.Appearance = 2;
                    appeared = true;
                }
            }

            if (appearing)
            {
                viewModel.ViewAppearing();
            }

            if (appeared)
            {
                viewModel.ViewAppeared();
            }
        }

        private void Disappear(IMvxViewModel viewModel)
        {
            Entry entry = null;
            lock (_entries)
            {
                if (viewModel != null)
                {
                    _entries.TryGetValue(viewModel, out entry);
                }
            }

            if (entry != null)
            {
                Disappear(viewModel, entry);
            }
        }

        private void Disappear(IMvxViewModel viewModel, Entry entry)
        {
            lock (_entries)
            {
                if (entry.Appearance == 0)
                {
                    return;
                }

                entry.Appearance = 0;
            }

            viewModel.ViewDisappearing();
            viewModel.ViewDisappeared();
        }

        private static bool IsActivity(Entry entry) => entry.ViewType != null && typeof(Activity).IsAssignableFrom(entry.ViewType);

        private static Type ViewModelTypeOf(Type viewType)
        {
            for (var type = viewType; type != null; type = type.BaseType)
            {
                if (type.IsGenericType)
                {
                    var definition = type.GetGenericTypeDefinition();
                    if (definition == typeof(MvxActivity<>) || definition == typeof(MvxFragment<>) || definition == typeof(MvxDialogFragment<>))
                    {
                        return type.GetGenericArguments()[0];
                    }
                }
            }

            return null;
        }

        private sealed class Entry
        {
            public Type ViewType;   // null: shown without a view
            public object View;     // the activity or fragment, once made
            public int Appearance;  // view-less only: 0 not shown, 1 appearing, 2 appeared
            public bool Gone;       // the view went by itself
        }
    }
}
