/*
 * Shows the state and settings of a Windows service for virtual controllers: the embedded service
 * manager control at the top, and below it a tabbed group holding the service address, the licence
 * service address, the security mode, a grid of configurable controller types, and read-only
 * identification and NAT fields. The constructor connects the service manager to a presenter
 * resolved through the server proxy, then hooks the Load, VisibleChanged, row-count and link
 * events. On Load the view is localized and filled from SystemSettingsHelper, the grid is bound to
 * a list built from the controller factories, and the licence rows are shown or hidden. Settings
 * for each controller type are read and written as string values by key through the
 * IConfigurationManager taken in the constructor. A language change localizes the texts and names
 * again and re-sorts the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ServiceProcess;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common;
using Dratara.Domain.Communication.Enumerations;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Cryptography;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.VirtualController.Core;
using Dratara.Infrastructure.VirtualController.WebService;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager;
using NorlaLix.Commons.Configuration;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Presentation.Views.CommonModules;
using NorlaLix.Presentation.Views.CommonModules.WindowServiceManager;
using NorlaLix.Presentation.Views.Modules.CommunicationService;
using NorlaLix.Presentation.Views.Modules.Common.Localization;
using NorlaLix.Presentation.Views.Modules.IntegrationService.Localization;
using NorlaLix.Presentation.Views.Modules.VirtualController;
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;

using Dratara.Infrastructure.Communication.KoneGroupController.Protocol;

namespace NorlaLix.Presentation.Views.Modules.VirtualControllerService
{   
    /// <summary>
    /// Implements main view of Virtual Controller Service.
    /// </summary>
     public partial class VirtualControllerServiceMainCtrl : BaseUserControl
    {
        // virtual controller providers config information keys
        private const string VIRTUAL_CONTROLLER_LOCAL_IP_ADDRESS = "VirtualControllerLocalIPAddress";
        /// <summary>
        /// All these keys are passed unchanged to GetSetting and SaveSetting. Changing a value here
        /// makes the code read a different key, and anything already stored under the old key is no
        /// longer found.
        /// </summary>
        private const string OTIS_VIRTUAL_CONTROLLER_SECURITY_SYSTEM_IP_ADDRESS = "OtisVirtualControllerSecuritySystemIPAddress";
        private const string OTIS_VIRTUAL_CONTROLLER_SECURITY_ALLOW_READER = "AllowOtisSecurityCredentialDataFromRacsReader";
        private const string OTIS_VIRTUAL_CONTROLLER_SECURITY_PORT = "OtisRacsCredentialDataNotificationPort";
        private const string KEY_DEPOSITOR_TERMINAL_IP_ADDRESS = "KeyDepositorTerminalIpAddress";
        private const string KEY_DEPOSITOR_TERMINAL_PORT = "KeyDepositorTerminalPort";
        private const string KEY_DEPOSITOR_TERMINAL_PASSWORD = "KeyDepositorTerminalPassword";
        private const string KEY_DEPOSITOR_TERMINAL_USE_TLS = "KeyDepositorTerminalUseTls";
        private const string GALAXY_CONFIGURATION_DATA_DIRECTORY_PATH = "GalaxyConfigurationDataDirectoryPath";
        private const string KONE_VIRTUAL_CONTROLLER_API_ADDRESS = "KoneAccessVirtualControllerApiAddress";
        private const string KONE_VIRTUAL_CONTROLLER_API_KEY = "KoneAccessVirtualControllerApiKey";
        private const string KONE_VIRTUAL_CONTROLLER_API_USERNAME = "KoneAccessVirtualControllerApiUserName";
        private const string KONE_VIRTUAL_CONTROLLER_API_USER_PASSWORD = "KoneAccessVirtualControllerApiUserPassword";
        private const string KONE_ENABLE_AUTOMATIC_SYNCHRONIZATION = "KoneAccessEnableAutomaticSynchronization";
        private const string KONE_AUTOMATIC_SYNCHRONIZATION_CHANGES_MONITORING_INTERVAL = "KoneAccessAutomaticSynchronizationChangesMonitoringInterval";
        private const string KONE_ENABLE_EVENTS_COLLECTING = "KoneAccessEnableEventsCollecting";
        private const string KONE_EVENTS_COLLECTING_PULLING_INTERVAL = "KoneAccessEventsCollectingPullingInterval";
        private const string PORT_VIRTUAL_CONTROLLER_DATABASE_INTERFACE_PORT = "PortVirtualControllerDatabaseInterfacePort";
        private const string PORT_VIRTUAL_CONTROLLER_DATABASE_INTERFACE_ADDRESS = "PortVirtualControllerDatabaseInterfaceAddress";
        private const string PORT_ENABLE_AUTOMATIC_SYNCHRONIZATION = "PortAccessEnableAutomaticSynchronization";
        private const string PORT_AUTOMATIC_SYNCHRONIZATION_CHANGES_MONITORING_INTERVAL = "PortAccessAutomaticSynchronizationChangesMonitoringInterval";
        private const string ZSRK_VIRTUAL_CONTROLLER_EVENT_REGISTER_GATEWAY_ADDRESS = "ZsrkVirtualControllerEventRegisterGatewayAddress";
        private const string ZSRK_VIRTUAL_CONTROLLER_EVENT_STATUS_GATEWAY_ADDRESS = "ZsrkVirtualControllerEventStatusGatewayAddress";
        private const string ZSRK_VIRTUAL_CONTROLLER_GATEWAY_USERNAME = "ZsrkVirtualControllerGatewayUser";
        private const string ZRSK_VIRTUAL_CONTROLLER_GATEWAY_PASSWORD = "ZrskVirtualControllerGatewayPassword";
        private const string ZRSK_VIRTUAL_CONTROLLER_COURT_CODE = "ZrskVirtualControllerCourtCode";
        private const string KONEGROUP_CONTROLLER_INTERFACE_ENDIANESS = "KoneGroupControllerInterfaceEndianess";
        private const string KONEGROUP_ENABLE_KONE_REMOTE_CALL_GIVING_INTERFACE = "EnableKoneRemoteCallGivingInterface";
        private const string KONEGROUP_ENABLE_KONE_GORUP_CONTROLLER_INTERFACE = "EnableKoneGroupControllerInterface";
        private const string KONEGROUP_PORT = "KoneGroupControllerInterfaceAccessNotificationPort";
        private const string POLON6000_CONFIGURATION_DATA_DIRECTORY_PATH = "Polon6000ConfigurationDataDirectoryPath";

        // Heights of one grid row (the header is one too) and of the grid's borders, in pixels.
        private const int GRID_ROW_HEIGHT = 22;
        private const int GRID_BORDERS_HEIGHT = 4;

        /// <summary>
        /// This list is the grid's DataSource. The language handler renames the items in place, so
        /// the list and the binding must be replaced together, as FillVirtualControllersGridView
        /// does.
        /// </summary>
        private List<VirtualControllerData> _virtualControllers = new List<VirtualControllerData>();

        /// <summary>
        /// Assigned once in the constructor from the server proxy. Every GetSetting and SaveSetting
        /// call goes through it, so it must be set before any configuration dialog can open.
        /// </summary>
        private readonly IConfigurationManager _configurationManager;
        private IServerProxy _serverProxy;
        /// <summary>
        /// Wraps the grid so that the row-count handler runs its resizing on the thread that owns
        /// the grid.
        /// </summary>
        private Invoker _gridControlVirtualControllerInvoker;

        #region Init

        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualControllerServiceMainCtrl"/> class.
        /// </summary>
        /// <param name="module">Server module</param>
        /// <param name="serviceName">Name of service</param>
        /// <param name="cultureName">Name of culture</param>
        public VirtualControllerServiceMainCtrl(CommonEnums.Modules module,
            string serviceName,
            string cultureName,
            ServiceContainer serviceContainer)
        {
            // Must run first, because every line below uses controls that it creates.
            InitializeComponent();
            windowServiceManagerCtrl1.InitializeModule(module, serviceName, cultureName, serviceContainer);
            windowServiceManagerCtrl1.ServiceStateChanged += WindowServiceManagerCtrl1ServiceStateChanged;
            windowServiceManagerCtrl1.LanguageChanged += WindowServiceManagerCtrl1LanguageChanged;

            // The presenter is looked up by the service name. A view is attached only when the
            // presenter has none yet, so a view that is already attached is kept.
            IWindowServiceManagerCtrlPresenter presenter = serviceContainer.GetService<IServerProxy>()
                                                                           .GetService<IWindowServiceManagerCtrlPresenter>(serviceName);

            if (presenter.View == null)
            {
                presenter.View = windowServiceManagerCtrl1;
            }

            _serverProxy = serviceContainer.GetService<IServerProxy>();
            _configurationManager = _serverProxy.GetService<IConfigurationManager>();

            _gridControlVirtualControllerInvoker = new Invoker(gridControlVirtualController);
            // Each change in the row count resizes the grid's layout item to fit the rows; see
            // GridRowCountChanged.
            gridViewVirtualControllers.RowCountChanged += GridRowCountChanged;
            // All data loading is deferred to Load, so the constructor itself reads no settings.
            Load += VirtualControllerServiceMainCtrlLoad;
            
            // Clicking the link in the unbound button column opens the configuration dialog for
            // that row's controller type.
            repositoryItemHyperLinkEdit.OpenLink += OpenLink;

            SetGridViewHighlightColor();

            // Fires on every visibility change, hiding included, and re-reads the bound list each
            // time.
            VisibleChanged += RefreshGrid;
        }

        private void RefreshGrid(object sender, EventArgs e)
        {
            gridViewVirtualControllers.RefreshData();
        }

        private void OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Marking the event handled stops the editor's own processing of the link. This
            // handler is the only thing that acts on the click.
            e.Handled = true;
            // Uses the focused row. If no row is focused, or the row is not a
            // VirtualControllerData, the cast gives null and nothing happens.
            var row = gridViewVirtualControllers.GetRow(gridViewVirtualControllers.FocusedRowHandle) as VirtualControllerData;
            if (row != null)
            {
                // The dialog caption. For example, a row named "Alpha" with the label text
                // "Configure" gives "Alpha - Configure".
                string controllerName = $"{row.Name} - {VirtualControllerServiceViewLocalization.LabelControllerGridRowConfiguration}";
                // Each branch reads its stored keys, fills a modal dialog and writes the keys back
                // only when the result is OK. Cancelling leaves every stored value unchanged.
                switch (row.Type)
                {
                    // Type 512 opens no dialog. IsVirtualControllerConfigurable also excludes it,
                    // so the grid never builds a row of this type.
                    case 512:
                        break;
                    // Types 1 and 4 read and write the same key, so saving from one of them
                    // changes what the other shows.
                    case 1:
                    case 4:
                        {
                            // The using declaration disposes the dialog when the block ends,
                            // whether or not it was confirmed.
                            using var dialog = new CommonVirtualControllerConfigurationDialog(GetSetting(VIRTUAL_CONTROLLER_LOCAL_IP_ADDRESS), controllerName);

                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                SaveSetting(VIRTUAL_CONTROLLER_LOCAL_IP_ADDRESS, dialog.SelectedIpAddress);
                            }
                        }
                        break;
                    case 16:
                        {
                            string ip = GetSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_SYSTEM_IP_ADDRESS);
                            // Defaults when nothing is stored: reader notifications off and port
                            // 7080. The address falls back to whatever the setting returns.
                            bool allowReader = false;
                            short port = 7080;

                            if (GetSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_SYSTEM_IP_ADDRESS) != string.Empty)
                            {
                                ip = GetSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_SYSTEM_IP_ADDRESS);
                            }
                            
                            if (GetSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_ALLOW_READER) != string.Empty)
                            {
                                // Convert.ToBoolean accepts the "True"/"False" text that
                                // bool.ToString writes on save. Any other stored text throws
                                // FormatException, which this handler does not catch.
                                allowReader = Convert.ToBoolean(GetSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_ALLOW_READER));
                            }

                            // The port is read only when reader notifications are allowed and a
                            // port is stored. Otherwise the dialog opens with 7080.
                            if (allowReader && GetSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_PORT) != string.Empty)
                            {
                                // Convert.ToInt16 throws on text above 32767 or on text that is
                                // not a number. For example, a port of 9000 saved while the reader
                                // was off reopens as 7080, because the condition above skips it.
                                port = Convert.ToInt16(GetSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_PORT));
                            }

                            using var dialog = new OtisVirtualControllerConfigurationDialog(ip, port, allowReader, controllerName);

                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                SaveSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_SYSTEM_IP_ADDRESS, dialog.SelectedIpAddress);
                                SaveSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_ALLOW_READER, dialog.AllowReader.ToString());
                                // The port is saved whatever the reader flag is, even though the
                                // read side uses it only while the flag is true.
                                SaveSetting(OTIS_VIRTUAL_CONTROLLER_SECURITY_PORT, dialog.OtisPort.ToString());

                            }
                        }
                        break;
                    case 32:
                        {
                            // This type has a single setting, a directory path, passed in as
                            // stored and saved back as the dialog returns it.
                            using var dialog = new GalaxyVirtualControllerConfigurationDialog(
                                GetSetting(GALAXY_CONFIGURATION_DATA_DIRECTORY_PATH),
                                controllerName
                            );
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                SaveSetting(GALAXY_CONFIGURATION_DATA_DIRECTORY_PATH, dialog.ConfigurationDataDirectoryPath);
                            }
                        }
                        break;
                    case 128:
                        {
                            // Port 0, an empty password and TLS off are the defaults whenever the
                            // matching key is empty.
                            Int16     port       = 0;
                            string    password   = "";
                            bool      useTls     = false;

                            string    ip         = GetSetting(KEY_DEPOSITOR_TERMINAL_IP_ADDRESS);

                            if (GetSetting(KEY_DEPOSITOR_TERMINAL_PORT) != string.Empty)
                            {
                                port = Convert.ToInt16(GetSetting(KEY_DEPOSITOR_TERMINAL_PORT));
                            }

                            if (GetSetting(KEY_DEPOSITOR_TERMINAL_PASSWORD) != string.Empty)
                            {
                                // The password is kept encrypted. It is decrypted only when a
                                // value is stored, so an empty setting reaches the dialog as an
                                // empty string.
                                password = SymmetricEncriptionService.Decrypt(GetSetting(KEY_DEPOSITOR_TERMINAL_PASSWORD),"");
                            }

                            if (GetSetting(KEY_DEPOSITOR_TERMINAL_USE_TLS) != string.Empty)
                            {
                                useTls = Convert.ToBoolean(GetSetting(KEY_DEPOSITOR_TERMINAL_USE_TLS));
                            }

                            using var dialog = new KeyDepositorControllerConfigurationDialog(ip, port, string.Empty, password, useTls, controllerName);
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                SaveSetting(KEY_DEPOSITOR_TERMINAL_IP_ADDRESS, dialog.SelectedIpAddress);
                                SaveSetting(KEY_DEPOSITOR_TERMINAL_PORT, dialog.Port.ToString());
                                // It is encrypted again before saving, so the next Decrypt above
                                // reads back what the user entered.
                                SaveSetting(KEY_DEPOSITOR_TERMINAL_PASSWORD, SymmetricEncriptionService.Encrypt(dialog.Passwd,""));
                                SaveSetting(KEY_DEPOSITOR_TERMINAL_USE_TLS, dialog.UseTls.ToString());

                            }
                        }
                        break;
                    case 256:
                        {
                            int port = 0;
                            string ip = GetSetting(PORT_VIRTUAL_CONTROLLER_DATABASE_INTERFACE_ADDRESS);
                            if (GetSetting(PORT_VIRTUAL_CONTROLLER_DATABASE_INTERFACE_PORT) != string.Empty)
                            {
                                // This type parses its port with Convert.ToInt32, so values above
                                // the Int16 range that the other branches use are accepted here.
                                port = Convert.ToInt32(GetSetting(PORT_VIRTUAL_CONTROLLER_DATABASE_INTERFACE_PORT));
                            }
                            // The synchronization flag and interval are passed to the dialog as
                            // raw text, left empty when unset, and the dialog decides how to parse
                            // them.
                            string automaticSynchronization = string.Empty;
                            string automaticSynchronizationChangesMonitoring = string.Empty;

                            if (GetSetting(PORT_ENABLE_AUTOMATIC_SYNCHRONIZATION) != string.Empty)
                            {
                                automaticSynchronization = GetSetting(PORT_ENABLE_AUTOMATIC_SYNCHRONIZATION);
                            }
                            if (GetSetting(PORT_AUTOMATIC_SYNCHRONIZATION_CHANGES_MONITORING_INTERVAL) != string.Empty)
                            {
                                automaticSynchronizationChangesMonitoring = GetSetting(PORT_AUTOMATIC_SYNCHRONIZATION_CHANGES_MONITORING_INTERVAL);
                            }


                            using var dialog = new PortVirtualControllerConfigurationDialog(ip, port, controllerName, automaticSynchronization, automaticSynchronizationChangesMonitoring);

                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                SaveSetting(PORT_VIRTUAL_CONTROLLER_DATABASE_INTERFACE_ADDRESS, dialog.SelectedIpAddress);
                                SaveSetting(PORT_VIRTUAL_CONTROLLER_DATABASE_INTERFACE_PORT, dialog.Port.ToString());
                                // Saved through ToString, so the text stored here is exactly what
                                // the next opening passes back to the dialog.
                                SaveSetting(PORT_ENABLE_AUTOMATIC_SYNCHRONIZATION, dialog.AutomaticSynchronization.ToString());  
                                SaveSetting(PORT_AUTOMATIC_SYNCHRONIZATION_CHANGES_MONITORING_INTERVAL, dialog.AutomaticSynchronizationChangesMonitoring.ToString());
                            }
                        }
                        break;
                    case 1024:
                        {
                            // All eight values start empty and are replaced only by stored values
                            // that are not empty. The API key and the password are decrypted
                            // first.
                            string apiAddress = string.Empty;

                            string apiKey = string.Empty;

                            string apiUserName = string.Empty;

                            string apiUserPassword = string.Empty;

                            string automaticSynchronization = string.Empty;

                            string automaticSynchronizationChangesMonitoring = string.Empty;

                            string collectEvents = string.Empty;

                            string pullingInterval = string.Empty;

                            if (GetSetting(KONE_VIRTUAL_CONTROLLER_API_ADDRESS) != string.Empty)
                            {
                                apiAddress = GetSetting(KONE_VIRTUAL_CONTROLLER_API_ADDRESS);
                            }

                            if (GetSetting(KONE_VIRTUAL_CONTROLLER_API_KEY) != string.Empty)
                            {
                                apiKey = SymmetricEncriptionService.Decrypt(GetSetting(KONE_VIRTUAL_CONTROLLER_API_KEY), "");
                            }

                            if (GetSetting(KONE_VIRTUAL_CONTROLLER_API_USERNAME) != string.Empty)
                            {
                                apiUserName = GetSetting(KONE_VIRTUAL_CONTROLLER_API_USERNAME);
                            }

                            if (GetSetting(KONE_VIRTUAL_CONTROLLER_API_USER_PASSWORD) != string.Empty)
                            {
                                apiUserPassword =  SymmetricEncriptionService.Decrypt(GetSetting(KONE_VIRTUAL_CONTROLLER_API_USER_PASSWORD), "");
                            }
                            if (GetSetting(KONE_ENABLE_AUTOMATIC_SYNCHRONIZATION) != string.Empty)
                            {
                                automaticSynchronization = GetSetting(KONE_ENABLE_AUTOMATIC_SYNCHRONIZATION);
                            }
                            if (GetSetting(KONE_AUTOMATIC_SYNCHRONIZATION_CHANGES_MONITORING_INTERVAL) != string.Empty)
                            {
                                automaticSynchronizationChangesMonitoring = GetSetting(KONE_AUTOMATIC_SYNCHRONIZATION_CHANGES_MONITORING_INTERVAL);
                            }
                            if (GetSetting(KONE_ENABLE_EVENTS_COLLECTING) != string.Empty)
                            {
                                collectEvents = GetSetting(KONE_ENABLE_EVENTS_COLLECTING);
                            }
                            if (GetSetting(KONE_EVENTS_COLLECTING_PULLING_INTERVAL) != string.Empty)
                            {
                                pullingInterval = GetSetting(KONE_EVENTS_COLLECTING_PULLING_INTERVAL);
                            }


                            using var dialog = new KoneVirtualControllerConfigurationDialog(
                                apiAddress,
                                apiKey,
                                apiUserName,
                                apiUserPassword,
                                controllerName,
                                automaticSynchronization,
                                automaticSynchronizationChangesMonitoring,
                                collectEvents,
                                pullingInterval);

                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                SaveSetting(KONE_VIRTUAL_CONTROLLER_API_ADDRESS, dialog.ApiAddress);
                                // The key and the password are encrypted again on save so that
                                // they round-trip through the Decrypt calls above.
                                SaveSetting(KONE_VIRTUAL_CONTROLLER_API_KEY, SymmetricEncriptionService.Encrypt(dialog.ApiKey, ""));
                                SaveSetting(KONE_VIRTUAL_CONTROLLER_API_USERNAME, dialog.ApiUserName);
                                SaveSetting(KONE_VIRTUAL_CONTROLLER_API_USER_PASSWORD, SymmetricEncriptionService.Encrypt(dialog.ApiUserPassword, ""));
                                SaveSetting(KONE_ENABLE_AUTOMATIC_SYNCHRONIZATION, dialog.AutomaticSynchronization.ToString());
                                SaveSetting(KONE_AUTOMATIC_SYNCHRONIZATION_CHANGES_MONITORING_INTERVAL, dialog.AutomaticSynchronizationChangesMonitoring.ToString());
                                SaveSetting(KONE_ENABLE_EVENTS_COLLECTING, dialog.CollectEvents.ToString());
                                SaveSetting(KONE_EVENTS_COLLECTING_PULLING_INTERVAL, dialog.PullingInterval.ToString());

                            }
                        }
                        break;
                    case 32768:
                        {
                            // This branch reads all five keys without checking for empty values.
                            // The password goes through Decrypt even when nothing is stored.
                            string eventRegisterGatewayAddress = GetSetting(ZSRK_VIRTUAL_CONTROLLER_EVENT_REGISTER_GATEWAY_ADDRESS);

                            string eventStatusGatewayAddress = GetSetting(ZSRK_VIRTUAL_CONTROLLER_EVENT_STATUS_GATEWAY_ADDRESS);

                            string gatewayUser = GetSetting(ZSRK_VIRTUAL_CONTROLLER_GATEWAY_USERNAME);

                            string gatewayPassword = SymmetricEncriptionService.Decrypt(GetSetting(ZRSK_VIRTUAL_CONTROLLER_GATEWAY_PASSWORD), "");

                            string courtCode = GetSetting(ZRSK_VIRTUAL_CONTROLLER_COURT_CODE);

                            using var dialog = new ZsrkVirtualControllerConfigurationDialog(
                                eventRegisterGatewayAddress,
                                eventStatusGatewayAddress,
                                gatewayUser,
                                gatewayPassword,
                                courtCode,
                                controllerName);

                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                SaveSetting(ZSRK_VIRTUAL_CONTROLLER_EVENT_REGISTER_GATEWAY_ADDRESS, dialog.EventRegisterGatewayAddress);
                                SaveSetting(ZSRK_VIRTUAL_CONTROLLER_EVENT_STATUS_GATEWAY_ADDRESS, dialog.EventStatusGatewayAddress);
                                SaveSetting(ZSRK_VIRTUAL_CONTROLLER_GATEWAY_USERNAME, dialog.GatewayUser);
                                SaveSetting(ZRSK_VIRTUAL_CONTROLLER_GATEWAY_PASSWORD, SymmetricEncriptionService.Encrypt(dialog.GatewayPassword, ""));
                                SaveSetting(ZRSK_VIRTUAL_CONTROLLER_COURT_CODE, dialog.CourtCode);
                            }
                        }
                        break;
                    case 2048:
                        {
                            // Defaults: big-endian byte order, both interfaces off, port 7080.
                            KoneByteOrder byteOrder = KoneByteOrder.BigEndian;
                            bool          koneRemoteCallGiving = false;
                            bool          koneGroupController = false;
                            short         port                = 7080;

                            if (GetSetting(KONEGROUP_CONTROLLER_INTERFACE_ENDIANESS) != string.Empty)
                            {
                                // The byte order is stored as the text of a number. It is parsed
                                // with Convert.ToByte and cast to the byte-order enum, so text
                                // that is not a number throws here.
                                byteOrder = (KoneByteOrder) Convert.ToByte(GetSetting(KONEGROUP_CONTROLLER_INTERFACE_ENDIANESS));
                            }
                            if (GetSetting(KONEGROUP_ENABLE_KONE_REMOTE_CALL_GIVING_INTERFACE) != string.Empty)
                            {
                                koneRemoteCallGiving = Convert.ToBoolean(GetSetting(KONEGROUP_ENABLE_KONE_REMOTE_CALL_GIVING_INTERFACE));
                            }
                            if (GetSetting(KONEGROUP_ENABLE_KONE_GORUP_CONTROLLER_INTERFACE) != string.Empty)
                            {
                                koneGroupController = Convert.ToBoolean(GetSetting(KONEGROUP_ENABLE_KONE_GORUP_CONTROLLER_INTERFACE));
                            }
                            if (GetSetting(KONEGROUP_PORT) != string.Empty)
                            {
                                port = Convert.ToInt16(GetSetting(KONEGROUP_PORT));
                            }

                            // The byte order is passed back to the dialog as its underlying byte.
                            using var dialog = new KoneGroupVirtualControllerConfigurationDialog(
                                (byte)byteOrder,
                                koneRemoteCallGiving,
                                koneGroupController,
                                port,
                                controllerName);

                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                SaveSetting(KONEGROUP_CONTROLLER_INTERFACE_ENDIANESS, dialog.KoneGroupByteOrder.ToString());
                                SaveSetting(KONEGROUP_ENABLE_KONE_REMOTE_CALL_GIVING_INTERFACE, dialog.RemoteCallGivingInterface.ToString());
                                SaveSetting(KONEGROUP_ENABLE_KONE_GORUP_CONTROLLER_INTERFACE, dialog.GroupControllerInterface.ToString());
                                SaveSetting(KONEGROUP_PORT, dialog.KonePort.ToString());
                            }
                        }
                        break;

                    case 262144:
                        // The same pattern as type 32: one directory path, saved only when the
                        // result is OK.
                        var polonDialog = new Polon6000VirtualControllerConfigurationDialog(GetSetting(POLON6000_CONFIGURATION_DATA_DIRECTORY_PATH), controllerName);
                        if (polonDialog.ShowDialog() == DialogResult.OK)
                        {
                            SaveSetting(POLON6000_CONFIGURATION_DATA_DIRECTORY_PATH, polonDialog.ConfigurationDataDirectoryPath);
                        }
                        polonDialog.Dispose();
                        break;
                    default:
                        {
                            // Any other type value throws. The exception is not caught here, so it
                            // leaves the link event handler.
                            throw new ArgumentException("Unknown Virtual Controller Type");
                        }
                }
            }
        }

        private void SaveSetting(string fieldName, string value)
        {
            // Writes one value by key. Every branch of OpenLink saves through this method.
            _configurationManager.SetApplicationSettingByKey(fieldName, value);
        }

        private string GetSetting(string fieldName)
        {
            // Returns the stored text. The callers above treat string.Empty as "not set" and fall
            // back to their defaults.
            return _configurationManager.GetApplicationSettingByKey(fieldName);
        }

        private void SetGridViewHighlightColor()
        {
            // Sets the skin's "Highlight" colour, taken from the grid's look-and-feel, to ARGB
            // (255, 0, 156, 232). The RGB part is the same as the focused row's BackColor2 in the
            // designer.
            DevExpress.Skins.CommonSkins.GetSkin(gridControlVirtualController.LookAndFeel).Colors["Highlight"] = Color.FromArgb(255, 0, 156, 232);
        }

        #endregion

        #region View Handling

        private void VirtualControllerServiceMainCtrlLoad(object sender, EventArgs e)
        {
            // Texts are localized first. FillView then writes values and placeholders, the grid is
            // bound and named, and the licence rows are prepared last.
            LocalizeView();
            FillView();
            FillVirtualControllersGridView();
           
            // license
            PrepareViewForLicenseService();
        }

        private void LocalizeView()
        {
            // Overwrites the designer's placeholder texts with localized strings. It runs again on
            // every language change.
            linkLabelConfiguration.Text = VirtualControllerServiceViewLocalization.LabelConfiguration;

            lblServiceAddress.Text = VirtualControllerServiceViewLocalization.LabelServiceAddress;

            groupBoxConfiguration.Text = VirtualControllerServiceViewLocalization.GroupConfigurationText;

            ColumnName.Caption = VirtualControllerServiceViewLocalization.VirtualControllerName;

            groupServiceAdvancedCommunicationSettings.Text = VirtualControllerServiceViewLocalization.GroupServiceAdvancedCommunicationSettings;

            //license
            linkLabelLicenceServiceConfiguration.Text = VirtualControllerServiceViewLocalization.LabelConfiguration;
            // The licence caption comes from another module's localization class.
            lblLicenceServiceAddress.Text = IntegrationServiceViewLocalization.LabelLicenceServiceAddress;

            // The button column is unbound and gets no value, so its cells show NullText. Every
            // row therefore shows this localized text as its link.
            repositoryItemHyperLinkEdit.NullText = VirtualControllerServiceViewLocalization.LabelControllerGridRowConfiguration;

            lblListVirtualControllers.Text = VirtualControllerServiceViewLocalization.LabelListOfVirtualControllers;

            linkLabelVirtualControllerSecurityModeConfiguration.Text = VirtualControllerServiceViewLocalization.LabelConfiguration;
            lblSecurityMode.Text = VirtualControllerServiceViewLocalization.LabelSecurityMode;

            linkLabelAdditionalIdentificationDataConfiguration.Text = VirtualControllerServiceViewLocalization.LabelConfiguration;

            groupAdvancedSettings.Text = CommonAdvancedSettingsLocalization.TabAdvancedText;

            lblServerNATSettings.Text = CommonAdvancedSettingsLocalization.LabelNATSettings;
            // The localized captions get a trailing colon added here, because the resources are
            // used without one.
            itemServerUniqueID.Text = $"{CommonAdvancedSettingsLocalization.LabelUniqueID}:";
            itemServerUniqueName.Text = $"{CommonAdvancedSettingsLocalization.LabelUniqueName}:";
            itemNATDeviceAddress.Text = $"{CommonAdvancedSettingsLocalization.LabelNATDeviceAddress}:";
            lblUniqueIDInformation.Text = CommonAdvancedSettingsLocalization.LabelUniqueIDInformation;

            groupBasicConfiguration.Text = CommonAdvancedSettingsLocalization.TabBasicConfigurationText;
            groupAdvancedSettings.Text = CommonAdvancedSettingsLocalization.TabAdvancedText;
        }

        private void FillView()
        {
            // The current security mode is shown by the name its GetName extension returns.
            lblSelectedSecurityLevel.Text = NorlaLix.Commons.Configuration.SystemSettingsHelper.VirtualControllerConfigurationManager.SecurityMode.GetName();

            var serverName = SystemSettingsHelper.VirtualControllerConfigurationManager.ServerName;
            var uniqueId = SystemSettingsHelper.VirtualControllerConfigurationManager.UniqueID;
            var natDeviceAddress = SystemSettingsHelper.VirtualControllerConfigurationManager.NATDeviceAddress;

            // A null or empty value is shown as the localized "none" text instead of a blank
            // field.
            txtName.Text = serverName.IsNullOrEmpty() ? CommonTextLocalization.NoneText : serverName; 
            txtUniqueID.Text = uniqueId.IsNullOrEmpty() ? CommonTextLocalization.NoneText : uniqueId;
            txtNATDeviceAddress.Text = natDeviceAddress.IsNullOrEmpty() ? CommonTextLocalization.NoneText : natDeviceAddress;

            // Copying is offered only when the ID is neither empty nor the placeholder. For
            // example, an empty UniqueID becomes the "none" text, which disables the button and
            // hides its layout item.
            btnCopyUniqueId.Enabled = !txtUniqueID.Text.IsNullOrEmpty() && !CommonTextLocalization.NoneText.Equals(txtUniqueID.Text);
            itemBtnCopyUniqueId.Visibility = btnCopyUniqueId.Enabled ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void FillVirtualControllersGridView()
        {
            try
            {
                // The list is rebuilt and bound again on every Load. If the service-unavailable
                // exception is thrown, it is swallowed, and the previous list and binding stay in
                // place.
                _virtualControllers = GetVirtualControllersWithoutUsingService();
                gridControlVirtualController.DataSource = _virtualControllers;
                // Names are filled after binding, in the same item objects that the grid holds.
                LocalizeVirtualControllersNames(_virtualControllers);
            }
            catch (VirtualControllerServiceUnavailableException)
            {
            }
        }

        private List<VirtualControllerData> GetVirtualControllersWithoutUsingService()
        {
            // Every new entry starts with only its Type and IsActive set to false. Name and
            // Description are filled in later by LocalizeVirtualControllersNames.
            var configurableControllers = new List<VirtualControllerData>();
            foreach (var info in VirtualControllerFactories.Instance.GetControllersInfo())
            {
                if (IsVirtualControllerConfigurable(info.Type))
                {
                    var factory = VirtualControllerFactories.Instance.GetFactory(info.Type);
                    // A controller is created from each configurable type's factory before its row
                    // is added. The return value is not kept.
                    factory.CreateController();
                    // The type check keeps one row per type, even when several info entries share
                    // a type.
                    if (!configurableControllers.Any(controller => controller.Type == factory.Type))
                    {
                        configurableControllers.Add(new VirtualControllerData() { Type = info.Type, IsActive = false});
                    }
                }
            }
            return configurableControllers;
        }
        private bool IsVirtualControllerConfigurable(int virtualControllerType)
        {
            // Seven type values are excluded. Every other type gets a row and a link, so OpenLink
            // needs a case for it, or clicking the link throws ArgumentException.
            return (virtualControllerType != 8 &&
                    virtualControllerType != 512 &&
                    virtualControllerType != 8192 &&
                    virtualControllerType != 4096 &&
                    virtualControllerType != 65536 &&
                    virtualControllerType != 131072 &&
                    virtualControllerType != 524288);
        }

        /// <summary>
        /// Localizes controller names.
        /// </summary>
        private void LocalizeVirtualControllersNames(List<VirtualControllerData> virtualControllers)
        {
            // The thread culture is set first, so the names and descriptions are read in the
            // current language.
            CultureManager.SetCurrentThreadCulture();
            foreach (var item in virtualControllers)
            {
                item.Name = VirtualControllerTypes.GetVirtualControllerName(item.Type);
                item.Description = VirtualControllerTypes.GetVirtualControllerDescription(item.Type);
            }
        }

        #endregion

        #region License

        private void PrepareViewForLicenseService()
        {
            // When a local Windows service with this exact name exists, the three licence rows are
            // hidden and no address is read. Otherwise the address is loaded and shown.
            if (DoesServiceExist("RacsLicensingServer"))
            {
                itemLinkLicenseServiceConfiguration.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemLicenceServiceAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemLicenceServiceAddressValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                return;
            }

            SetLicenseServiceAddress();
        }

        private bool DoesServiceExist(string serviceName)
        {
            // Lists the services on the local machine. string.Equals compares ordinally and is
            // case-sensitive, so a name that differs only in case does not match.
            return ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals(serviceName));
        }

        private void SetLicenseServiceAddress()
        {
            string address;
            try
            {
                address = SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress;
                // Control.Invoke runs the assignment on the label's thread. Invoke throws when the
                // control has no handle yet, and the catch below then shows that message.
                lblLicenceServiceAddressValue.Invoke(new MethodInvoker(() => lblLicenceServiceAddressValue.Text = address));
            }
            catch (Exception ex)
            {
                // Any failure, including one while reading the setting, is shown in a message box,
                // and the label keeps its previous text.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gives the hosting code access to the embedded service manager control, for example to
        /// its events or its state.
        /// </summary>
        public WindowServiceManagerCtrl WindowServiceManager
        {
            get { return windowServiceManagerCtrl1; }
        }

        #endregion

        #region Events Handling

        private void WindowServiceManagerCtrl1ServiceStateChanged(object sender, EventArgs e)
        {
            // On every service state change the address is read again and shown. The label is
            // updated through Invoke, so the event may arrive on a thread other than the UI
            // thread.
            var address = string.Empty;
            try
            {
                address = SystemSettingsHelper.VirtualControllerConfigurationManager.WebServiceAddress;
                labelWCFconnectionPath.Invoke(new MethodInvoker(() => labelWCFconnectionPath.Text = address));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void WindowServiceManagerCtrl1LanguageChanged(object sender, EventArgs e)
        {
            // Labels and controller names are localized again before the grid is refreshed, so the
            // re-sort uses the new names.
            LocalizeView();
            LocalizeVirtualControllersNames(_virtualControllers);
            gridControlVirtualController.RefreshDataSource();// refresh source to refresh sorting, not just data display
            gridViewVirtualControllers.RefreshData();
        }

        /// <summary>
        /// Makes the grid's layout item as tall as the header and the rows, so the list shows
        /// whole where the page has room. The count may change off the UI thread, hence the
        /// invoker.
        /// </summary>
        private void GridRowCountChanged(object sender, EventArgs e)
        {
            _gridControlVirtualControllerInvoker.InvokeOrRun(() =>
            {
                // Counts the header as one more row. For example, 3 rows give (3 + 1) * 22 + 4 =
                // 92 pixels, and an empty grid gives 26.
                var gridHeight = (gridViewVirtualControllers.RowCount + 1) * GRID_ROW_HEIGHT + GRID_BORDERS_HEIGHT;
                // The minimum is set to the same height, so the layout cannot shrink the item
                // below the rows. The current width is kept.
                layoutControlItem3.MinSize = new Size(layoutControlItem3.MinSize.Width, gridHeight);
                layoutControlItem3.Height = gridHeight;
            });
        }

        private void TxtUniqueID_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change of the edit value, including the Text assignments made in
            // FillView and after the identification dialog. It uses the same rule as FillView.
            btnCopyUniqueId.Enabled = !txtUniqueID.Text.IsNullOrEmpty() && !CommonTextLocalization.NoneText.Equals(txtUniqueID.Text);
            itemBtnCopyUniqueId.Visibility = btnCopyUniqueId.Enabled ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }


        #endregion


        private void LinkLabelConfigurationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The form is disposed when the method returns. Any failure while reading, showing or
            // saving is reported in a message box.
            using var form = new IpAddressConfigurationForm();
            try
            {
                // The current address is prefilled. On OK it is saved and the label is updated
                // directly, because a link click already runs on the UI thread.
                form.AddressWithPort = SystemSettingsHelper.VirtualControllerConfigurationManager.WebServiceAddress;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    SystemSettingsHelper.VirtualControllerConfigurationManager.WebServiceAddress = form.AddressWithPort;
                    labelWCFconnectionPath.Text = form.AddressWithPort;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LinkLabelLicenseServiceConfigurationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var form = new IpAddressConfigurationForm();
            try
            {
                form.AddressWithPort = SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress = form.AddressWithPort;
                    // The licence address is written to two places: the settings helper and the
                    // configuration manager.
                    _configurationManager.SetLicensingServiceAddress(form.AddressWithPort);
                    lblLicenceServiceAddressValue.Text = form.AddressWithPort;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LinkLabelVirtualControllerSecurityModeConfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var form = new SecurityModeConfigureForm();
            try
            {
                // The form starts with the current mode. On OK the label shows the name the form
                // reports, not the value read back from the settings.
                form.SecurityMode = SystemSettingsHelper.VirtualControllerConfigurationManager.SecurityMode;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    SystemSettingsHelper.VirtualControllerConfigurationManager.SecurityMode = form.SecurityMode;
                    lblSelectedSecurityLevel.Text = form.SecurityModeName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void LinkLabelAdditionalIdentificationDataConfiguration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var form = new IdentificationDataConfigureForm();

            try
            {
                // All three values are prefilled. On OK all three are written back, even the ones
                // the user did not change.
                form.ServerId = SystemSettingsHelper.VirtualControllerConfigurationManager.UniqueID;
                form.ServerName = SystemSettingsHelper.VirtualControllerConfigurationManager.ServerName;
                form.NATDeviceAddress = SystemSettingsHelper.VirtualControllerConfigurationManager.NATDeviceAddress;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    SystemSettingsHelper.VirtualControllerConfigurationManager.UniqueID = form.ServerId;
                    SystemSettingsHelper.VirtualControllerConfigurationManager.ServerName = form.ServerName;
                    SystemSettingsHelper.VirtualControllerConfigurationManager.NATDeviceAddress = form.NATDeviceAddress;

                    // Refresh view
                    var newServerName = form.ServerName;
                    var newUniqueId = form.ServerId;
                    var newNatDeviceAddress = form.NATDeviceAddress;

                    txtName.Text = newServerName.IsNullOrEmpty() ? CommonTextLocalization.NoneText : newServerName;
                    // Assigning this text raises TxtUniqueID_EditValueChanged, which enables or
                    // hides the copy button to match the new ID.
                    txtUniqueID.Text = newUniqueId.IsNullOrEmpty() ? CommonTextLocalization.NoneText : newUniqueId;
                    txtNATDeviceAddress.Text = newNatDeviceAddress.IsNullOrEmpty() ? CommonTextLocalization.NoneText : newNatDeviceAddress;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
