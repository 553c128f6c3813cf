// Stand-in for the maker's virtual controller registry: the controller types the framework knows, each
// with a factory, a name and a description. Nothing is run; a factory makes a bare controller object.
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Infrastructure.VirtualController.Core
{
    /// <summary>One known controller type.</summary>
    public class VirtualControllerInfo
    {
        public VirtualControllerInfo(int type)
        {
            Type = type;
        }

        public int Type { get; private set; }
    }

    /// <summary>A controller made by a factory; it only knows its type.</summary>
    public class VirtualController
    {
        public VirtualController(int type)
        {
            Type = type;
        }

        public int Type { get; private set; }
    }

    public class VirtualControllerFactory
    {
        public VirtualControllerFactory(int type)
        {
            Type = type;
        }

        public int Type { get; private set; }

        public VirtualController CreateController()
        {
            return new VirtualController(Type);
        }
    }

    public class VirtualControllerFactories
    {
        private static readonly VirtualControllerFactories _instance = new VirtualControllerFactories();

        private readonly Dictionary<int, VirtualControllerFactory> _factories;

        private VirtualControllerFactories()
        {
            _factories = VirtualControllerTypes.All.ToDictionary(type => type, type => new VirtualControllerFactory(type));
        }

        public static VirtualControllerFactories Instance
        {
            get { return _instance; }
        }

        public IEnumerable<VirtualControllerInfo> GetControllersInfo()
        {
            return _factories.Keys.Select(type => new VirtualControllerInfo(type)).ToList();
        }

        /// <summary>Throws KeyNotFoundException for a type the registry does not know.</summary>
        public VirtualControllerFactory GetFactory(int type)
        {
            return _factories[type];
        }
    }

    /// <summary>The name and description of each controller type (English only in the stand-in).</summary>
    public static class VirtualControllerTypes
    {
        private static readonly Dictionary<int, string[]> _types = new Dictionary<int, string[]>
        {
            { 1, new[] { "Network controller", "Controller reached on the local network address" } },
            { 4, new[] { "Network controller (secondary)", "Second controller reached on the local network address" } },
            { 8, new[] { "Simulator", "Controller simulator" } },
            { 16, new[] { "OTIS", "OTIS lift security system" } },
            { 32, new[] { "Galaxy", "Galaxy alarm system" } },
            { 128, new[] { "Key depositor", "Key depositor terminal" } },
            { 256, new[] { "PORT", "PORT lift access system" } },
            { 512, new[] { "Passive controller", "Controller without settings" } },
            { 1024, new[] { "KONE Access", "KONE Access lift system" } },
            { 2048, new[] { "KONE Group Controller", "KONE group controller interface" } },
            { 4096, new[] { "Event relay", "Relays events to other systems" } },
            { 8192, new[] { "Alarm relay", "Relays alarms to other systems" } },
            { 32768, new[] { "ZSRK", "ZSRK event gateway" } },
            { 65536, new[] { "Time attendance relay", "Relays time attendance data" } },
            { 131072, new[] { "Monitoring relay", "Relays monitoring data" } },
            { 262144, new[] { "Polon 6000", "Polon 6000 fire alarm system" } },
            { 524288, new[] { "Audit relay", "Relays audit data" } }
        };

        internal static IEnumerable<int> All
        {
            get { return _types.Keys; }
        }

        /// <summary>An unknown type reads as an empty string.</summary>
        public static string GetVirtualControllerName(int type)
        {
            string[] texts;
            return _types.TryGetValue(type, out texts) ? texts[0] : string.Empty;
        }

        /// <summary>An unknown type reads as an empty string.</summary>
        public static string GetVirtualControllerDescription(int type)
        {
            string[] texts;
            return _types.TryGetValue(type, out texts) ? texts[1] : string.Empty;
        }
    }
}
