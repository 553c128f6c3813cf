/*
 * Presents the main window: it pushes localized captions into the view, passes language changes
 * and observer stop/register requests to the per-module presenters fetched through the view's
 * service container, and turns service and database version notifications into view updates.
 * Notifications reach it only after OnFinishingLoading, which registers it with the service status
 * notifier and the database version status notifier and subscribes to the services stopper's three
 * events. Database version statuses may arrive from several threads; a flag checked under a lock
 * drops a status while another is being handled. A manual reset event, set once the first status
 * has been handled, holds back the stopper's event handlers so their banner messages cannot be
 * shown before the first status has been handled.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using NorlaLix.Application.Presenters.ContextMenu;
using NorlaLix.Application.Presenters.MainForm.Localization;
using NorlaLix.Application.Presenters.Modules.DatasourceConfiguration;
using NorlaLix.Application.Views.CommonModules.WaitDialog;
using NorlaLix.Application.Views.MainForm;
using NorlaLix.Commons;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Commons.DatabaseVersionStatusObserver;
using NorlaLix.Commons.ServiceStatusObserver;
using NorlaLix.Commons.WindowsServiceManager;

namespace NorlaLix.Application.Presenters.MainForm
{
    public class DXMainFormPresenter : IDXMainFormPresenter, IDXMainFormEvents, IServiceStatusObserver,
        IDatabaseVersionStatusObserver
    {
        /// <summary>
        /// Used only to log the start and end of closing the wait dialog.
        /// </summary>
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Serializes the three stopping-services handlers so they wait and show their messages one
        /// at a time.
        /// </summary>
        private object _lockForStoppingServicesEvents = new object();
        /// <summary>
        /// Guards _isHandlingDatabaseVersionStatusInProgress; it is taken twice per status, around
        /// setting and clearing the flag, but not across the view update in between.
        /// </summary>
        private object _lockForHandlingDatabaseVersionStatus = new object();
        /// <summary>
        /// Starts unsignalled and is set once, after the first database version status has been
        /// handled; nothing in this class resets it, so later waits return at once.
        /// </summary>
        private readonly System.Threading.ManualResetEvent _firstHandlingAnyDatabaseVersionStatusResetEvent =
            new System.Threading.ManualResetEvent(false);

        #region interface: IDXMainFormPresenter
        /// <summary>
        /// Keeps only the first view assigned: once _view is set, later values are ignored, yet
        /// every assignment re-attaches this presenter as the stored view's EventsHandler.
        /// </summary>
        public IDXMainFormView View
        {
            get { return _view; }
            set
            {
                if (_view == null)
                    _view = value;
                _view.EventsHandler = this;
            }
        }
        #endregion
        #region field

        private IDXMainFormView _view;
        /// <summary>
        /// True while UpdateDatabaseVersionStatus is handling a status; a status that arrives
        /// meanwhile is discarded, not queued.
        /// </summary>
        private bool _isHandlingDatabaseVersionStatusInProgress = false;
        /// <summary>
        /// Becomes true after the first status is handled and stays true; it is volatile because
        /// UpdateViewIfNecessary reads it outside any lock while statuses can come from other
        /// threads.
        /// </summary>
        private volatile bool _isUpdateDatabaseVersionStatusFirstTimeVisited = false;

        #endregion

        #region events of view

        /// <summary>
        /// Re-applies every main-window caption from MainViewLocalization in the current culture.
        /// </summary>
        public void OnChangeLanguage()
        {
            LocalizeView();
        }

        /// <summary>
        /// Captions are set first, then subscriptions made; the stopper handlers are attached
        /// before registering for database version statuses, so they are in place by the time this
        /// presenter can receive its first status.
        /// </summary>
        public void OnFinishingLoading()
        {            
            LocalizeView();
            ServiceStatusNotifier.Instance.RegisterObserver(this);
            

            OnDatabaseStatusChangeServicesStopper.Instance.StoppingServicesStarted +=
                OnDatabaseVersionStatusChangeStoppingServicesStarted;
            OnDatabaseStatusChangeServicesStopper.Instance.StoppingServicesFinishedWithError +=
                OnDatabaseVersionStatusChangeStoppingServicesFinishedWithError;
            OnDatabaseStatusChangeServicesStopper.Instance.StoppingServicesFinishedWithSuccess +=
                OnDatabaseVersionStatusChangeStoppingServicesFinishedWithSuccess;
            DatabaseVersionStatusNotifier.Instance.RegisterObserver(this);
        }

        /// <summary>
        /// Shows the stopping-in-progress banner. WaitOne blocks the raising thread, while it holds
        /// _lockForStoppingServicesEvents, until the first database version status has been
        /// handled. Example: for Older the text is the older-database sentence, a space, then
        /// StoppingServicesPartErrorMessage.
        /// </summary>
        private void OnDatabaseVersionStatusChangeStoppingServicesStarted(object sender, StoppingServicesEventArgs e)
        {
            lock (_lockForStoppingServicesEvents)
            {
                _firstHandlingAnyDatabaseVersionStatusResetEvent.WaitOne();
                string errorMessage =
                    GetPartOfErrorMessageByStatus(e.CurrentDatabaseVersionStatus) + " " +
                    MainViewLocalization.StoppingServicesPartErrorMessage;
                View.ShowErrorOnTop(errorMessage);
            }
        }

        /// <summary>
        /// Same pattern as the started handler with the stopping-failed suffix; a status other than
        /// Newer or Older gives an empty prefix, so the text starts with a space.
        /// </summary>
        private void OnDatabaseVersionStatusChangeStoppingServicesFinishedWithError(object sender,
            StoppingServicesEventArgs e)
        {
            lock (_lockForStoppingServicesEvents)
            {
                _firstHandlingAnyDatabaseVersionStatusResetEvent.WaitOne();
                string errorMessage =
                    GetPartOfErrorMessageByStatus(e.CurrentDatabaseVersionStatus) + " " +
                    MainViewLocalization.ServicesStoppingErrorPartErrorMessage;
                View.ShowErrorOnTop(errorMessage);
            }
        }

        /// <summary>
        /// Same pattern again, ending with the stopped-successfully suffix.
        /// </summary>
        private void OnDatabaseVersionStatusChangeStoppingServicesFinishedWithSuccess(object sender,
            StoppingServicesEventArgs e)
        {
            lock (_lockForStoppingServicesEvents)
            {
                _firstHandlingAnyDatabaseVersionStatusResetEvent.WaitOne();
                string errorMessage =
                    GetPartOfErrorMessageByStatus(e.CurrentDatabaseVersionStatus) + " " +
                    MainViewLocalization.ServicesStoppedWithSuccessPartErrorMessage;
                View.ShowErrorOnTop(errorMessage);
            }
        }

        /// <summary>
        /// Maps Newer and Older to their sentences; every other status, Same included, yields an
        /// empty string, which callers still join to a suffix with a space.
        /// </summary>
        private string GetPartOfErrorMessageByStatus(DatabaseVersionStatus status)
        {
            if (status == DatabaseVersionStatus.Newer)
            {
                return MainViewLocalization.DatabaseVersionNewerThanDrataraSVCErrorMessage;
            }

            if (status == DatabaseVersionStatus.Older)
            {
                return MainViewLocalization.DatabaseVersionOlderThanDrataraSVCErrorMessage;
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds a fresh configuration manager on each call, wrapped in the
        /// connection-string-encrypting wrapper, saves the culture through it, and only then
        /// applies it through CultureManager.
        /// </summary>
        public void UpdateCultureNameInConfig(string cultureName)
        {
            Dratara.Infrastructure.Configuration.Core.IConfigurationManager conf =
                new Dratara.Infrastructure.Configuration.Core.ConnectionStringEncryptingConfigurationManagerWrapper(
                    new Dratara.Infrastructure.Configuration.Core.ConfigurationManagerWrapper());
            conf.SetCultureName(cultureName);
            CultureManager.SetCulture(cultureName);
        }

        /// <summary>
        /// A null or empty selected culture does nothing. Otherwise the culture is saved and
        /// applied first, so the module views then told to relocalize read strings in the new
        /// culture. The six service presenters, the datasource configuration presenter and the
        /// context menu presenter are each fetched through IServerProxy; any whose View is still
        /// null is skipped.
        /// </summary>
        public void OnLanguageLocalizeChanged()
        {
            if (!string.IsNullOrEmpty(View.SelectedCultureCode))
            {
                UpdateCultureNameInConfig(View.SelectedCultureCode);
                // Names passed to GetService to select each service-manager presenter.
                List<string> moduleNames = new List<string>()
                {
                    ServiceNames.INTEGRATION_SERVICE,
                    ServiceNames.COMMUNICATION_SERVICE,
                    ServiceNames.LICENSING_SERVICE,
                    ServiceNames.VIRTUAL_CONTROLLER_SERVICE,
                    ServiceNames.WEB_APP_SERVICE,
                    ServiceNames.RCPMASTER_MONITORING_SERVICE
                };
                foreach (var moduleName in moduleNames)
                {
                    var ctrlPresenter =
                        View.ServiceContainer.GetService<IServerProxy>()
                            .GetService<CommonModules.WindowServiceManager
                                .IWindowServiceManagerCtrlPresenter>(moduleName);
                    if (ctrlPresenter.View != null)
                        ctrlPresenter.View.EventsHandler.OnChangeLanguage();
                }

                var configurationModuleCtrlPresenter = View.ServiceContainer.GetService<IServerProxy>().GetService<IDatasourceConfigurationCtrlPresenter>();
                if (configurationModuleCtrlPresenter.View != null)
                    configurationModuleCtrlPresenter.View.EventsHandler.OnChangeLanguage();

                var contextMenuPresenter = View.ServiceContainer.GetService<IServerProxy>().GetService<IContextMenuPresenter>();
                if (contextMenuPresenter.View != null) contextMenuPresenter.View.EventsHandler.OnChangeLanguage();
            }
        }

        /// <summary>
        /// Tells each existing module view to stop its observer: the datasource configuration
        /// module and six service modules, the latter looked up by string literals equal to the
        /// ServiceNames values. Presenters whose View is null are skipped.
        /// </summary>
        public void OnStopObservers()
        {
            IServerProxy serverProxy  = View.ServiceContainer.GetService<IServerProxy>();

            var configurationModuleCtrlPresenter = serverProxy.GetService<IDatasourceConfigurationCtrlPresenter>();
            if (configurationModuleCtrlPresenter.View != null)
                configurationModuleCtrlPresenter.View.StopObserver();
            var integrationServiceCtrlPresenter = serverProxy
                .GetService<CommonModules.WindowServiceManager
                    .IWindowServiceManagerCtrlPresenter>("RacsIntegrationService");
            if (integrationServiceCtrlPresenter.View != null)
                integrationServiceCtrlPresenter.View.StopObserver();

            var communicationServiceCtrlPresenter = serverProxy.GetService<
                    CommonModules.WindowServiceManager
                        .IWindowServiceManagerCtrlPresenter>("RacsCommunicationServer");
            if (communicationServiceCtrlPresenter.View != null)
                communicationServiceCtrlPresenter.View.StopObserver();

            var licensingServiceCtrlPresenter = serverProxy
                .GetService<CommonModules.WindowServiceManager
                    .IWindowServiceManagerCtrlPresenter>("RacsLicensingServer");
            if (licensingServiceCtrlPresenter.View != null)
                licensingServiceCtrlPresenter.View.StopObserver();

            var virtualControllerServiceCtrlPresenter = serverProxy
                .GetService<CommonModules.WindowServiceManager
                    .IWindowServiceManagerCtrlPresenter>("RacsVirtualControllerServer");
            if (virtualControllerServiceCtrlPresenter.View != null)
                virtualControllerServiceCtrlPresenter.View.StopObserver();

            var rpcMasterMonitoringServiceCtrlPresenter =
                serverProxy.GetService<CommonModules.WindowServiceManager
                        .IWindowServiceManagerCtrlPresenter>("RCPMasterMonitoringService");
            if (rpcMasterMonitoringServiceCtrlPresenter.View != null)
                rpcMasterMonitoringServiceCtrlPresenter.View.StopObserver();

            var webAppServiceCtrlPresenter = serverProxy
                .GetService<CommonModules.WindowServiceManager
                    .IWindowServiceManagerCtrlPresenter>("RacsWebAppService");
            if (webAppServiceCtrlPresenter.View != null)
                webAppServiceCtrlPresenter.View.StopObserver();
        }

        /// <summary>
        /// Re-registers the observer of a single module's view; the enum value selects which
        /// presenter is fetched, a null View is skipped, and a value without a case does nothing.
        /// </summary>
        public void OnRegisterObserver(Commons.Enumerators.CommonEnums.Modules module)
        {
            var serverProxy = View.ServiceContainer.GetService<IServerProxy>();

            switch (module)
            {
                case CommonEnums.Modules.DatasourceConfiguration:
                    var configurationModuleCtrlPresenter = serverProxy.GetService<IDatasourceConfigurationCtrlPresenter>();
                    if (configurationModuleCtrlPresenter.View != null)
                        configurationModuleCtrlPresenter.View.RegisterObserver();
                    break;
                case CommonEnums.Modules.IntegrationService:
                    var integrationServiceCtrlPresenter = serverProxy
                        .GetService<CommonModules.WindowServiceManager
                            .IWindowServiceManagerCtrlPresenter>("RacsIntegrationService");
                    if (integrationServiceCtrlPresenter.View != null)
                        integrationServiceCtrlPresenter.View.RegisterObserver();
                    break;
                case CommonEnums.Modules.CommunicationService:
                    var communicationServiceCtrlPresenter = serverProxy.GetService<
                            CommonModules.WindowServiceManager
                                .IWindowServiceManagerCtrlPresenter>("RacsCommunicationServer");
                    if (communicationServiceCtrlPresenter.View != null)
                        communicationServiceCtrlPresenter.View.RegisterObserver();
                    break;
                case CommonEnums.Modules.RCPMasterMonitoringService:
                    var rpcMasterMonitoringServiceCtrlPresenter =
                        serverProxy.GetService<CommonModules.WindowServiceManager
                                .IWindowServiceManagerCtrlPresenter>("RCPMasterMonitoringService");
                    if (rpcMasterMonitoringServiceCtrlPresenter.View != null)
                        rpcMasterMonitoringServiceCtrlPresenter.View
                            .RegisterObserver();
                    break;
                case CommonEnums.Modules.LicenceService:
                    var licensingServiceCtrlPresenter = serverProxy
                        .GetService<CommonModules.WindowServiceManager
                            .IWindowServiceManagerCtrlPresenter>("RacsLicensingServer");
                    if (licensingServiceCtrlPresenter.View != null)
                        licensingServiceCtrlPresenter.View.RegisterObserver();
                    break;
                case CommonEnums.Modules.VirtualControllerService:
                    var virtualControllerServiceCtrlPresenter = serverProxy
                        .GetService<CommonModules.WindowServiceManager
                            .IWindowServiceManagerCtrlPresenter>("RacsVirtualControllerServer");
                    if (virtualControllerServiceCtrlPresenter.View != null)
                        virtualControllerServiceCtrlPresenter.View.RegisterObserver();
                    break;
                case CommonEnums.Modules.WebAppService:
                    var webAppServiceCtrlPresenter = serverProxy
                        .GetService<CommonModules.WindowServiceManager
                            .IWindowServiceManagerCtrlPresenter>("RacsWebAppService");
                    if (webAppServiceCtrlPresenter.View != null)
                        webAppServiceCtrlPresenter.View.RegisterObserver();
                    break;
            }
        }
        #endregion
       
        #region Localization of Resources
        /// <summary>
        /// Each module's tile and page receive the same string. The form caption is MainFormCaption
        /// with the entry assembly's version inserted through FormatWith.
        /// </summary>
        public void LocalizeView()
        {
            View.MainFormCaption = MainViewLocalization.MainFormCaption.FormatWith(GetProductVersion());
            View.ChangeLanguageActionButtonCaption = MainViewLocalization.LanguageChangeActionCaption;
            View.BackButtonCaption = MainViewLocalization.BackButtonCaption;
            View.SettingsLinkCaption = MainViewLocalization.SettingsLinkCaption;
            
            View.DataBaseConnectionTileCaption = MainViewLocalization.ModuleDatabaseConnectionCaption;
            View.DataBaseConnectionPageCaption = MainViewLocalization.ModuleDatabaseConnectionCaption;

            View.IntegrationServiceTileCaption = MainViewLocalization.ModuleIntegrationServiceCaption;
            View.IntegrationServicePageCaption = MainViewLocalization.ModuleIntegrationServiceCaption;

            View.CommunicationServiceTileCaption = MainViewLocalization.ModuleCommunicationServiceCaption;
            View.CommunicationServicePageCaption = MainViewLocalization.ModuleCommunicationServiceCaption;
            
            View.RCPMasterMonitoringServicePageCaption = MainViewLocalization.RCPMasterMonitoringServiceCaption;
            View.RCPMasterMonitoringServiceTileCaption = MainViewLocalization.RCPMasterMonitoringServiceCaption;

            View.LicenceServiceTileCaption = MainViewLocalization.ModuleLicenceServiceCaption;
            View.LicenceServicePageCaption = MainViewLocalization.ModuleLicenceServiceCaption;

            View.VirtualControllerServiceTileCaption = MainViewLocalization.ModuleVirtaulControllerServiceCaption;
            View.VirtualControllerServicePageCaption = MainViewLocalization.ModuleVirtaulControllerServiceCaption;

            View.WebAppServiceTileCaption = MainViewLocalization.ModuleWebAppServiceCaption;
            View.WebAppServicePageCaption = MainViewLocalization.ModuleWebAppServiceCaption;
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Reads the version of the entry assembly, the executable that started the process, not of
        /// the assembly holding this class.
        /// </summary>
        private string GetProductVersion()
        {
            AssemblyInfoHelper helper = new AssemblyInfoHelper(System.Reflection.Assembly.GetEntryAssembly());
            return helper.AssemblyVersion;
        }

        /// <summary>
        /// The datasource configuration entry becomes a bool, true only for Running, passed to
        /// SetStateOfDatabaseConnection; every other module maps Running to ServiceRunning,
        /// StoppedOrError to ServiceStopped and any other status to ServiceUnknowState. The finally
        /// block closes a visible wait dialog whether or not the view calls succeed.
        /// </summary>
        public void UpdateServiceStatus(IList<ServiceStatus> serviceStatuses)
        {
            try
            {
                foreach (var moduleStatus in serviceStatuses)
                {
                    if (moduleStatus.Module == CommonEnums.Modules.DatasourceConfiguration)
                    {
                        View.SetStateOfDatabaseConnection(moduleStatus.Status == CommonEnums.Status.Running);
                        continue;
                    }

                    ServiceState serviceState = ServiceState.ServiceUnknowState;
                    if (moduleStatus.Status == CommonEnums.Status.Running)
                    {
                        serviceState = ServiceState.ServiceRunning;
                    }
                    else if (moduleStatus.Status == CommonEnums.Status.StoppedOrError)
                    {
                        serviceState = ServiceState.ServiceStopped;
                    }
                    View.SetStateOfWindowService(serviceState, moduleStatus.Module);
                }
            }
            finally
            {
                if (WaitDialog.IsVisible)
                {
                    Logger.Info("WaitDialog closing START");
                    WaitDialog.Close(); 
                    Logger.Info("WaitDialog closing END");
                }
            }
        }

        /// <summary>
        /// The check-and-set under the lock lets one caller at a time handle a status; a concurrent
        /// call returns at once and its status is lost. The view update runs outside the lock, and
        /// the flag is cleared afterwards under the same lock.
        /// </summary>
        public void UpdateDatabaseVersionStatus(DatabaseVersionStatus databaseVersionStatus)
        {
            lock (_lockForHandlingDatabaseVersionStatus)
            {
                if (_isHandlingDatabaseVersionStatusInProgress)
                {
                    return;
                }
                _isHandlingDatabaseVersionStatusInProgress = true;
            }

            UpdateViewIfNecessaryAndSaveSomeInfo(databaseVersionStatus);

            lock (_lockForHandlingDatabaseVersionStatus)
            {
                _isHandlingDatabaseVersionStatusInProgress = false;
            }
        }

        /// <summary>
        /// Updates the view, then on the first visit only marks the first status as handled and
        /// releases the stopper handlers waiting on the reset event. The flag is set after
        /// UpdateViewIfNecessary so that call still sees the first-visit state.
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

        /// <summary>
        /// Same with no stopping in progress hides the banner. Otherwise a message is built only on
        /// the first visit; later mismatches leave the banner to the stopper's handlers. Example:
        /// first visit, Newer, no stop running, last stop successful gives the newer-database
        /// sentence, a space, then ServicesStoppedWithSuccessPartErrorMessage; Same during a stop
        /// gives a space then StoppingServicesPartErrorMessage.
        /// </summary>
        private void UpdateViewIfNecessary(DatabaseVersionStatus databaseVersionStatus)
        {
            if (databaseVersionStatus == DatabaseVersionStatus.Same &&
                !OnDatabaseStatusChangeServicesStopper.Instance.IsStoppingInProgress)
            {
                View.HideErrorOnTopIfNecessary();
                return;
            }

            if (!_isUpdateDatabaseVersionStatusFirstTimeVisited)
            {
                string errorMessage =
                    CreateDatabaseVersionStatusErrorMessage(databaseVersionStatus,
                        OnDatabaseStatusChangeServicesStopper.Instance.IsStoppingInProgress,
                        OnDatabaseStatusChangeServicesStopper.Instance.WasLastStoppingSuccessfull);
                View.ShowErrorOnTop(errorMessage);
            }
        }

        /// <summary>
        /// Joins the status sentence and the stopping-state suffix with one space.
        /// </summary>
        private string CreateDatabaseVersionStatusErrorMessage(DatabaseVersionStatus databaseVersionStatus,
            bool isStoppingServicesInProgress, bool wasServicesSucessfullyStopped)
        {
            string prefix = GetPartOfErrorMessageByStatus(databaseVersionStatus);
            string suffix = CreateErrorMessageSuffix(isStoppingServicesInProgress, wasServicesSucessfullyStopped);
            return prefix + " " + suffix;
        }

        /// <summary>
        /// A running stop takes precedence; only when none is running does
        /// wasServicesSucessfullyStopped choose between the success text and, when false, the
        /// failure text.
        /// </summary>
        private string CreateErrorMessageSuffix(bool isStoppingInProgress, bool wasServicesSucessfullyStopped)
        {
            if (isStoppingInProgress)
            {
                return MainViewLocalization.StoppingServicesPartErrorMessage;
            }

            if (wasServicesSucessfullyStopped)
            {
                return MainViewLocalization.ServicesStoppedWithSuccessPartErrorMessage;
            }

            return MainViewLocalization.ServicesStoppingErrorPartErrorMessage;
        }

        #endregion
    }
}
