/*
 * Builds and drives the database screen, which lists the database files offered by the web API and
 * lets the user download, activate or remove each one. Initialize fetches the remote list, marks
 * each entry as downloaded or current by matching it against local files and the loaded
 * configuration, and wraps each entry in a DatabaseRowViewModel. Row view models own the per-file
 * download, cancellation and delete flow, while the parent owns the tap menu that switches the
 * active database. Both levels change the shared ObtelinFile objects in place and then raise
 * change notifications by hand, so bindings see the new flags.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using PlayerPotentials.Core.Constants;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Contracts.Services.Data;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Utility;
using Refit;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.ViewModels
{
    public class DatabaseViewModel : BaseViewModel, IDisplayAds
    {
        private readonly ILocalDbSelectorService _dbSelectorService;
        private readonly IRestClient _restClient;
        private readonly IConfigurationService _configurationService;
        private readonly ISqliteConnectionService _sqliteConnectionService;
        private readonly IDownloadService _downloadService;
        private readonly IConnectivityService _connectivityService;
        private readonly IFileService _fileService;
        private readonly IAppCenterService _appCenterService;
        private readonly IAdsService _adsService;
        private readonly IStoreService _storeService;
        private readonly IMvxNavigationService _navigationService;

        private ObservableCollection<DatabaseRowViewModel> _items;
        private MvxCommand<DatabaseRowViewModel> _itemClickCommand;
        private bool _isConnectionErrorOccurred;

        public DatabaseViewModel(IMvxTextProvider textProvider, ILocalDbSelectorService dbSelectorService, IConfigurationService configurationService, ISqliteConnectionService sqliteConnectionService, IDownloadService downloadService, IConnectivityService connectivityService, IFileService fileService, IAppCenterService appCenterService, IAdsService adsService, IStoreService storeService, IMvxNavigationService navigationService)
            : base(textProvider)
        {
            _dbSelectorService = dbSelectorService;
            _configurationService = configurationService;
            _sqliteConnectionService = sqliteConnectionService;
            _downloadService = downloadService;
            _connectivityService = connectivityService;
            _fileService = fileService;
            _appCenterService = appCenterService;
            _adsService = adsService;
            _storeService = storeService;
            _navigationService = navigationService;

            // The platform picks the Refit client interface; both are built the same way and
            // stored as IRestClient, so everything after this point uses the same client members.
            if (DeviceInfo.Platform == DevicePlatform.Android)
                _restClient = RestService.For<IDroidRestClient>(GeneralConstants.WebApiBaseAddress, new RefitSettings(new NewtonsoftJsonContentSerializer()));
            else
                _restClient = RestService.For<ITouchRestClient>(GeneralConstants.WebApiBaseAddress, new RefitSettings(new NewtonsoftJsonContentSerializer()));
        }

        public override async Task Initialize()
        {

            await base.Initialize();
            Title = TextProvider.GetText("", "", "Sidemenu.Databases");
            // The rewarded ad a download may ask for is loaded ahead, so it can show when asked.
            _adsService.LoadRewardedAds();

            // Local paths are read before the remote call; they are only used below to set
            // IsDownloaded on remote entries.
            var localDbFiles = _dbSelectorService.GetLocalDatabasePaths();

            var remoteFiles = new List<ObtelinFile>();
            // Without connectivity no request is made, remoteFiles stays empty and the error flag
            // is raised, so the list ends up empty.
            if (_connectivityService.GetConnectivityStatus())
            {
                IsConnectionErrorOccurred = false;
                try
                {
                    remoteFiles = await _restClient.GetFiles();
                }
                catch (ApiException exception)
                {
                    // The error body is read as a plain object only to pass it to tracking;
                    // remoteFiles stays empty in this case and the error flag stays false.
                    var problemDetails = await exception.GetContentAsAsync<object>();
                    _appCenterService.TrackDbFileRestError(problemDetails);
                }
                catch (ApiRequestException)
                {
                    // The server could not be reached: no response, so no ApiException.
                    IsConnectionErrorOccurred = true;
                }
            }
            else
            {
                IsConnectionErrorOccurred = true;
            }
            // The configuration must be loaded here because CurrentDbFileName is read twice below.
            _configurationService.LoadConfig();

            if (string.IsNullOrWhiteSpace(_configurationService.CurrentDbFileName))
            {
                // When no database file name is configured, CreateContext runs before the list is
                // built.
                _sqliteConnectionService.CreateContext();
            }

            // Each remote entry is checked against every local file, so the cost grows with remote
            // times local count. For example, with remote a.db, local a.db and b.db, and current
            // a.db, the a.db entry gets both IsDownloaded and IsCurrent set to true.
            foreach (var rFile in remoteFiles)
            {
                foreach (var lFile in localDbFiles)
                {
                    if (rFile.LocalFileName == lFile.FileName)
                    {
                        rFile.IsDownloaded = true;
                    }
                }

                if (rFile.LocalFileName == _configurationService.CurrentDbFileName)
                    rFile.IsCurrent = true;
            }

            // Rows are ordered newest CreatedAt first, and each row holds the same ObtelinFile
            // instance that was flagged above.
            Items = remoteFiles.OrderByDescending(o => o.CreatedAt).Select(s => new DatabaseRowViewModel(TextProvider, _downloadService, _connectivityService, _fileService, _appCenterService, _configurationService, _adsService, _storeService, _navigationService) { FileInfo = s }).ToObservableCollection();
        }

        public ObservableCollection<DatabaseRowViewModel> Items
        {
            get => _items;
            set
            {
                // The equality check returns early when the same collection is assigned again.
                if (Equals(Items, value))
                    return;

                SetProperty(ref _items, value);
            }
        }

        public MvxCommand<DatabaseRowViewModel> ItemClickCommand => _itemClickCommand ?? (_itemClickCommand = new MvxCommand<DatabaseRowViewModel>(OnItemClickCommand));

        private void OnItemClickCommand(DatabaseRowViewModel item)
        {
            // Only files that are downloaded but not active open the menu; taps on other rows do
            // nothing.
            if (item.FileInfo.IsDownloaded && !item.FileInfo.IsCurrent)
            {
                // The banner is hidden while the sheet is open; the cancel action puts it back.
                _adsService.HideBannerAds();
                var bottomSheetConfig = new ActionSheetConfig().SetUseBottomSheet(true);
                bottomSheetConfig.Add(TextProvider.GetText("", "", "General.Set_as_database"), () =>
                    {
                        // A true result clears IsCurrent on every row before setting it on the
                        // chosen one, so exactly one row stays current.
                        if (_dbSelectorService.SetActiveDatabase(item.FileInfo.LocalFileName))
                        {
                            foreach (var rFile in Items)
                            {
                                rFile.FileInfo.IsCurrent = false;
                            }
                            item.FileInfo.IsCurrent = true;
                            // The flags were changed inside the shared FileInfo objects, so the
                            // FileInfo setter never fires; every row is refreshed by hand instead.
                            foreach (var rFile in Items)
                            {
                                rFile.RaiseAllPropertiesChanged();
                            }
                            _appCenterService.TrackDbSetAsActive(item.FileInfo.LocalFileName);
                        }
                        else
                        {
                            // The failure branch only marks the row as not downloaded and resets
                            // its progress; the row can then be downloaded again.
                            var toastConfig = new ToastConfig("Db file corrupted and will be deleted!");
                            UserDialogs.Instance.Toast(toastConfig);
                            item.FileInfo.IsDownloaded = false;
                            item.Progress = 0;
                            foreach (var rFile in Items)
                            {
                                rFile.RaiseAllPropertiesChanged();
                            }
                        }
                    });

                bottomSheetConfig.Add(TextProvider.GetText("", "", "General.Remove"), () =>
                {
                    var filePath = _fileService.GetFilePath(item.FileInfo.LocalFileName);
                    // An empty or whitespace path leaves the file and the row unchanged.
                    if (!string.IsNullOrWhiteSpace(filePath))
                    {
                        _fileService.DeleteFile(filePath);
                        item.FileInfo.IsDownloaded = false;
                        item.Progress = 0;
                        foreach (var rFile in Items)
                        {
                            rFile.RaiseAllPropertiesChanged();
                        }
                    }
                });
                bottomSheetConfig.SetCancel(TextProvider.GetText("", "", "General.Cancel"), () =>
                {
                    _adsService.ShowBannerAds();
                });
                UserDialogs.Instance.ActionSheet(bottomSheetConfig);
            }
        }

        public bool IsConnectionErrorOccurred { get => _isConnectionErrorOccurred; set => SetProperty(ref _isConnectionErrorOccurred, value); }
        /// <summary>
        /// Retry reruns the whole Initialize: the rewarded ad load, the remote fetch, the flag
        /// matching and a new Items collection.
        /// </summary>
        public ICommand RetryCommand => new MvxAsyncCommand(OnRetryCommandAsync);

        private async Task OnRetryCommandAsync()
        {
            await Initialize();
        }

        /// <summary>
        /// One list entry. It keeps its own cancellation source, progress and downloading state for
        /// a single ObtelinFile.
        /// </summary>
        public class DatabaseRowViewModel : MvxNotifyPropertyChanged
        {
            private CancellationTokenSource _cancellationTokenSource;
            private readonly IDownloadService _downloadService;
            private readonly IConnectivityService _connectivityService;
            private readonly IFileService _fileService;
            private readonly IAppCenterService _appCenterService;
            private readonly IConfigurationService _configurationService;
            private readonly IAdsService _adsService;
            private readonly IStoreService _storeService;
            private readonly IMvxNavigationService _navigationService;

            public DatabaseRowViewModel(
                IMvxTextProvider textProvider,
                IDownloadService downloadService,
                IConnectivityService connectivityService,
                IFileService fileService,
                IAppCenterService appCenterService,
                IConfigurationService configurationService,
                IAdsService adsService,
                IStoreService storeService,
                IMvxNavigationService navigationService)
            {
                TextProvider = textProvider;
                _downloadService = downloadService;
                _connectivityService = connectivityService;
                _fileService = fileService;
                _appCenterService = appCenterService;
                _configurationService = configurationService;
                _adsService = adsService;
                _storeService = storeService;
                _navigationService = navigationService;
            }

            public ICommand DownloadCommand => new MvxAsyncCommand(OnDownloadCommandAsync);
            private async Task OnDownloadCommandAsync()
            {
                // With no connectivity this check returns false and nothing else happens.
                if (!_connectivityService.ConnectivityWithMessage())
                    return;

                // Pro mode downloads at once. Other users get a sheet where they choose the pro
                // offer, a rewarded ad or cancel.
                if (_configurationService.IsProModeActive)
                {

                    await DownloadDatabaseAsync();
                }
                else
                {
                    var bottomSheetConfig = new ActionSheetConfig().SetUseBottomSheet(true);
                    _adsService.HideBannerAds();
                    bottomSheetConfig.Message = TextProvider.GetText("", "", "BottomSheet.Title");
                    bottomSheetConfig.Add(TextProvider.GetText("", "", "Sidemenu.Get_pro_mode"), async () =>
                    {
                        // On iOS the user is sent to the subscription screen. Other platforms
                        // first check connectivity again, then go through the store check.
                        if (DeviceInfo.Platform == DevicePlatform.iOS)
                            await _navigationService.Navigate<SubscriptionViewModel>();
                        else if (_connectivityService.ConnectivityWithMessage())
                            await _storeService.CheckProFeatureAsync();
                    });
                    bottomSheetConfig.Add(TextProvider.GetText("", "", "BottomSheet.WatchAds"), () =>
                    {
                        // The download is handed to the ads service as a callback, so it starts
                        // only when that service invokes it.
                        _adsService.ShowRewardedAds(async () => await DownloadDatabaseAsync());
                    });

                    bottomSheetConfig.Add(TextProvider.GetText("", "", "General.Cancel"), () =>
                    {
                        _adsService.ShowBannerAds();
                    });
                    UserDialogs.Instance.ActionSheet(bottomSheetConfig);
                }
            }

            private async Task DownloadDatabaseAsync()
            {
                // System.Progress captures the synchronization context it is created on, so
                // ReportProgress runs there even though the download runs on the thread pool.
                var progressIndicator = new System.Progress<double>(ReportProgress);
                // Each download replaces the source, so CancelCommand always cancels the most
                // recent download of this row.
                _cancellationTokenSource = new CancellationTokenSource();
                try
                {
                    IsDownloading = true;
                    var url = FileInfo.Path;
                    // The token goes both to Task.Run and to the download. A cancel before the
                    // task starts, or during the download, ends up in the catch below.
                    await Task.Run(async () =>
                    {
                        _appCenterService.TrackDbDownload(url);
                        await _downloadService.DownloadFileAsync(url, progressIndicator, _cancellationTokenSource.Token);
                    }, _cancellationTokenSource.Token);

                    // The flag is changed inside the existing FileInfo, so the property change is
                    // raised explicitly.
                    FileInfo.IsDownloaded = true;
                    await RaisePropertyChanged(() => FileInfo);
                }
                // A cancelled download and a failed one (no connection, an error status) alike
                // leave the row as not downloaded.
                catch (System.Exception)
                {
                    FileInfo.IsDownloaded = false;
                    Progress = 0;
                }
                finally
                {
                    // Runs after success, failure and cancel alike, so the downloading state never
                    // stays set.
                    IsDownloading = false;
                }
            }

            public ICommand CancelCommand => new MvxCommand(OnCancelCommand);

            private void OnCancelCommand()
            {
                try
                {
                    // If no download has run yet, the source is null; the empty catch swallows
                    // that exception along with any other.
                    _cancellationTokenSource.Cancel();
                }
                catch
                {
                    // ignored
                }
            }

            public ICommand DeleteCommand => new MvxCommand(OnDeleteCommand);

            private void OnDeleteCommand()
            {
                // This matches the parent's Remove action, but it refreshes only this row rather
                // than all rows.
                var filePath = _fileService.GetFilePath(FileInfo.LocalFileName);
                if (string.IsNullOrWhiteSpace(filePath))
                    return;
                _fileService.DeleteFile(filePath);
                FileInfo.IsDownloaded = false;
                Progress = 0;
                // The flag was changed in place, so FileInfo is raised again to refresh the
                // bindings.
                RaisePropertyChanged(() => FileInfo);
            }

            private ObtelinFile _fileInfo;

            public ObtelinFile FileInfo
            {
                get => _fileInfo;
                set
                {
                    if (Equals(_fileInfo, value))
                        return;
                    _fileInfo = value;
                    // DeleteCommand returns a new instance on every read, so raising it makes
                    // bindings fetch a fresh command for the new file.
                    RaisePropertyChanged(() => DeleteCommand);
                    RaisePropertyChanged(() => FileInfo);
                }
            }

            private double _progress;
            public double Progress
            {
                get => _progress;
                set
                {
                    // The exact comparison skips notifications when the reported value does not
                    // change.
                    if (_progress == value)
                        return;
                    _progress = value;
                    RaisePropertyChanged(() => Progress);
                }
            }

            private bool _isDownloading;

            public bool IsDownloading
            {
                get => _isDownloading;
                set
                {
                    if (_isDownloading == value)
                        return;
                    _isDownloading = value;
                    RaisePropertyChanged(() => IsDownloading);
                }
            }

            /// <summary>
            /// Progress target for DownloadDatabaseAsync; the values are stored exactly as the
            /// download service reports them.
            /// </summary>
            internal void ReportProgress(double value)
            {
                Progress = value;
            }

            /// <summary>
            /// A new binder is created on each read, using an empty namespace and the row's runtime
            /// type name.
            /// </summary>
            public IMvxLanguageBinder TextSource => new MvxLanguageBinder("", GetType().Name);
            public IMvxTextProvider TextProvider { get; }
            /// <summary>
            /// The indexer lets bindings look up localized text by key, with empty namespace and
            /// type id, just as the code above does.
            /// </summary>
            public string this[string key] => TextProvider.GetText("", "", key);
        }
    }
}
