// Stand-in for AndroidX's FragmentManager and FragmentTransaction: a transaction's operations run
// when it is committed (there is no later main-loop turn to wait for), each fragment is brought to
// its host's state, and the back stack reverses the operations of a popped transaction.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        public const int PopBackStackInclusive = 1;

        private readonly List<Fragment> _added = new List<Fragment>();
        private readonly List<FragmentTransaction> _backStack = new List<FragmentTransaction>();
        private readonly FragmentActivity _activity;
        private int _nextTransactionId;

        internal FragmentManager(FragmentActivity activity)
        {
            _activity = activity;
        }

        internal int HostState { get; private set; }

        public int BackStackEntryCount => _backStack.Count;
        public bool IsDestroyed { get; private set; }

        public event EventHandler BackStackChanged;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public IBackStackEntry GetBackStackEntryAt(int index) => _backStack[index];

        public bool PopBackStackImmediate() => PopBackStackImmediate(null, 0);

        // Pops back to the entry named name (and it too with PopBackStackInclusive); name null pops
        // the top entry, or all of them with PopBackStackInclusive.
        public bool PopBackStackImmediate(string name, int flags)
        {
            int keep;
            if (name == null)
            {
                keep = (flags & PopBackStackInclusive) != 0 ? 0 : _backStack.Count - 1;
            }
            else
            {
                int index = _backStack.FindLastIndex(t => t.Name == name);
                if (index < 0)
                {
                    return false;
                }
                keep = (flags & PopBackStackInclusive) != 0 ? index : index + 1;
            }
            if (keep < 0 || keep >= _backStack.Count)
            {
                return false;
            }
            while (_backStack.Count > keep)
            {
                FragmentTransaction transaction = _backStack[_backStack.Count - 1];
                _backStack.RemoveAt(_backStack.Count - 1);
                transaction.Reverse();
            }
            BackStackChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        internal int Commit(FragmentTransaction transaction)
        {
            transaction.Run();
            if (transaction.AddedToBackStack)
            {
                _backStack.Add(transaction);
                BackStackChanged?.Invoke(this, EventArgs.Empty);
                return _nextTransactionId++;
            }
            return -1;
        }

        internal void AddFragment(Fragment fragment, int containerId, string tag)
        {
            if (fragment.Manager != null && fragment.Manager != this)
            {
                throw new Java.Lang.IllegalStateException($"Fragment {fragment} is already added to another FragmentManager.");
            }
            fragment.Manager = this;
            fragment.ContainerId = containerId;
            fragment.Tag = tag ?? fragment.Tag;
            fragment.IsRemoving = false;
            // Adding a fragment that is already added is ignored here, while AndroidX throws
            // IllegalStateException ("Fragment already added").
            if (!_added.Contains(fragment))
            {
                _added.Add(fragment);
            }
            MoveToState(fragment, HostState);
        }

        // A fragment removed by a back-stack transaction keeps its instance (down to created) to come back.
        internal void RemoveFragment(Fragment fragment, bool keepInstance)
        {
            _added.Remove(fragment);
            fragment.IsRemoving = true;
            MoveToState(fragment, keepInstance ? Fragment.Created : Fragment.Initializing);
            if (!keepInstance)
            {
                fragment.Manager = null;
            }
        }

        internal void SetHidden(Fragment fragment, bool hidden)
        {
            if (fragment.IsHidden == hidden)
            {
                return;
            }
            fragment.IsHidden = hidden;
            if (fragment.View != null)
            {
                fragment.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
            }
            fragment.OnHiddenChanged(hidden);
        }

        internal IEnumerable<Fragment> InContainer(int containerId) => _added.Where(f => f.ContainerId == containerId).ToList();

        internal void SetHostState(int state)
        {
            bool up = state > HostState;
            HostState = state;
            foreach (Fragment fragment in (up ? _added : Enumerable.Reverse(_added)).ToList())
            {
                MoveToState(fragment, state);
            }
            if (state == Fragment.Initializing)
            {
                IsDestroyed = true;
            }
        }

        private void MoveToState(Fragment fragment, int target)
        {
            while (fragment.State < target)
            {
                StepUp(fragment);
            }
            while (fragment.State > target)
            {
                StepDown(fragment);
            }
        }

        private void StepUp(Fragment fragment)
        {
            switch (fragment.State)
            {
                case Fragment.Initializing:
                    fragment.Activity = _activity;
                    fragment.OnAttach(_activity);
                    break;
                case Fragment.Attached:
                    fragment.OnCreate(null);
                    break;
                case Fragment.Created:
                    CreateView(fragment);
                    break;
                case Fragment.ViewCreated:
                    fragment.OnStart();
                    break;
                case Fragment.Started:
                    fragment.OnResume();
                    break;
            }
            fragment.State++;
        }

        private void StepDown(Fragment fragment)
        {
            switch (fragment.State)
            {
                case Fragment.Resumed:
                    fragment.OnPause();
                    break;
                case Fragment.Started:
                    fragment.OnStop();
                    break;
                case Fragment.ViewCreated:
                    fragment.OnDestroyView();
                    (fragment.View?.Parent as ViewGroup)?.RemoveView(fragment.View);
                    fragment.View = null;
                    break;
                case Fragment.Created:
                    fragment.OnDestroy();
                    break;
                case Fragment.Attached:
                    fragment.OnDetach();
                    fragment.Activity = null;
                    break;
            }
            fragment.State--;
        }

        private void CreateView(Fragment fragment)
        {
            ViewGroup container = null;
            if (fragment.ContainerId != 0)
            {
                container = _activity.Window.DecorView?.FindViewById(fragment.ContainerId) as ViewGroup
                    ?? throw new Java.Lang.IllegalArgumentException($"No view found for id 0x{fragment.ContainerId:x} for fragment {fragment}");
            }
            LayoutInflater inflater = fragment.OnGetLayoutInflater(null);
            View view = fragment.OnCreateView(inflater, container, null);
            fragment.View = view;
            if (view != null)
            {
                if (container != null && view.Parent == null)
                {
                    container.AddView(view);
                }
                if (fragment.IsHidden)
                {
                    view.Visibility = ViewStates.Gone;
                }
                fragment.OnViewCreated(view, null);
            }
            fragment.OnViewReady();
            fragment.OnActivityCreated(null);
        }

        [Register("androidx/fragment/app/FragmentManager$BackStackEntry", "", "")]
        public interface IBackStackEntry : IJavaObject
        {
            string Name { get; }
        }
    }

    [Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public class FragmentTransaction : Java.Lang.Object, FragmentManager.IBackStackEntry
    {
        private readonly FragmentManager _manager;
        private readonly List<(string Kind, Fragment Fragment, int ContainerId, string Tag)> _ops = new List<(string, Fragment, int, string)>();
        private readonly List<(Fragment Fragment, int ContainerId)> _replaced = new List<(Fragment, int)>();
        private bool _committed;

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        public int Id { get; private set; } = -1;
        public string Name { get; private set; }
        internal bool AddedToBackStack { get; private set; }

        public FragmentTransaction Add(Fragment fragment, string tag) => Op("add", fragment, 0, tag);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) => Op("replace", fragment, containerViewId, tag);
        public FragmentTransaction Remove(Fragment fragment) => Op("remove", fragment, 0, null);

        public FragmentTransaction AddToBackStack(string name)
        {
            AddedToBackStack = true;
            Name = name;
            return this;
        }

        /// <summary>
        /// This commit has no check for state that has already been saved. AndroidX's commit throws
        /// IllegalStateException once the host has run onSaveInstanceState; its
        /// commitAllowingStateLoss skips that check.
        /// </summary>
        public int Commit()
        {
            if (_committed)
            {
                throw new Java.Lang.IllegalStateException("commit already called");
            }
            _committed = true;
            Id = _manager.Commit(this);
            return Id;
        }

        internal void Run()
        {
            foreach (var op in _ops)
            {
                switch (op.Kind)
                {
                    case "replace":
                        foreach (Fragment old in _manager.InContainer(op.ContainerId).Where(f => f != op.Fragment))
                        {
                            _replaced.Add((old, op.ContainerId));
                            _manager.RemoveFragment(old, AddedToBackStack);
                        }
                        _manager.AddFragment(op.Fragment, op.ContainerId, op.Tag);
                        break;
                    case "add":
                        _manager.AddFragment(op.Fragment, op.ContainerId, op.Tag);
                        break;
                    case "remove":
                        _manager.RemoveFragment(op.Fragment, AddedToBackStack);
                        break;
                    case "show":
                    case "hide":
                        _manager.SetHidden(op.Fragment, op.Kind == "hide");
                        break;
                }
            }
        }

        // Undoes the operations, last first: added fragments go, removed and replaced ones come back.
        internal void Reverse()
        {
            foreach (var op in Enumerable.Reverse(_ops))
            {
                switch (op.Kind)
                {
                    case "replace":
                    case "add":
                        _manager.RemoveFragment(op.Fragment, false);
                        if (op.Kind == "replace")
                        {
                            foreach (var (fragment, containerId) in _replaced.Where(r => r.ContainerId == op.ContainerId))
                            {
                                _manager.AddFragment(fragment, containerId, null);
                            }
                        }
                        break;
                    case "remove":
                        _manager.AddFragment(op.Fragment, op.Fragment.ContainerId, null);
                        break;
                    case "show":
                    case "hide":
                        _manager.SetHidden(op.Fragment, op.Kind == "show");
                        break;
                }
            }
        }

        private FragmentTransaction Op(string kind, Fragment fragment, int containerId, string tag)
        {
            _ops.Add((kind, fragment ?? throw new Java.Lang.IllegalArgumentException("Cannot add a null fragment"), containerId, tag));
            return this;
        }
    }
}
