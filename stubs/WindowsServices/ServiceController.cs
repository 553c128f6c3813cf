// Stand-in for System.ServiceProcess.ServiceController: starts, stops and reads the services of the
// stand-in registry (ServiceRegistry) as the Windows service manager would.
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class TimeoutException : SystemException
    {
        public TimeoutException(string message) : base(message)
        {
        }
    }

    public class ServiceController : IDisposable
    {
        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; private set; }

        public ServiceControllerStatus Status
        {
            // The status is read from the registry on every get, where the real class keeps the
            // last status until Refresh is called.
            get { return ToStatus(Properties()["State"]); }
        }

        public bool CanStop
        {
            get
            {
                var properties = Properties();
                return Status == ServiceControllerStatus.Running && bool.Parse(properties.TryGetValue("AcceptStop", out var accept) ? accept : "true");
            }
        }

        public static ServiceController[] GetServices()
        {
            return ServiceRegistry.Names().Select(name => new ServiceController(name)).ToArray();
        }

        public void Start()
        {
            ServiceRegistry.Update(ServiceName, service =>
            {
                if ((string)service.Attribute("StartMode") == "Disabled")
                    throw Failure("start", 1058, "The service cannot be started, either because it is disabled or because it has no enabled devices associated with it.");
                if ((string)service.Attribute("State") != "Stopped")
                    throw Failure("start", 1056, "An instance of the service is already running.");
                // The state becomes Running at once, where the real Start returns while the
                // service may still be Start Pending.
                service.SetAttributeValue("State", "Running");
                service.SetAttributeValue("Started", "true");
                return true;
            });
        }

        public void Stop()
        {
            ServiceRegistry.Update(ServiceName, service =>
            {
                if ((string)service.Attribute("State") == "Stopped")
                    throw Failure("stop", 1062, "The service has not been started.");
                if ((string)service.Attribute("AcceptStop") == "false")
                    throw Failure("stop", 1052, "The requested control is not valid for this service.");
                service.SetAttributeValue("State", "Stopped");
                service.SetAttributeValue("Started", "false");
                return true;
            });
        }

        /// <summary>Polls the registry until the service reaches the status or the time runs out.</summary>
        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            var deadline = DateTime.UtcNow + timeout;
            while (Status != desiredStatus)
            {
                if (DateTime.UtcNow >= deadline)
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
        }

        private System.Collections.Generic.IDictionary<string, string> Properties()
        {
            var properties = ServiceRegistry.Find(ServiceName);
            if (properties == null)
                throw new InvalidOperationException(string.Format("Service {0} was not found on computer '.'.", ServiceName),
                    new Win32Exception(1060, "The specified service does not exist as an installed service."));
            return properties;
        }

        private InvalidOperationException Failure(string action, int code, string reason)
        {
            return new InvalidOperationException(string.Format("Cannot {0} service {1} on computer '.'.", action, ServiceName), new Win32Exception(code, reason));
        }

        private static ServiceControllerStatus ToStatus(string state)
        {
            switch (state)
            {
                case "Running": return ServiceControllerStatus.Running;
                case "Start Pending": return ServiceControllerStatus.StartPending;
                case "Stop Pending": return ServiceControllerStatus.StopPending;
                case "Continue Pending": return ServiceControllerStatus.ContinuePending;
                case "Pause Pending": return ServiceControllerStatus.PausePending;
                case "Paused": return ServiceControllerStatus.Paused;
                default: return ServiceControllerStatus.Stopped;
            }
        }
    }
}
