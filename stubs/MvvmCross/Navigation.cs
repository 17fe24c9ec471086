// Stand-in for MvvmCross's navigation: the navigation service, the view-model loader that builds
// view models through the container, the view dispatcher and a presenter that keeps the stack of
// shown view models. Everything runs in-process on the calling thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.IoC;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.ViewModels
{
    public interface IMvxViewModelLoader
    {
        Task<IMvxViewModel> LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState);
        Task<IMvxViewModel> LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param, IMvxBundle savedState);
    }

    /// <summary>
    /// Builds the view model with constructor injection, then runs Prepare(), Prepare(param),
    /// ReloadState (when a saved state is given) and awaits Initialize.
    /// </summary>
    public class MvxViewModelLoader : IMvxViewModelLoader
    {
        private readonly IMvxIoCProvider _iocProvider;

        public MvxViewModelLoader(IMvxIoCProvider iocProvider = null)
        {
            _iocProvider = iocProvider;
        }

        public Task<IMvxViewModel> LoadViewModel(MvxViewModelRequest request, IMvxBundle savedState) =>
            Load(request, null, savedState);

        public Task<IMvxViewModel> LoadViewModel<TParameter>(MvxViewModelRequest request, TParameter param, IMvxBundle savedState) =>
            Load(request, viewModel => ((IMvxViewModel<TParameter>)viewModel).Prepare(param), savedState);

        protected virtual async Task<IMvxViewModel> Load(MvxViewModelRequest request, Action<IMvxViewModel> prepareWithParameter, IMvxBundle savedState)
        {
            if (request is MvxViewModelInstanceRequest instanceRequest && instanceRequest.ViewModelInstance != null)
            {
                if (savedState != null)
                {
                    instanceRequest.ViewModelInstance.ReloadState(savedState);
                }

                return instanceRequest.ViewModelInstance;
            }

            var viewModel = (IMvxViewModel)(_iocProvider ?? Mvx.IoCProvider).IoCConstruct(request.ViewModelType);
            viewModel.Prepare();
            prepareWithParameter?.Invoke(viewModel);
            if (savedState != null)
            {
                viewModel.ReloadState(savedState);
            }

            // This stub awaits Initialize before the view model is returned and shown; MvvmCross
            // starts Initialize as the view model's InitializeTask without awaiting it here, and
            // its navigation service awaits that task only after the view has been shown.
            await viewModel.Initialize();
            return viewModel;
        }
    }
}

namespace MvvmCross.Presenters
{
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);
        Task<bool> Close(IMvxViewModel viewModel);
    }

    /// <summary>
    /// Keeps the stack of shown view models (the last is on top). Showing covers the previous top
    /// (ViewDisappearing, ViewDisappeared) and runs ViewCreated, ViewAppearing, ViewAppeared on the
    /// new one; closing runs ViewDisappearing, ViewDisappeared (if it was on top) and
    /// ViewDestroy(true), then ViewAppearing, ViewAppeared on the uncovered one.
    /// Platform presenters override ShowView/CloseView to create their views.
    /// </summary>
    public class MvxViewPresenter : IMvxViewPresenter
    {
        private readonly List<IMvxViewModel> _shown = new List<IMvxViewModel>();

        public IReadOnlyList<IMvxViewModel> Shown
        {
            get
            {
                lock (_shown)
                {
                    return _shown.ToArray();
                }
            }
        }

        public virtual async Task<bool> Show(MvxViewModelRequest request)
        {
            var viewModel = (request as MvxViewModelInstanceRequest)?.ViewModelInstance;
            if (viewModel == null)
            {
                var ioc = Mvx.IoCProvider;
                var loader = ioc.TryResolve(out IMvxViewModelLoader registered) ? registered : new MvxViewModelLoader(ioc);
                viewModel = await loader.LoadViewModel(request, null);
            }

            IMvxViewModel previous;
            lock (_shown)
            {
                previous = _shown.LastOrDefault();
                _shown.Add(viewModel);
            }

            ShowView(viewModel, previous, request);
            return true;
        }

        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            bool wasTop;
            IMvxViewModel newTop;
            lock (_shown)
            {
                var index = _shown.LastIndexOf(viewModel);
                if (index < 0)
                {
                    return Task.FromResult(false);
                }

                wasTop = index == _shown.Count - 1;
                _shown.RemoveAt(index);
                newTop = _shown.LastOrDefault();
            }

            CloseView(viewModel, wasTop, newTop);
            return Task.FromResult(true);
        }

        /// <summary>
        /// MvvmCross leaves these lifecycle calls to the platform views as they actually appear and
        /// disappear; this stub makes them itself, synchronously and in this fixed order, without
        /// creating any view.
        /// </summary>
        protected virtual void ShowView(IMvxViewModel viewModel, IMvxViewModel previous, MvxViewModelRequest request)
        {
            if (previous != null)
            {
                previous.ViewDisappearing();
                previous.ViewDisappeared();
            }

            viewModel.ViewCreated();
            viewModel.ViewAppearing();
            viewModel.ViewAppeared();
        }

        protected virtual void CloseView(IMvxViewModel viewModel, bool wasTop, IMvxViewModel newTop)
        {
            if (wasTop)
            {
                viewModel.ViewDisappearing();
                viewModel.ViewDisappeared();
            }

            viewModel.ViewDestroy(true);

            if (wasTop && newTop != null)
            {
                newTop.ViewAppearing();
                newTop.ViewAppeared();
            }
        }
    }
}

namespace MvvmCross.Views
{
    public interface IMvxViewDispatcher
    {
        Task<bool> ShowViewModel(MvxViewModelRequest request);
        Task<bool> CloseViewModel(IMvxViewModel viewModel);
    }

    /// <summary>
    /// Hands requests to the presenter on the calling thread. Without a presenter given, it uses the
    /// registered IMvxViewPresenter, registering a plain MvxViewPresenter if there is none.
    /// </summary>
    public class MvxViewDispatcher : IMvxViewDispatcher
    {
        private static readonly object _lock = new object();
        private readonly IMvxViewPresenter _presenter;
        private readonly IMvxIoCProvider _iocProvider;

        public MvxViewDispatcher(IMvxViewPresenter presenter = null, IMvxIoCProvider iocProvider = null)
        {
            _presenter = presenter;
            _iocProvider = iocProvider;
        }

        public IMvxViewPresenter Presenter
        {
            get
            {
                if (_presenter != null)
                {
                    return _presenter;
                }

                var ioc = _iocProvider ?? Mvx.IoCProvider;
                lock (_lock)
                {
                    if (ioc.TryResolve(out IMvxViewPresenter presenter))
                    {
                        return presenter;
                    }

                    presenter = new MvxViewPresenter();
                    ioc.RegisterSingleton<IMvxViewPresenter>(presenter);
                    return presenter;
                }
            }
        }

        public Task<bool> ShowViewModel(MvxViewModelRequest request) => Presenter.Show(request);

        public Task<bool> CloseViewModel(IMvxViewModel viewModel) => Presenter.Close(viewModel);
    }
}

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel;

        Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel<TParameter>;

        Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModelResult<TResult>;

        Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel<TParameter, TResult>;

        Task<bool> Close(IMvxViewModel viewModel);

        Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result);
    }

    /// <summary>
    /// Builds the view model through the loader (container, Prepare, awaited Initialize) and hands it
    /// to the view dispatcher. A navigation for a result completes after the target is closed: with
    /// the value given to Close, or default when it closes without one.
    /// </summary>
    public class MvxNavigationService : IMvxNavigationService
    {
        /// <summary>
        /// Unlike MvvmCross's MvxNavigationService, this stub raises no WillNavigate, DidNavigate,
        /// WillClose or DidClose events, and its methods take no CancellationToken, so navigation
        /// cannot be observed or cancelled through it.
        /// </summary>
        private readonly IMvxViewModelLoader _viewModelLoader;
        private readonly IMvxViewDispatcher _viewDispatcher;
        private readonly IMvxIoCProvider _iocProvider;
        private readonly Dictionary<IMvxViewModel, Task> _closing =
            new Dictionary<IMvxViewModel, Task>(ReferenceEqualityComparer.Instance);

        /// <summary>Any argument may be null: the registered one (or a default) is used then.</summary>
        public MvxNavigationService(IMvxViewModelLoader viewModelLoader, IMvxViewDispatcher viewDispatcher, IMvxIoCProvider iocProvider)
        {
            _viewModelLoader = viewModelLoader;
            _viewDispatcher = viewDispatcher;
            _iocProvider = iocProvider;
        }

        protected IMvxIoCProvider IocProvider => _iocProvider ?? Mvx.IoCProvider;

        protected IMvxViewModelLoader ViewModelLoader =>
            _viewModelLoader ?? (IocProvider.TryResolve(out IMvxViewModelLoader loader) ? loader : new MvxViewModelLoader(IocProvider));

        protected IMvxViewDispatcher ViewDispatcher =>
            _viewDispatcher ?? (IocProvider.TryResolve(out IMvxViewDispatcher dispatcher) ? dispatcher : new MvxViewDispatcher(null, IocProvider));

        public virtual async Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null)
        {
            var viewModel = await ViewModelLoader.LoadViewModel(new MvxViewModelRequest(viewModelType), null);
            return await Show(viewModel, presentationBundle);
        }

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel =>
            Navigate(typeof(TViewModel), presentationBundle);

        public virtual async Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel<TParameter>
        {
            var viewModel = await ViewModelLoader.LoadViewModel(new MvxViewModelRequest(typeof(TViewModel)), param, null);
            return await Show(viewModel, presentationBundle);
        }

        public virtual async Task<TResult> Navigate<TViewModel, TResult>(IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModelResult<TResult>
        {
            var viewModel = await ViewModelLoader.LoadViewModel(new MvxViewModelRequest(typeof(TViewModel)), null);
            return await ShowForResult((IMvxViewModelResult<TResult>)viewModel, presentationBundle);
        }

        public virtual async Task<TResult> Navigate<TViewModel, TParameter, TResult>(TParameter param, IMvxBundle presentationBundle = null)
            where TViewModel : IMvxViewModel<TParameter, TResult>
        {
            var viewModel = await ViewModelLoader.LoadViewModel(new MvxViewModelRequest(typeof(TViewModel)), param, null);
            return await ShowForResult((IMvxViewModelResult<TResult>)viewModel, presentationBundle);
        }

        public virtual async Task<bool> Close(IMvxViewModel viewModel)
        {
            var closing = BeginClosing(viewModel);
            try
            {
                var closed = await ViewDispatcher.CloseViewModel(viewModel);
                // A result view model whose ViewDestroy left the wait open gets "no result".
                CloseSourceOf(viewModel)?.TrySetResult(null);
                return closed;
            }
            finally
            {
                EndClosing(viewModel, closing);
            }
        }

        public virtual async Task<bool> Close<TResult>(IMvxViewModelResult<TResult> viewModel, TResult result)
        {
            var closing = BeginClosing(viewModel);
            try
            {
                viewModel.CloseCompletionSource?.TrySetResult(result);
                return await ViewDispatcher.CloseViewModel(viewModel);
            }
            finally
            {
                EndClosing(viewModel, closing);
            }
        }

        protected virtual Task<bool> Show(IMvxViewModel viewModel, IMvxBundle presentationBundle) =>
            ViewDispatcher.ShowViewModel(new MvxViewModelInstanceRequest(viewModel, presentationBundle));

        private async Task<TResult> ShowForResult<TResult>(IMvxViewModelResult<TResult> viewModel, IMvxBundle presentationBundle)
        {
            var closeSource = new TaskCompletionSource<object>();
            viewModel.CloseCompletionSource = closeSource;
            if (!await Show(viewModel, presentationBundle))
            {
                return default;
            }

            object result;
            try
            {
                result = await closeSource.Task;
            }
            catch (OperationCanceledException)
            {
                result = null;
            }

            // When Close is under way, the caller goes on only after the view is gone.
            var closing = GetClosing(viewModel);
            if (closing != null)
            {
                await closing;
            }

            return result is TResult typed ? typed : default;
        }

        private TaskCompletionSource<bool> BeginClosing(IMvxViewModel viewModel)
        {
            var signal = new TaskCompletionSource<bool>();
            lock (_closing)
            {
                _closing[viewModel] = signal.Task;
            }

            return signal;
        }

        private void EndClosing(IMvxViewModel viewModel, TaskCompletionSource<bool> signal)
        {
            lock (_closing)
            {
                if (_closing.TryGetValue(viewModel, out var task) && task == signal.Task)
                {
                    _closing.Remove(viewModel);
                }
            }

            signal.TrySetResult(true);
        }

        private Task GetClosing(IMvxViewModel viewModel)
        {
            lock (_closing)
            {
                return _closing.TryGetValue(viewModel, out var task) ? task : null;
            }
        }

        private static TaskCompletionSource<object> CloseSourceOf(IMvxViewModel viewModel)
        {
            var resultInterface = viewModel.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxViewModelResult<>));
            return resultInterface?.GetProperty("CloseCompletionSource")?.GetValue(viewModel) as TaskCompletionSource<object>;
        }
    }
}
