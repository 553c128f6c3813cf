/*
 * Drives the data-source configuration control: it sets the control's captions, opens the SQL
 * Server connection dialog, and shows the provider, data source and application version of the
 * current connection. When the dialog applies changes, it makes the new connection current and
 * forces a status record. If the database version check then reports OK, it restarts the dependent
 * Windows services behind a wait dialog. As a service-status observer it receives status lists,
 * updates the connection indicator and appends a timestamped line whenever the data-source status
 * changes; that history is rebuilt on a language change. View must be assigned before the other
 * members are used, since they dereference it.
 */
using NLog;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Infrastructure.Configuration.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaLix.Application.Views.CommonModules.WaitDialog;
using NorlaLix.Application.Views.Modules.DatasourceConfiguration;
using NorlaLix.Application.Presenters.Modules.DatasourceConfiguration.Localization;
using NorlaLix.Commons.DatabaseVersionStatusObserver;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Commons.ServiceStatusObserver;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager.Localization;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using NorlaLix.Application.Views.CommonModules.WaitDialog.Localization;
using Dratara.Application.Presenters.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;

namespace NorlaLix.Application.Presenters.Modules.DatasourceConfiguration
{
    public class DatasourceConfigurationCtrlPresenter : IDatasourceConfigurationCtrlPresenter, IDatasourceConfigurationCtrlEvents, IServiceStatusObserver
    {
        #region Declaration block

        #region Variable declaration block

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private IDatasourceConfigurationCtrlView _view;
        private DatabaseConnectionViewDialogResult _databaseConnectionViewDialogResult;
        private string _lastAddedConnectionName;

        /// <summary>
        /// Starts as Other, so the first Running or StoppedOrError notification differs from it and
        /// is recorded.
        /// </summary>
        private CommonEnums.Status _lastDatasourceConnectionStatus = CommonEnums.Status.Other;
        /// <summary>
        /// Every recorded status with its timestamp, oldest first. It is replayed by
        /// LocalizeConnectionStatusesHistory so that past lines appear in the current language.
        /// </summary>
        private readonly IList<Tuple<DateTime, CommonEnums.Status>> _datasourceConnectionStatusesHistory =
            new List<Tuple<DateTime, CommonEnums.Status>>();

        #endregion


        #region Property declaration block

        public IDatasourceConfigurationCtrlView View
        {
            get { return _view; }
            // Only the first assignment is kept and later values are ignored, but the stored
            // view's EventsHandler is set again on every assignment. A null first value causes a
            // NullReferenceException on the EventsHandler line.
            set
            {
                if (_view == null)
                {
                    _view = value;
                }
                _view.EventsHandler = this;
            }
        }

        public ServiceContainer ServiceContainer { get; private set; }

        #endregion

        #endregion


        #region Constructors and destructors block

        #endregion

        public DatasourceConfigurationCtrlPresenter(IConfigurationManager configurationManager)
        {
        }


        #region Commands block

        public void OnChangeLanguage()
        {
            LocalizeView();
        }

        public void OnFinishingLoading()
        {
            Logger.Info("Database configuration OnLoaded...");

            LocalizeView();
        }

        private void LocalizeView()
        {
            Logger.Info("Database configuration LocalizeView...");

            View.LabelDataSourceCaption = DatasourceConfigurationLocalization.LabelDataSourceCaption;
            View.LabelDataSourceTypeCaption = DatasourceConfigurationLocalization.LabelDataSourceTypeCaption;
            View.LabelDataSourceVersionCaption = DatasourceConfigurationLocalization.LabelDataSourceVersionCaption;
            View.ButtonConfigureConnectionText = DatasourceConfigurationLocalization.ButtonConfigureConnectionText;
            View.InformationConnectionSuccessfullText = DatasourceConfigurationLocalization.InformationConnectionSuccessfullText;
            View.InformationConnectionUnsuccessfullText = DatasourceConfigurationLocalization.InformationConnectionUnsuccessfullText;
            View.LayoutControlGroupInformationCaption = WindowsServiceManagerLocalization.LabelGroupInformationText;
            View.NoneDataSourceText = WindowsServiceManagerLocalization.NoneValue;
            View.NoneDataSourceTypeText = WindowsServiceManagerLocalization.NoneValue;

            // The texts above must be set first, because CreateConnectionStatusInformation reads
            // the success and failure texts back from View.
            LocalizeConnectionStatusesHistory();
        }

        private void LocalizeConnectionStatusesHistory()
        {
            // With no history, the information area is left as it is. Otherwise its content is
            // replaced by all entries joined oldest first, each ending in a newline.
            if (_datasourceConnectionStatusesHistory.Count > 0)
            {
                var information = "";
                foreach (var connectionStatusHistory in _datasourceConnectionStatusesHistory)
                {
                    information += CreateConnectionStatusInformation(connectionStatusHistory);
                }
                View.ClearAndSetInformation(information);
            }
        }

        public void OnConfigureConnection()
        {
            // Any other dialog result leaves the recorded status and the services untouched.
            if (ShowModalServerConfigurationView() == DatabaseConnectionViewDialogResult.ChangesAppliedSuccessfully)
            {
                // The status is recorded before the restart begins. RestartServices is async void,
                // so this method returns while the restart may still be running.
                ManuallyUpdateDatasourceStatus();
                RestartServicesOnlyIfShould();
            }
        }

        private void ManuallyUpdateDatasourceStatus()
        {
            var serviceStatuses = new List<ServiceStatus>()
            {
                ServiceStatusNotifier.Instance.GetDatasourceServiceStatus()
            };
            // Forcing adds a history line even when the status equals the last one, so each
            // applied reconfiguration is logged.
            UpdateServiceStatus(serviceStatuses, forceSetConnectionStatus: true);
        }

        private void RestartServicesOnlyIfShould()
        {
            if (!IsTherePossibilityThatServicesAreBeingStoppedRightNowOrWillBeJustInAMoment())
            {
                RestartServices();
            }
        }

        /// <summary>
        /// If the database version is not OK, the services are not restarted; only an OK version
        /// allows a restart.
        /// </summary>
        private bool IsTherePossibilityThatServicesAreBeingStoppedRightNowOrWillBeJustInAMoment()
        {
            return GetDatabaseVersionStatus() != DatabaseVersionStatus.OK;
        }

        private DatabaseVersionStatus GetDatabaseVersionStatus()
        {
            return DatabaseVersionStatusNotifier.Instance.ForceStatusCheckAndNotificationAndReturnResult();
        }

        /// <summary>
        /// Exceptions are caught here because an async void method gives the caller no task to
        /// observe them through. The wait dialog is closed before each error message and again in
        /// finally, so it closes on success, failure and exception alike.
        /// </summary>
        private async void RestartServices()
        {
            try
            {
                WaitDialog.Show(_view.ParentForm, StandardWaitDialogMessages.PleaseWaitTitle, WaitDialogMessagesLocalization.SwitchingServicesToNewDatasource);
                if (!await RestartDatasourceDependentServices())
                {
                    WaitDialog.Close();
                    View.ShowError(DatasourceConfigurationLocalization.RestartingServicesErrorMessage);
                }
            }
            catch (Exception)
            {
                WaitDialog.Close();
                View.ShowError(DatasourceConfigurationLocalization.RestartingServicesErrorMessage);
            }
            finally
            {
                WaitDialog.Close();
            }
        }

        /// <summary>
        /// Checks three named services in a fixed order and restarts each one only when it is
        /// installed and running, awaiting them one after another.
        /// </summary>
        private async Task<bool> RestartDatasourceDependentServices()
        {
            var restartSuccesses = new List<bool>();

            var serviceManager = new WindowsServiceManager("RacsCommunicationServer");
            if (serviceManager.IsServiceInstalled() && serviceManager.ServiceStatus == WindowsServiceStatus.Running)
            {
                var restartSuccess = await serviceManager.RestartService();
                restartSuccesses.Add(restartSuccess);
            }

            serviceManager = new WindowsServiceManager("RacsVirtualControllerServer");
            if (serviceManager.IsServiceInstalled() && serviceManager.ServiceStatus == WindowsServiceStatus.Running)
            {
                var restartSuccess = await serviceManager.RestartService();
                restartSuccesses.Add(restartSuccess);
            }

            serviceManager = new WindowsServiceManager("RacsIntegrationService");
            if (serviceManager.IsServiceInstalled() && serviceManager.ServiceStatus == WindowsServiceStatus.Running)
            {
                var restartSuccess = await serviceManager.RestartService();
                restartSuccesses.Add(restartSuccess);
            }

            // All over an empty list is true, so when none of the services is running the result
            // counts as success. Example: first restart true, second service not installed, third
            // restart false gives [true, false] and returns false.
            return restartSuccesses.All(restartSuccess => restartSuccess);
        }


        #region Observer block

        public void OnStopObserver()
        {
            ServiceStatusNotifier.Instance.UnregisterObserver(this);
        }

        public void OnRegisterObserver()
        {
            // The wait dialog opened here stays up until UpdateServiceStatus runs, whose finally
            // block closes it.
            WaitDialog.Show(_view.ParentForm, StandardWaitDialogMessages.PleaseWaitTitle, WaitDialogMessagesLocalization.CheckingDatasourceConnectionStatus);
            ServiceStatusNotifier.Instance.RegisterObserver(this);

            Logger.Info("Trying to read configuration file...");
        }

        #endregion

        public DatabaseConnectionViewDialogResult ShowModalServerConfigurationView()
        {
            var databaseConnectionViewPresenter = GetDatabaseConnectionViewPresenter();
            var connectionName = "VISO"; //just to consturct default connection string
            databaseConnectionViewPresenter.ShowDialog(DatabaseConnectionViewDialogResultCallback, new DatabaseConnectionViewParameters(true, false, connectionName, true, showDatabaseList:true));

            // The field is read right after ShowDialog, so this relies on
            // DatabaseConnectionViewDialogResultCallback having run during the modal dialog;
            // otherwise the result of an earlier call is returned.
            if (_databaseConnectionViewDialogResult == DatabaseConnectionViewDialogResult.ChangesAppliedSuccessfully)
            {
                // The name comes from the dialog's presenter and is made current before the
                // connection string is read, so the provider, data source and version shown belong
                // to the new connection.
                _lastAddedConnectionName = databaseConnectionViewPresenter.ConnectionName;
                var configurationManager = View.ServiceContainer.GetService<IServerProxy>().GetService<IConfigurationManager>();
                configurationManager.SetCurrentConnectionName(_lastAddedConnectionName);

                var dataProvider = configurationManager.ConnectionString.Provider.UserFriendlyName;
                var dataSource = configurationManager.ConnectionString.DataSource;
                var version = TryToGetAppVersion();
                View.FillDatabaseConnectionInfo(dataProvider, dataSource, version);
            }

            return _databaseConnectionViewDialogResult;
        }

        private string TryToGetAppVersion()
        {
            var version = string.Empty;
            try
            {
                // The connection is opened only if it is not already open, and the using block
                // disposes it.
                using (var aConnection = View.ServiceContainer.GetService<IServerProxy>().GetService<IDatabaseConnectionFactory>().CreateConnection())
                {
                    if (aConnection.State != System.Data.ConnectionState.Open)
                    {
                        aConnection.Open();
                    }

                    using var cmd = aConnection.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT Value FROM SystemParameters WHERE Name='APP_VERSION'";
                    var result = cmd.ExecuteScalar();
                    // No matching row gives null and leaves the empty string. Any failure is
                    // logged at Info level and also yields an empty string.
                    if (result != null)
                    {
                        version = result.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Info("Exception: {0}", e.Message);
            }
            return version;
        }

        private void DatabaseConnectionViewDialogResultCallback(object result)
        {
            // The cast throws unless the dialog reports a boxed
            // DatabaseConnectionViewDialogResult.
            _databaseConnectionViewDialogResult = (DatabaseConnectionViewDialogResult)result;
        }

        protected IViewPresenterManager ViewPresentersManager
        {
            // Resolved from the view's service container on every access, not cached.
            get { return View.ServiceContainer.GetService<IViewPresenterManager>(); }
        }

        private IDatabaseConnectionViewPresenter GetDatabaseConnectionViewPresenter()
        {
            // An existing presenter instance is reused. If there is none, or it does not implement
            // IDatabaseConnectionViewPresenter, a new one is created, and null is returned if that
            // cast fails too.
            return ViewPresentersManager.GetPresenterInstance<IMsSqlServerConnectionViewPresenter>() as
                IDatabaseConnectionViewPresenter
                ?? ViewPresentersManager.CreatePresenterInstance<IMsSqlServerConnectionViewPresenter>() as
                   IDatabaseConnectionViewPresenter;
        }

        #endregion


        public void UpdateServiceStatus(IList<ServiceStatus> serviceStatuses)
        {
            // Observer entry point: notifications record a line only when the status changes,
            // unlike the forced manual update.
            UpdateServiceStatus(serviceStatuses, forceSetConnectionStatus: false);
        }

        private void UpdateServiceStatus(IList<ServiceStatus> serviceStatuses, bool forceSetConnectionStatus)
        {
            try
            {
                // Connection info is refreshed on every call, which also queries the application
                // version from the database each time.
                FillDatabaseConnectionInfo();

                // Only the first DatasourceConfiguration entry is used. If there is none, only the
                // connection info is refreshed.
                var dataSourceStatus = serviceStatuses.FirstOrDefault(status => status.Module == CommonEnums.Modules.DatasourceConfiguration);
                if (dataSourceStatus != null)
                {
                    View.SetStateOfDatabaseConnection(
                        dataSourceStatus.Status == CommonEnums.Status.Running);
                    SetConnectionStatusInformation(dataSourceStatus.Status, forceSetConnectionStatus);
                }
            }
            finally
            {
                // Closes any wait dialog still open, such as the one from OnRegisterObserver, even
                // when an exception escapes.
                if (WaitDialog.IsVisible)
                    WaitDialog.Close();
            }
        }

        private void FillDatabaseConnectionInfo()
        {
            try
            {
                var configurationManager = View.ServiceContainer.GetService<IServerProxy>().GetService<IConfigurationManager>();
                // A missing manager, connection string or value clears the display instead of
                // filling it. An exception does the same after it is logged.
                if (configurationManager != null && configurationManager.ConnectionString != null && configurationManager.ConnectionString.Value != null)
                {
                    Logger.Info("Reading file of configuration has been finished successfully.");
                    var dataProvider = configurationManager.ConnectionString.Provider.UserFriendlyName;
                    var dataSource = configurationManager.ConnectionString.DataSource;
                    var version = TryToGetAppVersion();
                    Logger.Info("dataProvider: {0}, dataSource {1}, version: {2}", dataProvider, dataSource, version);
                    View.FillDatabaseConnectionInfo(dataProvider, dataSource, version);
                }
                else
                {
                    Logger.Info("ConnectionString empty...");
                    View.ClearDatabaseConnectionInfo();
                }
            }
            catch (Exception e)
            {
                Logger.Info("Exception: {0}", e.Message);
                View.ClearDatabaseConnectionInfo();
            }
        }

        private void SetConnectionStatusInformation(CommonEnums.Status currentStatus, bool forceSetConnectionStatus)
        {
            // The non-short-circuit | gives the same result as ||: record when the status changed
            // or when forced. Example: last Running and an unforced Running notification records
            // nothing, while StoppedOrError shows a line and appends it to the history.
            if (_lastDatasourceConnectionStatus != currentStatus | forceSetConnectionStatus)
            {
                // One timestamp serves both the shown line and the history entry, so a later
                // rebuild reproduces the same time.
                var dateTime = DateTime.Now;
                View.SetInformation(CreateConnectionStatusInformation(dateTime, currentStatus));
                _lastDatasourceConnectionStatus = currentStatus;
                _datasourceConnectionStatusesHistory.Add(new Tuple<DateTime, CommonEnums.Status>(dateTime, _lastDatasourceConnectionStatus));
            }
        }

        private string CreateConnectionStatusInformation(Tuple<DateTime, CommonEnums.Status> connectionStatus)
        {
            return CreateConnectionStatusInformation(connectionStatus.Item1, connectionStatus.Item2);
        }

        private string CreateConnectionStatusInformation(DateTime dateTime, CommonEnums.Status status)
        {
            var statusInformation = "";
            // Statuses other than Running and StoppedOrError, such as Other, get no text, which
            // leaves just the timestamp and a space.
            switch (status)
            {
                case CommonEnums.Status.Running:
                    statusInformation = View.InformationConnectionSuccessfullText;
                    break;
                case CommonEnums.Status.StoppedOrError:
                    statusInformation = View.InformationConnectionUnsuccessfullText;
                    break;
            }
            // Local time in yyyy-MM-dd HH:mm:ss form, then a space, the status text and
            // Environment.NewLine, so concatenated entries form separate lines.
            return string.Format("{0} {1}{2}", dateTime.ToString("yyyy-MM-dd HH:mm:ss"), statusInformation,
                Environment.NewLine);
        }
    }
}
