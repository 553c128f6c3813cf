/*
 * Controls and inspects one Windows service, named at construction. Start, stop and restart use
 * ServiceController with a bounded wait. The public wrappers run them on a task and block until it
 * ends, turning any exception into a false result and storing it in LastException. Details and the
 * start mode go through WMI's Win32_Service class. State is read directly through
 * ServiceController. SetCulture loads localized status texts into private fields from the static
 * WindowsServiceManagerLocalization resources.
 */
using System;
using System.Linq;
using System.Management;
using System.Threading.Tasks;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager.Localization;
using NorlaLix.Commons.Collections;
using System.ServiceProcess;

namespace NorlaLix.Commons
{
    public class WindowsServiceManager
    {
        #region nested structures

        public enum ActionCommandsOfService
        {
            Start = 1,
            Stop = 2,
            Pause = 3,
            Restart = 4,
        }

        /// <summary>
        /// Values 1 to 7 equal the numeric values of ServiceControllerStatus with the same meaning.
        /// 8 is an extra value used when the state cannot be read or mapped.
        /// </summary>
        public enum ServiceState
        {
            ServiceStopped   = 0x00000001,
            ServiceStartPending     = 0x00000002,
            ServiceStopPending      = 0x00000003,
            ServiceRunning           = 0x00000004,
            ServiceContinuePending =  0x00000005,
            ServicePausePending      = 0x00000006,
            ServicePaused           = 0x00000007,
            ServiceUnknowState = 0x00000008,
        }

        /// <summary>
        /// Filled from WMI start-mode text in CWindowsService; Unknown covers any text with no
        /// explicit case.
        /// </summary>
        public enum ServiceStartMode
        {
            Automatic  = 0,
            Disabled  = 1,
            Manual    = 2,
            Unknown   = 3
        }

        #endregion

        #region private member variables
        private string _serviceName;
        private int _timeoutMilliseconds;
        private Exception _lastException;
        private string _waitFormCaption;
        private string _currentlyServiceIsBusy;
        private string _serviceProgressStarting;
        private string _serviceProgressStopping;
        private string _serviceProgressCanNotBeStoped;
        private string _serviceProgressPausing;
        private string _serviceProgressCanNotBePaused;
        private string _serviceProgressRestarting;
        private string _serviceProgressCanNotBeRestarted;
        private string _serviceHasBeenStartted;
        private string _serviceHasNotBeenStartted;
        private string _serviceHasBeenPaused;
        private string _serviceHasNotBeenPaused;
        private string _serviceHasBeenStoped;
        private string _serviceHasNotBeenStoped;
        private string _exceptionHandled;
        private string _messageBoxLabelInformation;
        #endregion

        #region public properties
        public string ServiceName
        {
            get { return _serviceName; }
            set { _serviceName = value; }
        }

        /// <summary>
        /// Applies separately to each wait for a status change. The constructor sets it to 60000
        /// ms.
        /// </summary>
        public int TimeoutMilliseconds
        {
            get { return _timeoutMilliseconds; }
            set { _timeoutMilliseconds = value; }
        }

        private TimeSpan Timeout
        {
            get { return TimeSpan.FromMilliseconds(_timeoutMilliseconds); }
        }

        /// <summary>
        /// Written only when an operation fails and never cleared on success, so after a later
        /// success it still holds the older failure.
        /// </summary>
        public Exception LastException
        {
            get { return _lastException; }
            set { _lastException = value; }
        }

        #endregion


        public WindowsServiceManager(string serviceName)
        {
            _serviceName = serviceName;

            _timeoutMilliseconds = 60000;
        }

        #region Service Controll Manager Operations

        /// <summary>
        /// Does nothing when no service has that name. WaitForStatus throws
        /// System.ServiceProcess.TimeoutException if the service is not Running within Timeout.
        /// </summary>
        public void ServiceControllerStart()
        {
            if (DoesServiceExist(_serviceName))
            {
                using var sc = new ServiceController(_serviceName);
                sc.Start();
                sc.WaitForStatus(ServiceControllerStatus.Running, Timeout);
            }
        }

        public void ServiceControllerStop()
        {
            if (DoesServiceExist(_serviceName))
            {
                using var sc = new ServiceController(_serviceName);
                // A service that does not accept stop requests is left running, without an
                // exception.
                if (sc.CanStop)
                {
                    sc.Stop();
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, Timeout);
                }
            }
        }

        public void ServiceControllerRestart()
        {
            if (DoesServiceExist(_serviceName))
            {
                using var sc = new ServiceController(_serviceName);
                // Environment.TickCount wraps around, but subtracting two int readings still gives
                // the right elapsed time across one wrap.
                int millisecBeforeStop = Environment.TickCount;

                sc.Stop();
                sc.WaitForStatus(ServiceControllerStatus.Stopped, Timeout);

                int millisecAfterStop = Environment.TickCount;
                // Start gets only what is left of the overall budget. For example, with 60000 ms
                // and a stop that took 15000 ms, the start wait is 45000 ms.
                TimeSpan timeout = TimeSpan.FromMilliseconds(_timeoutMilliseconds - (millisecAfterStop - millisecBeforeStop));

                sc.Start();

                sc.WaitForStatus(ServiceControllerStatus.Running, timeout);

            }
        }
        #endregion

        #region Public Operations

        /// <summary>
        /// Blocks the caller until the task ends. It returns true also when the service does not
        /// exist, because ServiceControllerStart then does nothing. On failure, the task's single
        /// inner exception is kept in LastException.
        /// </summary>
        public bool StartService()
        {

            bool isError = false;

            Task task = Task.Factory.StartNew(ServiceControllerStart);

            try
            {
                task.Wait();
            }
            catch (AggregateException ex)
            {
                LastException = ex.InnerException;
                isError = true;
            }

            return !isError;

        }

        /// <summary>
        /// Same pattern as StartService. A service that cannot be stopped also counts as success,
        /// since ServiceControllerStop skips it.
        /// </summary>
        public bool StopService()
        {

            bool isError = false;

            Task task = Task.Factory.StartNew(ServiceControllerStop);

            try
            {
                task.Wait();
            }
            catch (AggregateException ex)
            {
                LastException = ex.InnerException;
                isError = true;
            }

            return !isError;
        }

        public string PauseService()
        {
            return "";
        }

        /// <summary>
        /// Same pattern as StartService, so a failure in either the stop half or the start half
        /// returns false.
        /// </summary>
        public bool RestartService()
        {
            bool isError = false;

            Task task = Task.Factory.StartNew(ServiceControllerRestart);

            try
            {
                task.Wait();
            }
            catch (AggregateException ex)
            {
                LastException = ex.InnerException;
                isError = true;
            }

            return !isError;
        }
        #endregion

        #region Private Operations
        private bool DoesServiceExist(string serviceName)
        {
            ServiceController[] services = ServiceController.GetServices();
            // The name match ignores case, as the service manager's does, and it compares only
            // ServiceName, never DisplayName.
            var exists = services.Any(serviceController => serviceController.ServiceName.Equals(serviceName, StringComparison.OrdinalIgnoreCase));
            // Every controller returned by GetServices is disposed once the check is done.
            foreach (var serviceController in services)
            {
                serviceController.Dispose();
            }
            return exists;
        }

        /// <summary>
        /// Backslashes are escaped before quotes, so the backslash added for a quote is not
        /// doubled. For example, a'b\c becomes a\'b\\c. A null name stays null and becomes an empty
        /// quoted name in the query.
        /// </summary>
        private static string EscapeWqlString(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        #endregion


        /// <summary>
        /// Each read runs a new WMI query; nothing is cached.
        /// </summary>
        public CWindowsService WindowsService
        {
            get { return GetWindowsServiceInfo(); }
        }

        /// <summary>
        /// If several objects match, the last one wins. If none matches, or anything throws,
        /// including the CWindowsService constructor, the default-filled object is returned.
        /// </summary>
        private CWindowsService GetWindowsServiceInfo()
        {
            var returnCWindowsService = new CWindowsService();
            try
            {
                var query = "SELECT * FROM Win32_Service WHERE Name='" + EscapeWqlString(ServiceName) + "'";

                using var searcher = new ManagementObjectSearcher(query);
                using var managementObjects = searcher.Get();

                foreach (ManagementObject managementObject in managementObjects)
                {
                    returnCWindowsService = new CWindowsService(managementObject.Properties);
                    managementObject.Dispose();
                }
            }
            catch
            {
                returnCWindowsService = new CWindowsService();
            }
            return returnCWindowsService;
        }

        /// <summary>
        /// ret starts at 1, so when no service matches, the method returns false. For a match, the
        /// method's ReturnValue is kept, and 0 means WMI accepted the change. The startMode text
        /// goes to ChangeStartMode unchanged. Any exception is copied into errorMsg and then
        /// rethrown.
        /// </summary>
        public bool ServiceStartModeUpdate(string serviceName, string startMode, out string errorMsg)
        {
            uint ret = 1;
            errorMsg = string.Empty;

            var searcher = new ManagementObjectSearcher(string.Format("SELECT * FROM Win32_Service WHERE Name = '{0}'",
                                                                       EscapeWqlString(serviceName)));

            if (searcher == null)
            {
                return false;
            }
            try
            {
                foreach (ManagementObject mo in searcher.Get())
                {
                    var inputArgs = mo.GetMethodParameters("ChangeStartMode");
                    inputArgs["startmode"] = startMode;

                    var outParams = mo.InvokeMethod("ChangeStartMode", inputArgs, null);
                    if (outParams != null)
                    {
                        ret = Convert.ToUInt16(outParams.Properties["ReturnValue"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                throw;
            }
            return ret == 0;

        }

        public ServiceState StateOfService { get { return GetStateOfService(); } }

        /// <summary>
        /// Every read opens a new controller. Any failure, including a service name that is not
        /// installed, gives ServiceUnknowState instead of an exception.
        /// </summary>
        private ServiceState GetStateOfService()
        {
            try
            {
                using var serviceController = new ServiceController(_serviceName);

                switch (serviceController.Status)
                {
                    case ServiceControllerStatus.Running: return ServiceState.ServiceRunning;
                    case ServiceControllerStatus.Stopped: return ServiceState.ServiceStopped;
                    case ServiceControllerStatus.Paused: return ServiceState.ServicePaused;
                    case ServiceControllerStatus.StopPending: return ServiceState.ServiceStopPending;
                    case ServiceControllerStatus.StartPending: return ServiceState.ServiceStartPending;
                    case ServiceControllerStatus.ContinuePending: return ServiceState.ServiceContinuePending;
                    case ServiceControllerStatus.PausePending: return ServiceState.ServicePausePending;
                    default: return ServiceState.ServiceUnknowState;
                }
            }
            catch
            {
                return ServiceState.ServiceUnknowState;
            }

        }

        /// <summary>
        /// Uses the same case-insensitive ServiceName match as the control operations.
        /// </summary>
        public bool IsServiceInstalled()
        {
            return DoesServiceExist(_serviceName);
        }

        /// <summary>
        /// The texts come from WindowsServiceManagerLocalization in the given culture.
        /// </summary>
        public void SetCulture(string cultureName)
        {
            // Culture is static on the resource class, so this changes the lookups for all
            // instances and all other users of it. An unknown culture name throws here, before any
            // text field changes.
            WindowsServiceManagerLocalization.Culture = new System.Globalization.CultureInfo(cultureName);
            CurrentlyServiceIsBusy = WindowsServiceManagerLocalization.CurrentlyServiceIsBusy;
            ServiceProgressStarting = WindowsServiceManagerLocalization.ServiceProgressStarting;
            ServiceProgressStopping = WindowsServiceManagerLocalization.ServiceProgressStopping;
            ServiceProgressCanNotBeStoped = WindowsServiceManagerLocalization.ServiceProgressCanNotBeStoped;
            ServiceProgressPausing = WindowsServiceManagerLocalization.ServiceProgressPausing;
            ServiceProgressCanNotBePaused = WindowsServiceManagerLocalization.ServiceProgressCanNotBePaused;
            ServiceProgressRestarting = WindowsServiceManagerLocalization.ServiceProgressRestarting;
            ServiceProgressCanNotBeRestarted = WindowsServiceManagerLocalization.ServiceProgressCanNotBeRestarted;
            ServiceHasBeenStartted = WindowsServiceManagerLocalization.ServiceHasBeenStartted;
            ServiceHasNotBeenStartted = WindowsServiceManagerLocalization.ServiceHasNotBeenStartted;
            ServiceHasBeenPaused = WindowsServiceManagerLocalization.ServiceHasBeenPaused;
            ServiceHasNotBeenPaused = WindowsServiceManagerLocalization.ServiceHasNotBeenPaused;
            ServiceHasBeenStoped = WindowsServiceManagerLocalization.ServiceHasBeenStoped;
            ServiceHasNotBeenStoped = WindowsServiceManagerLocalization.ServiceHasNotBeenStoped;
            ExceptionHandled = WindowsServiceManagerLocalization.ExceptionHandled;
            MessageBoxLabelInformation = WindowsServiceManagerLocalization.MessageBoxLabelInformation;
            WaitFormCaption = WindowsServiceManagerLocalization.WaitFormCaption;

        }

     

        #region Localization Settings

        /// <summary>
        /// Write-only private setters; SetCulture is the only code here that assigns them.
        /// </summary>
        private string WaitFormCaption
        {
            set { _waitFormCaption = value; }
        }

        private string CurrentlyServiceIsBusy
        {
            set { _currentlyServiceIsBusy = value; }
        }

        private string ServiceProgressStarting
        {
            set { _serviceProgressStarting = value; }
        }

        private string ServiceProgressStopping
        {
            set { _serviceProgressStopping = value; }
        }

        private string ServiceProgressCanNotBeStoped
        {
            set { _serviceProgressCanNotBeStoped = value; }
        }

        private string ServiceProgressPausing
        {
            set { _serviceProgressPausing = value; }
        }

        private string ServiceProgressCanNotBePaused
        {
            set { _serviceProgressCanNotBePaused = value; }
        }

        private string ServiceProgressRestarting
        {
            set { _serviceProgressRestarting = value; }
        }

        private string ServiceProgressCanNotBeRestarted
        {
            set { _serviceProgressCanNotBeRestarted = value; }
        }

        private string ServiceHasBeenStartted
        {
            set { _serviceHasBeenStartted = value; }
        }

        private string ServiceHasNotBeenStartted
        {
            set { _serviceHasNotBeenStartted = value; }
        }

        private string ServiceHasBeenPaused
        {
            set { _serviceHasBeenPaused = value; }
        }

        private string ServiceHasNotBeenPaused
        {
            set { _serviceHasNotBeenPaused = value; }
        }

        private string ServiceHasBeenStoped
        {
            set { _serviceHasBeenStoped = value; }
        }

        private string ServiceHasNotBeenStoped
        {
            set { _serviceHasNotBeenStoped = value; }
        }

        private string ExceptionHandled
        {
            set { _exceptionHandled = value; }
        }

        private string MessageBoxLabelInformation
        {
            set { _messageBoxLabelInformation = value; }
        }
        #endregion

    }
}
