// Stand-in for the maker's Windows service helpers: the state, start mode and information of one
// service as WMI's Win32_Service describes it.
using System.IO;
using System.Management;
using System.Reflection;

namespace Dratara.Infrastructure.Utils.Helpers.WindowsService
{
    /// <summary>
    /// The state of a service. Names that stand for one state share its value; none is 0, so the
    /// default value means "no state seen yet".
    /// </summary>
    public enum WindowsServiceStatus
    {
        Stopped = 1,
        ServiceIsStopped = Stopped,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        Started = Running,
        ServiceIsRunning = Running,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7,
        ServiceHasError = 8
    }

    public enum WindowsServiceStartMode
    {
        Automatic = 1,
        Manual = 2,
        Disabled = 3,
        Unknown = 4
    }

    public class WindowsServiceInfo
    {
        public WindowsServiceInfo()
        {
            Name = string.Empty;
            DisplayName = string.Empty;
            PathName = string.Empty;
            StartName = string.Empty;
            Version = string.Empty;
            StartMode = WindowsServiceStartMode.Unknown;
            State = WindowsServiceStatus.ServiceHasError;
        }

        public WindowsServiceInfo(PropertyDataCollection properties) : this()
        {
            foreach (PropertyData property in properties)
            {
                var value = System.Convert.ToString(property.Value);
                switch (property.Name)
                {
                    case "Name": Name = value; break;
                    case "DisplayName": DisplayName = value; break;
                    case "PathName": PathName = value; break;
                    case "StartName": StartName = value; break;
                    case "StartMode": StartMode = ToStartMode(value); break;
                    case "State": State = ToStatus(value); break;
                }
            }
            Version = ReadVersion(PathName.Replace("\"", ""));
        }

        public string Name { get; private set; }

        public string DisplayName { get; private set; }

        public string PathName { get; private set; }

        public string StartName { get; private set; }

        public string Version { get; private set; }

        public WindowsServiceStartMode StartMode { get; private set; }

        public WindowsServiceStatus State { get; private set; }

        private static string ReadVersion(string fileName)
        {
            try
            {
                return File.Exists(fileName) ? AssemblyName.GetAssemblyName(fileName).Version.ToString() : string.Empty;
            }
            catch (System.BadImageFormatException)
            {
                return string.Empty;
            }
        }

        private static WindowsServiceStartMode ToStartMode(string mode)
        {
            switch (mode)
            {
                case "Auto": return WindowsServiceStartMode.Automatic;
                case "Manual": return WindowsServiceStartMode.Manual;
                case "Disabled": return WindowsServiceStartMode.Disabled;
                default: return WindowsServiceStartMode.Unknown;
            }
        }

        internal static WindowsServiceStatus ToStatus(string state)
        {
            switch (state)
            {
                case "Stopped": return WindowsServiceStatus.Stopped;
                case "Start Pending": return WindowsServiceStatus.StartPending;
                case "Stop Pending": return WindowsServiceStatus.StopPending;
                case "Running": return WindowsServiceStatus.Running;
                case "Continue Pending": return WindowsServiceStatus.ContinuePending;
                case "Pause Pending": return WindowsServiceStatus.PausePending;
                case "Paused": return WindowsServiceStatus.Paused;
                default: return WindowsServiceStatus.ServiceHasError;
            }
        }
    }
}
