using System.Net.NetworkInformation;
using NorlaLix.Presentation.Views.Modules.Common.Localization;

namespace NorlaLix.Presentation.Views.Modules.Common {
    /// <summary>
    /// This class represents the network interface in the application.
    /// </summary>
    public class RacsNetworkInterface {
        /// <summary>
        /// Defines a field <see cref="_operationalStatus"/> defines the networks operational status.
        /// </summary>
        private readonly OperationalStatus _operationalStatus;

        /// <summary>
        /// Defines a field <see cref="_interfaceType"/> defines the networks interface type.
        /// </summary>
        private readonly NetworkInterfaceType _interfaceType;

        /// <summary>
        /// Initializes a new instance of the <see cref="RacsNetworkInterface"/> class.
        /// </summary>
        /// <param name="address">Defines a <see cref="string"/> address of the network interface.</param>
        /// <param name="name">Defines a <see cref="string"/> name of the network interface.</param>
        /// <param name="description">Defines a <see cref="string"/> description of the network interface.</param>
        /// <param name="status">Defines a <see cref="OperationalStatus"/> status of the network interface.</param>
        /// <param name="type">Defines a <see cref="NetworkInterfaceType"/> type of the network interface.</param>
        public RacsNetworkInterface(string address, string name, string description, OperationalStatus status
            , NetworkInterfaceType type) {
            
            // Only the status and type are stored in fields; the Status, StatusDescription and
            // Type properties read them, so they cannot change after construction.
            _operationalStatus = status;
            _interfaceType = type;
            Description = description;
            Name = name;
            // The strings are stored as given, with no null or format check.
            Address = address;
        }

        /// <summary>
        /// Gets or sets <see cref="string"/> for address of the network interface.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Gets or sets <see cref="string"/> for description of the network interface.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets <see cref="string"/> for name of the network interface.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets a string describing the type of the network interface;
        /// </summary>
        /// <value>String describing network interface type</value>
        public string Type {
            get {
                // Several Ethernet variants share one caption, so FastEthernetT, FastEthernetFx
                // and GigabitEthernet all show as Ethernet.
                switch (_interfaceType) {
                    case NetworkInterfaceType.Ethernet:
                    case NetworkInterfaceType.FastEthernetT:
                    case NetworkInterfaceType.FastEthernetFx:
                    case NetworkInterfaceType.GigabitEthernet:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceType_Ethernet;
                    case NetworkInterfaceType.Wireless80211:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceType_Wireless;
                    // Every other adapter type, such as loopback or tunnel, is shown with the
                    // unknown caption.
                    default:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceType_Unknown;
                };
            }
        }

        /// <summary>
        /// This method gets the status of the network.
        /// </summary>
        public string StatusDescription {
            get {
                // Each OperationalStatus value has its own localized caption.
                switch (_operationalStatus) {
                    case OperationalStatus.Up:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceStatus_Up;
                    case OperationalStatus.Down:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceStatus_Down;
                    case OperationalStatus.Unknown:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceStatus_Unknown;
                    case OperationalStatus.NotPresent:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceStatus_NotPresent;
                    case OperationalStatus.Dormant:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceStatus_Dormant;
                    case OperationalStatus.Testing:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceStatus_Testing;
                    case OperationalStatus.LowerLayerDown:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceStatus_LowerLayerDown;
                    // A value outside the listed cases gets the same text as
                    // OperationalStatus.Unknown.
                    default:
                        return NetworkInterfaceInfoLocalization.NetworkInterfaceStatus_Unknown;
                }
            }
        }

        /// <summary>
        /// Parse from OperationalStatus to int.
        /// </summary>
        /// <value>Int network interface status</value>
        public int Status {
            // The raw enum value, for example Up is 1 and Down is 2, so it can be sorted or
            // compared numerically.
            get { return (int) _operationalStatus; }
        }
    }
}
