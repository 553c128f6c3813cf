namespace NorlaLix.Presentation.Views.Modules.Common.Localization {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class NetworkInterfaceInfoLocalization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NetworkInterfaceInfoLocalization() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NorlaLix.Presentation.Views.Modules.Common.Localization.NetworkInterf" +
                            "aceInfoLocalization", typeof(NetworkInterfaceInfoLocalization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ColumnInterfaceAddressCaption {
            get {
                return ResourceManager.GetString("ColumnInterfaceAddressCaption", resourceCulture);
            }
        }

        internal static string ColumnInterfaceDescriptionCaption {
            get {
                return ResourceManager.GetString("ColumnInterfaceDescriptionCaption", resourceCulture);
            }
        }

        internal static string ColumnInterfaceNameCaption {
            get {
                return ResourceManager.GetString("ColumnInterfaceNameCaption", resourceCulture);
            }
        }

        internal static string ColumnInterfaceStatusCaption {
            get {
                return ResourceManager.GetString("ColumnInterfaceStatusCaption", resourceCulture);
            }
        }

        internal static string ColumnInterfaceTypeCaption {
            get {
                return ResourceManager.GetString("ColumnInterfaceTypeCaption", resourceCulture);
            }
        }

        internal static string NetworkInterfaceStatus_Dormant {
            get {
                return ResourceManager.GetString("NetworkInterfaceStatus_Dormant", resourceCulture);
            }
        }

        internal static string NetworkInterfaceStatus_Down {
            get {
                return ResourceManager.GetString("NetworkInterfaceStatus_Down", resourceCulture);
            }
        }

        internal static string NetworkInterfaceStatus_LowerLayerDown {
            get {
                return ResourceManager.GetString("NetworkInterfaceStatus_LowerLayerDown", resourceCulture);
            }
        }

        internal static string NetworkInterfaceStatus_NotPresent {
            get {
                return ResourceManager.GetString("NetworkInterfaceStatus_NotPresent", resourceCulture);
            }
        }

        internal static string NetworkInterfaceStatus_Testing {
            get {
                return ResourceManager.GetString("NetworkInterfaceStatus_Testing", resourceCulture);
            }
        }

        internal static string NetworkInterfaceStatus_Unknown {
            get {
                return ResourceManager.GetString("NetworkInterfaceStatus_Unknown", resourceCulture);
            }
        }

        internal static string NetworkInterfaceStatus_Up {
            get {
                return ResourceManager.GetString("NetworkInterfaceStatus_Up", resourceCulture);
            }
        }

        internal static string NetworkInterfaceType_Ethernet {
            get {
                return ResourceManager.GetString("NetworkInterfaceType_Ethernet", resourceCulture);
            }
        }

        internal static string NetworkInterfaceType_Unknown {
            get {
                return ResourceManager.GetString("NetworkInterfaceType_Unknown", resourceCulture);
            }
        }

        internal static string NetworkInterfaceType_Wireless {
            get {
                return ResourceManager.GetString("NetworkInterfaceType_Wireless", resourceCulture);
            }
        }
    }
}
