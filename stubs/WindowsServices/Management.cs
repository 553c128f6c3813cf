// Stand-in for WMI (System.Management): answers "SELECT * FROM Win32_Service WHERE Name='X'" from the
// stand-in service registry and runs Win32_Service.ChangeStartMode on it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// Only four of the CimType members that System.Management defines are present here, and those
    /// four have the library's values.
    /// </summary>
    public enum CimType
    {
        None = 0,
        UInt32 = 19,
        String = 8,
        Boolean = 11
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value, CimType type)
        {
            Name = name;
            Value = value;
            Type = type;
        }

        public string Name { get; private set; }

        public object Value { get; set; }

        public CimType Type { get; private set; }
    }

    public class PropertyDataCollection : IEnumerable
    {
        private readonly List<PropertyData> _properties = new List<PropertyData>();

        public PropertyData this[string propertyName]
        {
            // In this stub a name that is not in the collection throws InvalidOperationException
            // from First, whereas System.Management throws ManagementException.
            get { return _properties.First(p => string.Equals(p.Name, propertyName, StringComparison.OrdinalIgnoreCase)); }
        }

        internal void Add(string name, object value, CimType type)
        {
            _properties.Add(new PropertyData(name, value, type));
        }

        public IEnumerator GetEnumerator()
        {
            return _properties.GetEnumerator();
        }
    }

    public class ManagementBaseObject : IDisposable
    {
        internal ManagementBaseObject()
        {
            Properties = new PropertyDataCollection();
        }

        public PropertyDataCollection Properties { get; private set; }

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
            set { Properties[propertyName].Value = value; }
        }

        /// <summary>Holds nothing to release: the registry file is opened only while it is read.</summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        private static readonly string[] _booleanProperties = { "AcceptPause", "AcceptStop", "DesktopInteract", "Started" };
        private static readonly string[] _numberProperties = { "CheckPoint", "ExitCode", "ProcessId", "ServiceSpecificExitCode", "TagId", "WaitHint" };
        private readonly string _serviceName;

        internal ManagementObject(IDictionary<string, string> service)
        {
            _serviceName = service["Name"];
            foreach (var property in service)
            {
                if (_booleanProperties.Contains(property.Key))
                    Properties.Add(property.Key, bool.Parse(property.Value), CimType.Boolean);
                else if (_numberProperties.Contains(property.Key))
                    Properties.Add(property.Key, uint.Parse(property.Value), CimType.UInt32);
                else
                    Properties.Add(property.Key, property.Value, CimType.String);
            }
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            // This stub serves only ChangeStartMode and throws ManagementException for any other
            // method name, whereas a real ManagementObject serves every method of its WMI class.
            CheckMethod(methodName);
            var parameters = new ManagementBaseObject();
            parameters.Properties.Add("StartMode", null, CimType.String);
            return parameters;
        }

        /// <summary>ChangeStartMode: ReturnValue 0 on success, 21 (invalid parameter) for an unknown mode.</summary>
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            CheckMethod(methodName);
            // Win32_Service.ChangeStartMode also accepts the Boot and System modes, but they
            // return 21 here, and the options argument is ignored.
            var modes = new Dictionary<string, string> { { "Automatic", "Auto" }, { "Manual", "Manual" }, { "Disabled", "Disabled" } };
            uint returnValue = 21;
            if (modes.TryGetValue(Convert.ToString(inParameters["StartMode"]), out var mode))
            {
                ServiceRegistry.Update(_serviceName, service => { service.SetAttributeValue("StartMode", mode); return true; });
                returnValue = 0;
            }
            var result = new ManagementBaseObject();
            result.Properties.Add("ReturnValue", returnValue, CimType.UInt32);
            return result;
        }

        private static void CheckMethod(string methodName)
        {
            if (methodName != "ChangeStartMode")
                throw new ManagementException("Method not found: " + methodName);
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> _objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            _objects = objects;
        }

        public int Count
        {
            get { return _objects.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return _objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        /// <summary>
        /// Only this one WQL form is understood; any other query, even valid WQL, makes Get throw
        /// ManagementException.
        /// </summary>
        private static readonly Regex _query = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+Win32_Service\s+WHERE\s+Name\s*=\s*'((?:[^'\\]|\\.)*)'\s*$", RegexOptions.IgnoreCase);
        private readonly string _queryString;

        public ManagementObjectSearcher(string queryString)
        {
            _queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var match = _query.Match(_queryString);
            if (!match.Success)
                throw new ManagementException("Invalid query");
            var name = Regex.Unescape(match.Groups[1].Value);
            var service = ServiceRegistry.Find(name);
            var found = new List<ManagementObject>();
            if (service != null)
                found.Add(new ManagementObject(service));
            return new ManagementObjectCollection(found);
        }

        public void Dispose()
        {
        }
    }
}
