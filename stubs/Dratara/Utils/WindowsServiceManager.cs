// Stand-in for the maker's asynchronous Windows service manager: starts, stops and restarts one
// service through ServiceController and reads its state and information through WMI.
using System;
using System.Linq;
using System.Management;
using System.ServiceProcess;
using System.Threading.Tasks;

namespace Dratara.Infrastructure.Utils.Helpers.WindowsService
{
    public enum WindowsServiceAction
    {
        Start = 1,
        Stop = 2,
        Restart = 3
    }

    public class WindowsServiceManager
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);
        private readonly string _serviceName;

        public WindowsServiceManager(string serviceName)
        {
            _serviceName = serviceName;
        }

        /// <summary>The exception of the last action that failed.</summary>
        public Exception LastException { get; private set; }

        public WindowsServiceStatus ServiceStatus
        {
            get { return ServiceInfo.State; }
        }

        /// <summary>The service's Win32_Service information; an empty one when it is not installed.</summary>
        public WindowsServiceInfo ServiceInfo
        {
            get
            {
                var result = new WindowsServiceInfo();
                foreach (ManagementObject service in new ManagementObjectSearcher("SELECT * FROM Win32_Service WHERE Name='" + _serviceName.Replace("\\", "\\\\").Replace("'", "\\'") + "'").Get())
                    result = new WindowsServiceInfo(service.Properties);
                return result;
            }
        }

        public bool IsServiceInstalled()
        {
            return ServiceController.GetServices().Any(s => s.ServiceName == _serviceName);
        }

        public Task<bool> StartService()
        {
            return Run(controller =>
            {
                controller.Start();
                controller.WaitForStatus(ServiceControllerStatus.Running, Timeout);
            });
        }

        public Task<bool> StopService()
        {
            return Run(controller =>
            {
                controller.Stop();
                controller.WaitForStatus(ServiceControllerStatus.Stopped, Timeout);
            });
        }

        public Task<bool> RestartService()
        {
            return Run(controller =>
            {
                if (controller.Status != ServiceControllerStatus.Stopped)
                {
                    controller.Stop();
                    controller.WaitForStatus(ServiceControllerStatus.Stopped, Timeout);
                }
                controller.Start();
                controller.WaitForStatus(ServiceControllerStatus.Running, Timeout);
            });
        }

        /// <summary>Runs the action off the calling thread; false with LastException set when it throws.</summary>
        private Task<bool> Run(Action<ServiceController> action)
        {
            return Task.Run(() =>
            {
                try
                {
                    using (var controller = new ServiceController(_serviceName))
                        action(controller);
                    return true;
                }
                catch (Exception exception)
                {
                    LastException = exception;
                    return false;
                }
            });
        }
    }
}
