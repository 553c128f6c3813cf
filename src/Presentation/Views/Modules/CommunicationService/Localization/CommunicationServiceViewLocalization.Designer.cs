namespace NorlaLix.Presentation.Views.Modules.CommunicationService.Localization {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommunicationServiceViewLocalization {

        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommunicationServiceViewLocalization() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NorlaLix.Presentation.Views.Modules.CommunicationService.Localization." +
                            "CommunicationServiceViewLocalization", typeof(CommunicationServiceViewLocalization).Assembly);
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

        internal static string BtnCancelCaption {
            get {
                return ResourceManager.GetString("BtnCancelCaption", resourceCulture);
            }
        }
        
        internal static string BtnCopyText {
            get {
                return ResourceManager.GetString("BtnCopyText", resourceCulture);
            }
        }
        
        internal static string BtnGenerateText {
            get {
                return ResourceManager.GetString("BtnGenerateText", resourceCulture);
            }
        }
        
        internal static string BtnSaveCaption {
            get {
                return ResourceManager.GetString("BtnSaveCaption", resourceCulture);
            }
        }
        
        internal static string EnableCommunicationFilteringOptionWarningMessage {
            get {
                return ResourceManager.GetString("EnableCommunicationFilteringOptionWarningMessage", resourceCulture);
            }
        }
        
        internal static string EnableServerFilteringIsOff {
            get {
                return ResourceManager.GetString("EnableServerFilteringIsOff", resourceCulture);
            }
        }
        
        internal static string EnableServerFilteringIsOn {
            get {
                return ResourceManager.GetString("EnableServerFilteringIsOn", resourceCulture);
            }
        }
        
        internal static string ErrorMessageConnectionToDatabaseWasUnsuccessfull {
            get {
                return ResourceManager.GetString("ErrorMessageConnectionToDatabaseWasUnsuccessfull", resourceCulture);
            }
        }
        
        internal static string GroupConfigurationText {
            get {
                return ResourceManager.GetString("GroupConfigurationText", resourceCulture);
            }
        }
        
        internal static string GroupControllerAdvancedCommunicationSettingsCaption {
            get {
                return ResourceManager.GetString("GroupControllerAdvancedCommunicationSettingsCaption", resourceCulture);
            }
        }
        
        internal static string GroupControllerCommunicationSettingsCaption {
            get {
                return ResourceManager.GetString("GroupControllerCommunicationSettingsCaption", resourceCulture);
            }
        }
        
        internal static string GroupServiceAdvancedCommunicationSettingsCaption {
            get {
                return ResourceManager.GetString("GroupServiceAdvancedCommunicationSettingsCaption", resourceCulture);
            }
        }
        
        internal static string GroupServiceCommunicationSettingsCaption {
            get {
                return ResourceManager.GetString("GroupServiceCommunicationSettingsCaption", resourceCulture);
            }
        }
        
        internal static string IdentificationDataFormCaption {
            get {
                return ResourceManager.GetString("IdentificationDataFormCaption", resourceCulture);
            }
        }
        
        internal static string LabelCommunicationSecurity {
            get {
                return ResourceManager.GetString("LabelCommunicationSecurity", resourceCulture);
            }
        }
        
        internal static string LabelCommunicationTimeout {
            get {
                return ResourceManager.GetString("LabelCommunicationTimeout", resourceCulture);
            }
        }
        
        internal static string LabelConfiguration {
            get {
                return ResourceManager.GetString("LabelConfiguration", resourceCulture);
            }
        }
        
        internal static string LabelConnectionLostTimeout {
            get {
                return ResourceManager.GetString("LabelConnectionLostTimeout", resourceCulture);
            }
        }
        
        internal static string LabelEnableServerFiltering {
            get {
                return ResourceManager.GetString("LabelEnableServerFiltering", resourceCulture);
            }
        }
        
        internal static string LabelEnableServerFilteringTip {
            get {
                return ResourceManager.GetString("LabelEnableServerFilteringTip", resourceCulture);
            }
        }
        
        internal static string LabelEnbaleServerFiltering {
            get {
                return ResourceManager.GetString("LabelEnbaleServerFiltering", resourceCulture);
            }
        }
        
        internal static string LabelLicenceServiceAddress {
            get {
                return ResourceManager.GetString("LabelLicenceServiceAddress", resourceCulture);
            }
        }
        
        internal static string LabelLocalNetworkInterface {
            get {
                return ResourceManager.GetString("LabelLocalNetworkInterface", resourceCulture);
            }
        }

        internal static string LabelOnAddress {
            get {
                return ResourceManager.GetString("LabelOnAddress", resourceCulture);
            }
        }
        
        internal static string LabelServiceAddress {
            get {
                return ResourceManager.GetString("LabelServiceAddress", resourceCulture);
            }
        }
        
        internal static string LocalNetworkInterfaceMustBeSetErrorMessage {
            get {
                return ResourceManager.GetString("LocalNetworkInterfaceMustBeSetErrorMessage", resourceCulture);
            }
        }
        
        internal static string SecurityModeFormCaption {
            get {
                return ResourceManager.GetString("SecurityModeFormCaption", resourceCulture);
            }
        }
        
        internal static string PleaseRestartServiceToChangesTakeEffect {
            get {
                return ResourceManager.GetString("PleaseRestartServiceToChangesTakeEffect", resourceCulture);
            }
        }
    }
}
