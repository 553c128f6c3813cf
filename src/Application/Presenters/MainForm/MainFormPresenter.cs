/*
 * Drives the main configuration window: it localizes captions, shows the build date and version,
 * maps service status reports onto module tiles, and shows an error over the window when the
 * database version does not match. OnFinishingLoading registers it with the service-status and
 * database-version notifiers and subscribes it to the services stopper's three events; these
 * callbacks share state guarded by locks. A ManualResetEvent holds the stopper messages back until
 * the first database-version status has been handled. A SemaphoreSlim lets the first
 * service-status report close the wait dialog opened by OnViewLoaded. A language change is saved
 * to configuration and then forwarded to the service, datasource and context menu presenters
 * fetched through the server proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using NLog;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager;
using NorlaLix.Application.Presenters.ContextMenu;
using NorlaLix.Application.Presenters.MainForm.Localization;
using NorlaLix.Application.Presenters.Modules.DatasourceConfiguration;
using NorlaLix.Application.Views.CommonModules.WaitDialog.Localization;
using NorlaLix.Application.Views.MainForm;
using NorlaLix.Commons.DatabaseVersionStatusObserver;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Commons.ServiceStatusObserver;

namespace NorlaLix.Application.Presenters.MainForm
{
    public class MainFormPresenter : IMainFormPresenter, IMainFormEvents, IServiceStatusObserver, IDatabaseVersionStatusObserver
    {
        private static readonly Logger LOGGER = LogManager.GetCurrentClassLogger();

        private IMainFormView _view;
        /// <summary>
        /// Serializes the three stopper event handlers, so their messages are shown one at a time.
        /// </summary>
        private object _lockForStoppingServicesEvents = new object();
        /// <summary>
        /// True while one database-version update is being handled. It is read and written under
        /// _lockForHandlingDatabaseVersionStatus and is used to drop updates that arrive meanwhile.
        /// </summary>
        private bool _isHandlingDatabaseVersionStatusInProgress;
        private object _lockForHandlingDatabaseVersionStatus = new object();
        /// <summary>
        /// Starts unsignalled and is set once, after the first database-version status has been
        /// handled. The stopper handlers wait on it, so their messages never come before that first
        /// check.
        /// </summary>
        private readonly ManualResetEvent _firstHandlingAnyDatabaseVersionStatusResetEvent = new ManualResetEvent(false);
        /// <summary>
        /// Becomes true together with the event above. After that, UpdateViewIfNecessary can still
        /// hide the error, but it no longer shows one itself.
        /// </summary>
        private volatile bool _isUpdateDatabaseVersionStatusFirstTimeVisited;

        /// <summary>
        /// Starts at zero, so OnViewLoaded waits until a release. UpdateServiceStatus swaps it for
        /// null, so only the first status report releases it.
        /// </summary>
        SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(0);

        /// <summary>
        /// Cached build date text, filled by the first successful LoadProductReleaseDate.
        /// </summary>
        private string _productReleaseDate;

        /// <summary>
        /// Only the first non-null view is kept. Each set re-registers this presenter as that
        /// view's events handler.
        /// </summary>
        public IMainFormView View
        {
            get { return _view; }
            set
            {
                if (_view == null)
                {
                    _view = value;
                }

                _view.EventsHandler = this;
            }
        }

        #region Interface Members Impelentation

        public void OnChangeLanguage()
        {
            LocalizeView();
        }

        /// <summary>
        /// The view is filled first. The database-version notifier is registered last, after the
        /// stopper handlers are attached; those handlers block until the first database-version
        /// status that this registration delivers.
        /// </summary>
        public void OnFinishingLoading()
        {
            LoadProductReleaseDate();
            LocalizeView();
            ServiceStatusNotifier.Instance.RegisterObserver(this);
            OnDatabaseStatusChangeServicesStopper.Instance.StoppingServicesStarted += OnDatabaseVersionStatusChangeStoppingServicesStarted;
            OnDatabaseStatusChangeServicesStopper.Instance.StoppingServicesFinishedWithError += OnDatabaseVersionStatusChangeStoppingServicesFinishedWithError;
            OnDatabaseStatusChangeServicesStopper.Instance.StoppingServicesFinishedWithSuccess += OnDatabaseVersionStatusChangeStoppingServicesFinishedWithSuccess;
            DatabaseVersionStatusNotifier.Instance.RegisterObserver(this);
        }

        private void OnDatabaseVersionStatusChangeStoppingServicesStarted(object sender, StoppingServicesEventArgs e)
        {
            lock (_lockForStoppingServicesEvents)
            {
                // Waits inside the shared lock until the first database-version status has been
                // handled. The message is the status text, a space, and the stage text; for
                // example, the Older text followed by the stopping-in-progress text.
                _firstHandlingAnyDatabaseVersionStatusResetEvent.WaitOne();
                string message = GetPartOfErrorMessageByStatus(e.CurrentDatabaseVersionStatus) + " " + MainViewLocalization.StoppingServicesPartErrorMessage;
                View.ShowErrorOnTop(message);
            }
        }

        private void OnDatabaseVersionStatusChangeStoppingServicesFinishedWithError(object sender, StoppingServicesEventArgs e)
        {
            lock (_lockForStoppingServicesEvents)
            {
                _firstHandlingAnyDatabaseVersionStatusResetEvent.WaitOne();
                string message = GetPartOfErrorMessageByStatus(e.CurrentDatabaseVersionStatus) + " " + MainViewLocalization.ServicesStoppingErrorPartErrorMessage;
                View.ShowErrorOnTop(message);
            }
        }

        private void OnDatabaseVersionStatusChangeStoppingServicesFinishedWithSuccess(object sender, StoppingServicesEventArgs e)
        {
            lock (_lockForStoppingServicesEvents)
            {
                _firstHandlingAnyDatabaseVersionStatusResetEvent.WaitOne();
                string message = GetPartOfErrorMessageByStatus(e.CurrentDatabaseVersionStatus) + " " + MainViewLocalization.ServicesStoppedWithSuccessPartErrorMessage;

                View.ShowErrorOnTop(message);
            }
        }

        /// <summary>
        /// Maps a mismatch status to its message. OK and any other value give an empty string, so
        /// the built message then begins with the separating space.
        /// </summary>
        private string GetPartOfErrorMessageByStatus(DatabaseVersionStatus status)
        {
            switch (status)
            {
                case DatabaseVersionStatus.Newer:
                    return MainViewLocalization.DatabaseVersionNewerThanDrataraSVCErrorMessage;
                case DatabaseVersionStatus.Older:
                    return MainViewLocalization.DatabaseVersionOlderThanDrataraSVCErrorMessage;
                case DatabaseVersionStatus.NotRacsDatabase:
                    return MainViewLocalization.DatabaseIsProbablyNotRacsDatabaseDrataraSVCErrorMessage;
                default:
                    return string.Empty;
            }
        }

        public void UpdateCultureNameInConfig(string cultureName)
        {
            IConfigurationManager configurationManager =
                new ConnectionStringEncryptingConfigurationManagerWrapper(new ConfigurationManagerWrapper());
            configurationManager.SetCultureName(cultureName);
            CultureManager.SetCulture(cultureName);
        }

        /// <summary>
        /// The wait dialog stays until the first service status update releases the semaphore, or
        /// until 30 seconds pass. Once the semaphore has been set to null, the dialog is not shown
        /// at all. The semaphore is held in a local, so an update that arrives meanwhile on the
        /// notifier's thread releases the one awaited here; once that update has released it, it is
        /// disposed here.
        /// </summary>
        public async void OnViewLoaded()
        {
            var semaphoreSlim = _semaphoreSlim;
            if (semaphoreSlim == null)
            {
                return;
            }

            View.ShowWaitDialog(StandardWaitDialogMessages.PleaseWaitTitle,
                WaitDialogMessagesLocalization.CheckingAllModulesStatuses);

            // WaitAsync returns false if 30 seconds pass without a release, and the semaphore is
            // then left undisposed. The wait dialog is closed in either case.
            if (await semaphoreSlim.WaitAsync(TimeSpan.FromSeconds(30)))
            {
                semaphoreSlim.Dispose();
            }

            View.CloseWaitDialog();
        }

        public void OnLanguageLocalizeChanged()
        {
            // A null or empty culture code leaves the configuration and all views unchanged.
            // Otherwise the culture is saved and applied before the presenters below are asked to
            // relocalize.
            if (!string.IsNullOrEmpty(View.SelectedCultureCode))
            {
                UpdateCultureNameInConfig(View.SelectedCultureCode);

                // These six Windows service names are the keys for the service-manager presenters
                // in the server proxy. OnStopObservers and OnRegisterObserver use the same names.
                List<string> ListWindowsServiceName = new List<string>
                {
                    "RacsIntegrationService",
                    "RacsCommunicationServer",
                    "RacsLicensingServer",
                    "RacsVirtualControllerServer",
                    "RacsWebAppService",
                    "RCPMasterMonitoringService"
                };

                foreach (var windowsServiceName in ListWindowsServiceName)
                {
                    // The null-conditional skips presenters that have no view yet.
                    View.ServiceContainer.GetService<IServerProxy>()
                        .GetService<IWindowServiceManagerCtrlPresenter>(windowsServiceName).View?.EventsHandler
                        .OnChangeLanguage();
                }

                View.ServiceContainer.GetService<IServerProxy>().GetService<IDatasourceConfigurationCtrlPresenter>().View
                    ?.EventsHandler.OnChangeLanguage();

                View.ServiceContainer.GetService<IServerProxy>().GetService<IContextMenuPresenter>().View
                    ?.EventsHandler.OnChangeLanguage();
            }
        }

        /// <summary>
        /// Stops the observer of the datasource view and of each of the six service views, skipping
        /// any view that does not exist.
        /// </summary>
        public void OnStopObservers()
        {
            var serverProxy = View.ServiceContainer.GetService<IServerProxy>();
            serverProxy.GetService<IDatasourceConfigurationCtrlPresenter>().View?.StopObserver();
            serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsIntegrationService").View?.StopObserver();
            serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsCommunicationServer").View?.StopObserver();
            serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsLicensingServer").View?.StopObserver();
            serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsVirtualControllerServer").View
                ?.StopObserver();
            serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RCPMasterMonitoringService").View
                ?.StopObserver();
            serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsWebAppService").View?.StopObserver();
        }

        /// <summary>
        /// Registers the observer of the one view that matches the module. A module with no case
        /// here does nothing.
        /// </summary>
        public void OnRegisterObserver(CommonEnums.Modules module)
        {
            var serverProxy = View.ServiceContainer.GetService<IServerProxy>();
            switch (module)
            {
                case CommonEnums.Modules.DatasourceConfiguration:
                    serverProxy.GetService<IDatasourceConfigurationCtrlPresenter>().View?.RegisterObserver();
                    break;
                case CommonEnums.Modules.IntegrationService:
                    serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsIntegrationService").View
                        ?.RegisterObserver();
                    break;
                case CommonEnums.Modules.CommunicationService:
                    serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsCommunicationServer").View
                        ?.RegisterObserver();
                    break;
                case CommonEnums.Modules.RCPMasterMonitoringService:
                    serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RCPMasterMonitoringService").View
                        ?.RegisterObserver();
                    break;
                case CommonEnums.Modules.LicenceService:
                    serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsLicensingServer").View
                        ?.RegisterObserver();
                    break;
                case CommonEnums.Modules.VirtualControllerService:
                    serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsVirtualControllerServer").View
                        ?.RegisterObserver();
                    break;
                case CommonEnums.Modules.WebAppService:
                    serverProxy.GetService<IWindowServiceManagerCtrlPresenter>("RacsWebAppService").View
                        ?.RegisterObserver();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// This method is used to load product release date. It read info about when the assembly was compiled and hold it in the private string.
        /// </summary>
        private void LoadProductReleaseDate()
        {
            // Returns at once when the date is cached, so the view receives the date only on the
            // first successful read. Any failure, such as an unreadable file or an offset past the
            // buffer, is swallowed and the date stays unset, so the next call tries again.
            try
            {
                if (!_productReleaseDate.IsNullOrEmpty())
                {
                    return;
                }

                // Reads the first 2048 bytes of the calling assembly's file.
                string fileName = Assembly.GetCallingAssembly().Location;
                byte[] headerBytes = new byte[2048];
                System.IO.Stream stream = null;
                try
                {
                    stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    stream.Read(headerBytes, 0, 2048);
                }
                finally
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }

                // In the PE format, offset 60 holds the position of the PE signature, and the COFF
                // TimeDateStamp lies 8 bytes past it as seconds since the Unix epoch. For example,
                // a stamp of 86400 gives one day after the epoch.
                int offset = BitConverter.ToInt32(headerBytes, 60);
                int secondsSince1970 = BitConverter.ToInt32(headerBytes, offset + 8);
                DateTime releaseDate = new DateTime(1970, 1, 1, 0, 0, 0);
                releaseDate = releaseDate.AddSeconds(secondsSince1970);
                // ToShortDateString formats the date with the current culture.
                _productReleaseDate = releaseDate.ToShortDateString();
                View.SetProductReleaseDate(_productReleaseDate);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// This method is used to localize the view.
        /// </summary>
        public void LocalizeView()
        {
            // The caption template is filled with the entry assembly's version through FormatWith.
            View.MainFormCaption = MainViewLocalization.MainFormCaption.FormatWith(GetProductVersion());
            View.ChangeLanguageActionButtonCaption = MainViewLocalization.LanguageChangeActionCaption;
            View.BackButtonCaption = MainViewLocalization.BackButtonCaption;
            View.SettingsLinkCaption = MainViewLocalization.SettingsLinkCaption;

            // set default page captions
            View.DataBaseConnectionTileCaption = View.DataBaseConnectionPageCaption =
                MainViewLocalization.ModuleDatabaseConnectionCaption;
            // The tile and the page of each module get the same text from one chained assignment.
            View.IntegrationServiceTileCaption = View.IntegrationServicePageCaption =
                MainViewLocalization.ModuleIntegrationServiceCaption;
            View.CommunicationServiceTileCaption = View.CommunicationServicePageCaption =
                MainViewLocalization.ModuleCommunicationServiceCaption;
            View.LicenceServiceTileCaption = View.LicenceServicePageCaption =
                MainViewLocalization.ModuleLicenceServiceCaption;
            View.VirtualControllerServiceTileCaption = View.VirtualControllerServicePageCaption =
                MainViewLocalization.ModuleVirtaulControllerServiceCaption;
            View.WebAppServiceTileCaption = View.WebAppServicePageCaption =
                MainViewLocalization.ModuleWebAppServiceCaption;
        }

        /// <summary>
        /// This method is used to get DrataraSVC product version
        /// </summary>
        private string GetProductVersion()
        {
            // Uses the entry assembly, the running executable, rather than the calling assembly
            // used for the release date.
            AssemblyInfoHelper info = new AssemblyInfoHelper(Assembly.GetEntryAssembly());
            return info.AssemblyVersion;
        }

        public void UpdateServiceStatus(IList<ServiceStatus> serviceStatuses)
        {
            // The datasource module is shown as a running or not-running flag. For services,
            // NotInstalled maps to error, StoppedOrError maps to stopped, and any other status
            // maps to running.
            foreach (var serviceStatus in serviceStatuses)
            {
                if (serviceStatus.Module == CommonEnums.Modules.DatasourceConfiguration)
                {
                    View.SetStateOfDatabaseConnection(serviceStatus.Status == CommonEnums.Status.Running);
                    continue;
                }

                var status = WindowsServiceStatus.ServiceIsRunning;
                if (serviceStatus.Status == CommonEnums.Status.NotInstalled)
                {
                    status = WindowsServiceStatus.ServiceHasError;
                }
                else if (serviceStatus.Status == CommonEnums.Status.StoppedOrError)
                {
                    status = WindowsServiceStatus.ServiceIsStopped;
                }

                View.SetStateOfWindowService(status, serviceStatus.Module);
            }

            // Interlocked.Exchange takes the semaphore and leaves null in one step, so only the
            // first report after loading releases it. The CurrentCount check keeps the count at
            // one at most.
            var semaphoreSlim = Interlocked.Exchange(ref _semaphoreSlim, null);
            if (semaphoreSlim != null && semaphoreSlim.CurrentCount == 0)
            {
                semaphoreSlim.Release();
            }
        }

        public void UpdateDatabaseVersionStatus(DatabaseVersionStatus databaseVersionStatus)
        {
            // Updates that arrive while another is being handled are dropped, not queued. Only the
            // check and set of the flag happen under the lock; the handling itself runs outside
            // it.
            lock (_lockForHandlingDatabaseVersionStatus)
            {
                if (_isHandlingDatabaseVersionStatusInProgress)
                {
                    return;
                }

                _isHandlingDatabaseVersionStatusInProgress = true;
            }

            UpdateViewIfNecessaryAndSaveSomeInfo(databaseVersionStatus);

            // Clears the flag so the next notification is handled.
            lock (_lockForHandlingDatabaseVersionStatus)
            {
                _isHandlingDatabaseVersionStatusInProgress = false;
            }
        }

        /// <summary>
        /// The reset event is set only after the first view update, so stopper handlers waiting on
        /// it show their messages after any first error text.
        /// </summary>
        private void UpdateViewIfNecessaryAndSaveSomeInfo(DatabaseVersionStatus databaseVersionStatus)
        {
            UpdateViewIfNecessary(databaseVersionStatus);
            if (!_isUpdateDatabaseVersionStatusFirstTimeVisited)
            {
                _isUpdateDatabaseVersionStatusFirstTimeVisited = true;
                _firstHandlingAnyDatabaseVersionStatusResetEvent.Set();
            }
        }

        private void UpdateViewIfNecessary(DatabaseVersionStatus databaseVersionStatus)
        {
            bool AnyServiceThatNeedDatabaseAccessExist()
            {
                return ServiceController.GetServices().Count(serviceController =>
                           serviceController.ServiceName.Equals("RacsCommunicationServer") ||
                           serviceController.ServiceName.Equals("RacsIntegrationService") ||
                           serviceController.ServiceName.Equals("RacsVirtualControllerServer")) > 0;
            }

            ServiceController.GetServices(); //intentionally left in order to be sure the service status will be updated
            // The && binds tighter than the ||. The error is hidden when the status is OK and no
            // stopping is running, or when none of the three database-using services is installed.
            // For example, Older with RacsIntegrationService installed falls through to the error
            // path, and so does OK while stopping is in progress.
            if (databaseVersionStatus == DatabaseVersionStatus.OK &&
                !OnDatabaseStatusChangeServicesStopper.Instance.IsStoppingInProgress || !AnyServiceThatNeedDatabaseAccessExist())
            {
                View.HideErrorOnTopIfNecessary();
                return;
            }

            // Only the first handled status builds a message here. Later changes get their text
            // from the stopper's events.
            if (!_isUpdateDatabaseVersionStatusFirstTimeVisited)
            {
                string errorMessage = CreateDatabaseVersionStatusErrorMessage(databaseVersionStatus,
                                                                              OnDatabaseStatusChangeServicesStopper.Instance.IsStoppingInProgress,
                                                                              OnDatabaseStatusChangeServicesStopper.Instance.WasLastStoppingSuccessful);

                View.ShowErrorOnTop(errorMessage);
            }
        }

        private string CreateDatabaseVersionStatusErrorMessage(DatabaseVersionStatus databaseVersionStatus,
                                                               bool isStoppingServicesInProgress, bool wasServicesSuccessfullyStopped)
        {
            // The prefix comes from the status and the suffix from the stopper's state, joined by
            // a space.
            string prefix = GetPartOfErrorMessageByStatus(databaseVersionStatus);
            string suffix = CreateErrorMessageSuffix(isStoppingServicesInProgress, wasServicesSuccessfullyStopped);

            return prefix + " " + suffix;
        }

        private string CreateErrorMessageSuffix(bool isStoppingInProgress, bool wasServicesSuccessfullyStopped)
        {
            // A stop in progress takes priority over the last result. When stopping is neither in
            // progress nor successful, the stopping-error text is returned.
            if (isStoppingInProgress)
            {
                return MainViewLocalization.StoppingServicesPartErrorMessage;
            }

            if (wasServicesSuccessfullyStopped)
            {
                return MainViewLocalization.ServicesStoppedWithSuccessPartErrorMessage;
            }

            return MainViewLocalization.ServicesStoppingErrorPartErrorMessage;
        }
    }
}
