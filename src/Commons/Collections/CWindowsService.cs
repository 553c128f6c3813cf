/*
 * Gathers the details of one Windows service into a single object. It starts from the WMI property
 * bag of a Win32_Service instance, as WindowsServiceManager.GetWindowsServiceInfo passes it. The
 * parameterised constructor walks this class's public properties by reflection and copies each WMI
 * property whose name matches exactly. It converts the start mode and state text into
 * WindowsServiceManager enums. Version is not a WMI value: it is read from the service
 * executable's assembly name. The parameterless constructor supplies the neutral object returned
 * when no service is found or the query fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Reflection;
using NorlaLix.Commons.Collections;

namespace NorlaLix.Commons.Collections
{
    public class  CWindowsService 
    {  
       
        /// <summary>
        /// Every string starts empty, every number zero and every flag false, so a caller can read
        /// any property without a null check except InstallDate. StartMode and State start at their
        /// Unknown members.
        /// </summary>
        public CWindowsService()
        {
            AcceptPause = false;
            AcceptStop = false;
            Caption = string.Empty;
            CheckPoint = 0;
            CreationClassName = string.Empty;
            Description = string.Empty;
            DesktopInteract = false;
            DisplayName = string.Empty;
            ErrorControl = string.Empty;
            ExitCode = 0;
            InstallDate = null;
            Name = string.Empty;
            PathName = string.Empty;
            ProcessId = 0;
            ServiceSpecificExitCode = 0;
            ServiceType = string.Empty;
            Started = false;
            StartMode = WindowsServiceManager.ServiceStartMode.Unknown;
            StartName = string.Empty;
            State = WindowsServiceManager.ServiceState.ServiceUnknowState;
            Status = string.Empty;
            SystemCreationClassName = string.Empty;
            SystemName = string.Empty;
            TagId = 0;
            WaitHint = 0;
            Version = string.Empty;
        }
       
        /// <summary>
        /// Chains to the object constructor, not to the parameterless one. A property with no
        /// same-named entry in inputProperties therefore keeps its type default (null for strings,
        /// 0 for numbers), not the empty or Unknown values set above.
        /// </summary>
        public CWindowsService(PropertyDataCollection inputProperties) : base()
        {
            // The outer loop is over this class's properties and the inner loop is over the WMI
            // data. Each property takes the value of the first WMI entry with exactly the same
            // case-sensitive name; the break statements stop the search there.
            foreach (PropertyInfo propertyInfo in new List<PropertyInfo>(GetType().GetProperties()))
            {
                // Version is derived from whatever PathName holds at this point of the loop. It is
                // filled before the inner loop, which overwrites it only if inputProperties has an
                // entry named Version.
                if (propertyInfo.Name.Equals("Version"))
                {
                    // Only double quotes are removed. A quoted path is unwrapped, but a command
                    // line with arguments stays one string. For example, "C:\svc\host.exe" -k
                    // becomes C:\svc\host.exe -k, which File.Exists rejects, so Version ends up
                    // empty.
                    var fileName = PathName.Replace("\"", "");
                    if (File.Exists(fileName))
                    {
                        // A binary that is not a .NET assembly has no assembly version, so its
                        // Version stays empty.
                        try
                        {
                            // Loads the file into the reflection-only context, so none of its code
                            // runs. Version.ToString gives all four parts, for example 2.1.0.7.
                            Version = Assembly.ReflectionOnlyLoadFrom(fileName).GetName().Version.ToString();
                        }
                        catch (BadImageFormatException)
                        {
                            Version = "";
                        }
                    }
                    else
                    {
                        Version = "";
                    }
                   
                }
                foreach (PropertyData propertyData in inputProperties)
                {
                    if (propertyData.Name.Equals(propertyInfo.Name))
                    {
                        // CIM UInt32 values such as ProcessId, ExitCode, CheckPoint or WaitHint
                        // are stored in int properties. Convert.ToInt32 turns 4321 into 4321, but
                        // any value above int.MaxValue throws OverflowException and aborts the
                        // whole constructor.
                        if (propertyData.Type == CimType.UInt32)
                        {
                            propertyInfo.SetValue(this, Convert.ToInt32(propertyData.Value), null);
                            break;
                        }
                        // WMI reports the start mode as text. Only Auto, Disabled and Manual have
                        // their own enum member, and any other text maps to Unknown. For example,
                        // "Auto" becomes ServiceStartMode.Automatic.
                        if (propertyData.Name.Equals("StartMode"))
                        {
                            switch (propertyData.Value.ToString())
                            {
                                case "Auto":
                                    {
                                        propertyInfo.SetValue(this,
                                            WindowsServiceManager.ServiceStartMode.Automatic,null);
                                        break;
                                    }
                                case "Disabled":
                                    {
                                        propertyInfo.SetValue(this,
                                             WindowsServiceManager.ServiceStartMode.Disabled, null);
                                        break;
                                    }
                                case "Manual":
                                    {
                                        propertyInfo.SetValue(this,
                                             WindowsServiceManager.ServiceStartMode.Manual, null);
                                        break;
                                    }
                                default:
                                    {
                                        propertyInfo.SetValue(this,
                                             WindowsServiceManager.ServiceStartMode.Unknown, null);
                                        break;
                                    }
                            }
                            // This break leaves the inner loop; the break inside the switch only
                            // leaves the switch.
                            break;
                        }
                        // The state text, such as "Running" or "Stop Pending", is mapped to the
                        // ServiceState member with the matching meaning. The explicit
                        // "UnknowState" case and any unmatched text both give ServiceUnknowState.
                        if (propertyData.Name.Equals("State"))
                        {
                            switch (propertyData.Value.ToString())
                            {
                                case "Stopped":
                                {
                                    propertyInfo.SetValue(this,
                                        WindowsServiceManager.ServiceState.ServiceStopped, null);
                                    break;
                                }
                                case "Start Pending":
                                {
                                    propertyInfo.SetValue(this,
                                         WindowsServiceManager.ServiceState.ServiceStartPending, null);
                                    break;
                                }
                                case "Stop Pending":
                                {
                                    propertyInfo.SetValue(this,
                                         WindowsServiceManager.ServiceState.ServiceStopPending, null);
                                    break;
                                }
                                case "Running":
                                {
                                    propertyInfo.SetValue(this,
                                         WindowsServiceManager.ServiceState.ServiceRunning, null);
                                    break;
                                }
                                case "Continue Pending":
                                {
                                    propertyInfo.SetValue(this,
                                         WindowsServiceManager.ServiceState.ServiceContinuePending, null);
                                    break;
                                }
                                case "Pause Pending":
                                {
                                    propertyInfo.SetValue(this,
                                         WindowsServiceManager.ServiceState.ServicePausePending, null);
                                    break;
                                }
                                case "Paused":
                                {
                                    propertyInfo.SetValue(this,
                                         WindowsServiceManager.ServiceState.ServicePaused, null);
                                    break;
                                }
                                case "UnknowState":
                                {
                                    propertyInfo.SetValue(this,
                                         WindowsServiceManager.ServiceState.ServiceUnknowState, null);
                                    break;
                                }
                                default:
                                {
                                    propertyInfo.SetValue(this,
                                         WindowsServiceManager.ServiceState.ServiceUnknowState, null);
                                    break;
                                }
                            }
                            break;
                            
                        }

                        // Any other matching property gets the raw WMI value unconverted. SetValue
                        // throws if that value's runtime type cannot be assigned to the property's
                        // type. A null value leaves a reference-type property null.
                        propertyInfo.SetValue(this, propertyData.Value, null);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The property names must equal the WMI property names exactly, because the constructor
        /// matches them by name.
        /// </summary>
        public  bool AcceptPause { get; set; }
        public  bool AcceptStop { get; set; }
        public  string Caption { get; set; }
        public  int CheckPoint { get; set; }
        public  string CreationClassName { get; set; }
        public  string Description { get; set; }
        public  bool DesktopInteract { get; set; }
        public  string DisplayName { get; set; }
        public  string ErrorControl { get; set; }
        public  int ExitCode { get; set; }
        /// <summary>
        /// The only nullable property; the parameterless constructor leaves it null.
        /// </summary>
        public  DateTime? InstallDate { get; set; }
        public  string Name { get; set; }
        public  string PathName { get; set; }
        public  int ProcessId { get; set; }
        public  int ServiceSpecificExitCode { get; set; }
        public  string ServiceType { get; set; }
        public  bool Started { get; set; }
        /// <summary>
        /// StartMode and State are never raw WMI text: they hold the converted enum values.
        /// </summary>
        public  WindowsServiceManager.ServiceStartMode StartMode { get; set; }
        public  string StartName { get; set; }
        public  WindowsServiceManager.ServiceState State { get; set; }
        public  string Status { get; set; }
        public  string SystemCreationClassName { get; set; }
        public  string SystemName { get; set; }
        public  int TagId { get; set; }
        public  int WaitHint { get; set; }
        public  string Version { get; set; }
    }
}
