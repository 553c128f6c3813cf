/*
 * Polls every six seconds the state of the Windows services of installed modules, plus whether the
 * database is reachable, and passes each full round of results to the registered observers through
 * Notify. Init stores the service container used for the database check and builds the module list
 * once, from the services installed at that moment. Start then creates the timer. Each tick builds
 * a new ServiceStatus list in module-list order: it queries WMI for each service's state, and for
 * DatasourceConfiguration it opens and closes a database connection. Results are sent on every
 * tick, whether or not anything changed.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Management;
using System.ServiceProcess;
using System.Timers;
using NorlaLix.Commons.Enumerators;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;

namespace NorlaLix.Commons.ServiceStatusObserver
{
    /// <summary>
    /// Notify about status changes in service with some interval.
    /// </summary>
    public class ServiceStatusNotifier : ServiceStatusSubject
    {
        #region Public properties

        /// <summary>
        /// Returns the single instance made by the static constructor. The private constructor
        /// prevents any other instance.
        /// </summary>
        public static ServiceStatusNotifier Instance
        {
            get { return _instance; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the ServiceContainer in ServiceStatusNotifier.
        /// </summary>
        /// <param name="serviceContainer">ServiceContainer.</param>
        public void Init(IServiceContainer serviceContainer)
        {
            // CheckConnection resolves IServerProxy and the connection factory from this container
            // on every check, so a missing container only shows up as a failed connection.
            _serviceContainer = serviceContainer;
            // The list is never cleared, so calling Init a second time appends every installed
            // module again and each one is reported twice per tick.
            InitModulesListToCheck();
        }

        /// <summary>
        /// Starts timer that will check status and notify if status changed with some interval.
        /// </summary>
        public void Start()
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread and does not wait for the
            // handler, so a round that runs longer than the interval can overlap the next one.
            // Each Start call creates a new timer without disabling an earlier one.
            _serviceStatusCheckTimer = new Timer();
            _serviceStatusCheckTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            // The interval is in milliseconds, so a round starts every 6 seconds. The first tick
            // comes one interval after Enabled is set.
            _serviceStatusCheckTimer.Interval = 6000;
            _serviceStatusCheckTimer.Enabled = true;
        }

        /// <summary>
        /// Gets datasource service status.
        /// </summary>
        /// <returns>ServiceStatus</returns>
        public ServiceStatus GetDatasourceServiceStatus()
        {
            // The status is Running only when a connection could be opened. Any failure, including
            // Init not having been called, gives StoppedOrError.
            if (CheckConnection())
                return new ServiceStatus(CommonEnums.Modules.DatasourceConfiguration, CommonEnums.Status.Running);

            return new ServiceStatus(CommonEnums.Modules.DatasourceConfiguration, CommonEnums.Status.StoppedOrError);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Fills the list of modules to check with the modules whose services are installed.
        /// </summary>
        private void InitModulesListToCheck()
        {
            // DatasourceConfiguration is watched whenever the communication, integration or
            // virtual controller service is installed, and it is added first so that it leads each
            // status list.
            if (DoesServiceExist(CommonEnums.Modules.CommunicationService) || DoesServiceExist(CommonEnums.Modules.IntegrationService) || DoesServiceExist(CommonEnums.Modules.VirtualControllerService))
                _modulesListToCheck.Add(CommonEnums.Modules.DatasourceConfiguration);

            if (DoesServiceExist(CommonEnums.Modules.IntegrationService))
                _modulesListToCheck.Add(CommonEnums.Modules.IntegrationService);

            if (DoesServiceExist(CommonEnums.Modules.CommunicationService))
                _modulesListToCheck.Add(CommonEnums.Modules.CommunicationService);

            if (DoesServiceExist(CommonEnums.Modules.LicenceService))
                _modulesListToCheck.Add(CommonEnums.Modules.LicenceService);

            if (DoesServiceExist(CommonEnums.Modules.VirtualControllerService))
                _modulesListToCheck.Add(CommonEnums.Modules.VirtualControllerService);

            if (DoesServiceExist(CommonEnums.Modules.WebAppService))
                _modulesListToCheck.Add(CommonEnums.Modules.WebAppService);

            if (DoesServiceExist(CommonEnums.Modules.RCPMasterMonitoringService))
                _modulesListToCheck.Add(CommonEnums.Modules.RCPMasterMonitoringService);
        }

        /// <summary>
        /// Checks whether the windows service of the module is installed.
        /// </summary>
        /// <param name="module">Module.</param>
        /// <returns>True if the service exists.</returns>
        private bool DoesServiceExist(CommonEnums.Modules module)
        {
            // Each call lists every service on the machine again, and String.Equals compares the
            // names exactly, with case counting.
            return ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals(module.GetServiceName()));
        }

        /// <summary>
        /// Gets windows service info.
        /// </summary>
        /// <param name="serviceName">Name.</param>
        /// <returns>WindowsServiceInfo.</returns>
        private WindowsServiceInfo GetWindowsServiceInfo(string serviceName)
        {
            // The result starts as a default WindowsServiceInfo, and stays that way when the name
            // matches no service.
            var result = new WindowsServiceInfo();
            try
            {
                // The service name is placed inside the WQL text between single quotes. Here it
                // comes only from the fixed switch in OnTimedEvent.
                using var query = new ManagementObjectSearcher("SELECT * FROM Win32_Service WHERE Name='" + serviceName + "'");
                using var services = query.Get();
                // Windows service names are unique, so at most one row is expected. If several
                // rows came back, the last one would win.
                foreach (ManagementObject service in services)
                    using (service)
                        result = new WindowsServiceInfo(service.Properties);
            }
            catch
            {
                // Any WMI failure is swallowed and gives a default info instead of an exception on
                // the timer thread.
                result = new WindowsServiceInfo();
            }
            return result;
        }

        /// <summary>
        /// Check database connection.
        /// </summary>
        /// <returns>result of check</returns>
        private bool CheckConnection()
        {
            bool connectionResult = false;
            try
            {
                using (DbConnection connection = _serviceContainer.GetService<IServerProxy>().GetService<IDatabaseConnectionFactory>().CreateConnection())
                {
                    // The connection is opened only if it is not already open and is closed at
                    // once. Success means the database accepted a connection, not that any query
                    // would run.
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();
                    connection.Close();

                    connectionResult = true;
                }
            }
            catch (Exception)
            {
                // Every exception, from resolving the services through opening the connection,
                // yields false.
                connectionResult = false;
            }
            return connectionResult;
        }

        /// <summary>
        /// Calls on timer elapsed.
        /// </summary>
        /// <param name="source">Source.</param>
        /// <param name="e">ElapsedEventArgs.</param>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // A new list is built on each tick, so a list already handed to observers is never
            // changed by later rounds.
            IList<ServiceStatus> statusList = new List<ServiceStatus>();

            foreach (var module in _modulesListToCheck)
            {
                ServiceStatus serviceStatus;

                // The data source has no Windows service, so its status comes from the database
                // check instead.
                if (module.Equals(CommonEnums.Modules.DatasourceConfiguration))
                {
                    serviceStatus = GetDatasourceServiceStatus();
                }
                else
                {
                    string serviceName = string.Empty;

                    // This switch repeats the names from GetServiceName. A module missing from it
                    // keeps an empty name, so its WMI query finds no service and a default info is
                    // used.
                    switch (module)
                    {
                        case CommonEnums.Modules.CommunicationService:
                            serviceName = "RacsCommunicationServer";
                            break;
                        case CommonEnums.Modules.LicenceService:
                            serviceName = "RacsLicensingServer";
                            break;
                        case CommonEnums.Modules.IntegrationService:
                            serviceName = "RacsIntegrationService";
                            break;
                        case CommonEnums.Modules.VirtualControllerService:
                            serviceName = "RacsVirtualControllerServer";
                            break;
                        case CommonEnums.Modules.WebAppService:
                            serviceName = "RacsWebAppService";
                            break;
                        case CommonEnums.Modules.RCPMasterMonitoringService:
                            serviceName = "RCPMasterMonitoringService";
                            break;
                    }

                    WindowsServiceInfo service = GetWindowsServiceInfo(serviceName);
                    CommonEnums.Status status;
                    // Only Running and Stopped map directly; every other state becomes Other.
                    if (service.State == WindowsServiceStatus.Running)
                        status = CommonEnums.Status.Running;
                    else if (service.State == WindowsServiceStatus.Stopped)
                        status = CommonEnums.Status.StoppedOrError;
                    else
                        status = CommonEnums.Status.Other;

                    serviceStatus = new ServiceStatus(module, status);
                }

                statusList.Add(serviceStatus);
            }

            // Observers are called in turn on the timer thread. If one throws, the observers after
            // it get nothing for this round.
            Notify(statusList);
        }
        #endregion

        #region Private fields

        /// <summary>
        /// Instance.
        /// </summary>
        private static readonly ServiceStatusNotifier _instance;
        /// <summary>
        /// ServiceContainer.
        /// </summary>
        private IServiceContainer _serviceContainer;
        /// <summary>
        /// Modules list to check.
        /// </summary>
        private readonly List<CommonEnums.Modules> _modulesListToCheck = new List<CommonEnums.Modules>();
        /// <summary>
        /// Service status check.
        /// </summary>
        private Timer _serviceStatusCheckTimer;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ServiceStatusNotifier class.
        /// </summary>
        private ServiceStatusNotifier()
        { }

        /// <summary>
        /// Initializes the static instance.
        /// </summary>
        static ServiceStatusNotifier()
        {
            // The instance is created in the static constructor, so it exists before Instance is
            // first read.
            _instance = new ServiceStatusNotifier();
        }
        #endregion
    }
}
