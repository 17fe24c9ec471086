// Stand-in for MvvmCross's Android views: MvxActivity, MvxFragment and MvxDialogFragment (plain and
// generic on the view model type). Each passes its lifecycle to its view model (created, appearing,
// appeared, disappearing, disappeared, destroyed), binds its layouts to it and tells the presenter
// when it is gone for good.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>
    /// On create it takes the view model the presenter made for it; started by Android (the main
    /// launcher), it makes sure the setup ran and loads its view model through the loader.
    /// </summary>
    public abstract class MvxActivity : AppCompatActivity, IMvxAndroidBindingContextOwner
    {
        private IMvxViewModel _viewModel;

        protected MvxActivity()
        {
            BindingContext = new MvxAndroidBindingContext(() => this);
        }

        public MvxAndroidBindingContext BindingContext { get; }

        public IMvxViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                BindingContext.DataContext = value;
            }
        }

        internal virtual Type ViewModelType => null;

        public override void SetContentView(int layoutResID) => SetContentView(this.BindingInflate(layoutResID, null));

        protected override void OnCreate(Bundle savedInstanceState)
        {
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(ApplicationContext).EnsureInitialized();
            base.OnCreate(savedInstanceState);
            if (ViewModel == null)
            {
                // In this stub the view model comes from the stub presenter's AttachActivity,
                // while MvvmCross itself loads it from the activity's intent through its Android
                // view model loader.
                ViewModel = MvxAndroidViewPresenter.AttachActivity(this, ViewModelType);
            }

            ViewModel?.ViewCreated();
        }

        protected override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        protected override void OnPause()
        {
            base.OnPause();
            ViewModel?.ViewDisappearing();
        }

        protected override void OnStop()
        {
            base.OnStop();
            ViewModel?.ViewDisappeared();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel?.ViewDestroy(IsFinishing);
            BindingContext.ClearAllBindings();
            if (IsFinishing)
            {
                MvxAndroidViewPresenter.ViewGone(ViewModel, this);
            }
        }
    }

    public abstract class MvxActivity<TViewModel> : MvxActivity
        where TViewModel : class, IMvxViewModel
    {
        protected MvxActivity()
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }

        internal override Type ViewModelType => typeof(TViewModel);
    }
}

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    /// <summary>Its view model is set by the presenter before it is added.</summary>
    public abstract class MvxFragment : Fragment, IMvxAndroidBindingContextOwner
    {
        private IMvxViewModel _viewModel;

        protected MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext(RequireContext);
        }

        public MvxAndroidBindingContext BindingContext { get; }

        public IMvxViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                BindingContext.DataContext = value;
            }
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            base.OnPause();
            ViewModel?.ViewDisappearing();
        }

        public override void OnStop()
        {
            base.OnStop();
            ViewModel?.ViewDisappeared();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            BindingContext.ClearAllBindings();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            var finishing = IsRemoving || Activity == null || Activity.IsFinishing;
            ViewModel?.ViewDestroy(finishing);
            if (finishing)
            {
                MvxAndroidViewPresenter.ViewGone(ViewModel, this);
            }
        }
    }

    public abstract class MvxFragment<TViewModel> : MvxFragment
        where TViewModel : class, IMvxViewModel
    {
        protected MvxFragment()
        {
        }

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>As MvxFragment, shown in a dialog of its own.</summary>
    public abstract class MvxDialogFragment : DialogFragment, IMvxAndroidBindingContextOwner
    {
        private IMvxViewModel _viewModel;

        protected MvxDialogFragment()
        {
            BindingContext = new MvxAndroidBindingContext(RequireContext);
        }

        protected MvxDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext(RequireContext);
        }

        public MvxAndroidBindingContext BindingContext { get; }

        public IMvxViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                BindingContext.DataContext = value;
            }
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            base.OnPause();
            ViewModel?.ViewDisappearing();
        }

        public override void OnStop()
        {
            base.OnStop();
            ViewModel?.ViewDisappeared();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            BindingContext.ClearAllBindings();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            var finishing = IsRemoving || Activity == null || Activity.IsFinishing;
            ViewModel?.ViewDestroy(finishing);
            if (finishing)
            {
                MvxAndroidViewPresenter.ViewGone(ViewModel, this);
            }
        }
    }

    /// <summary>
    /// Unlike the generic dialog fragment in MvvmCross, this stub adds no ViewModel property typed
    /// as TViewModel, so ViewModel stays an IMvxViewModel here.
    /// </summary>
    public abstract class MvxDialogFragment<TViewModel> : MvxDialogFragment
        where TViewModel : class, IMvxViewModel
    {
        protected MvxDialogFragment()
        {
        }

        protected MvxDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
