/*
 * Hosts a Windows service's page: the embedded manager control is set up for the given module and
 * service, and its state and language events refresh this page. On Load the labels are localized
 * and the communication server address is read from its configuration. The licensing rows are then
 * either hidden, when a licensing service is installed on this machine, or filled with the
 * licensing server address. Each link label opens an address dialog seeded with the current
 * address, and on OK writes the new value back and updates its label. The presenter and the
 * configuration manager both come from the server proxy that the service container supplies.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Configuration.Core;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager;
using NorlaLix.Application.Presenters.Modules.CommunicationService.Localization;
using NorlaLix.Commons;
using NorlaLix.Commons.Configuration;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Presentation.Views.CommonModules;
using NorlaLix.Presentation.Views.CommonModules.WindowServiceManager;
using NorlaLix.Presentation.Views.Modules.CommunicationService.Localization;

namespace NorlaLix.Presentation.Views.Modules.CommunicationService
{
    /// <summary>
    /// Page of the communication service: service state and controls from the embedded manager
    /// control, the service address kept in the communication server's exe config and, when the
    /// licensing service is not installed here, the licensing service address.
    /// </summary>
    public partial class CommunicationServiceMainCtrl : BaseUserControl
    {
        #region Private fields

        /// <summary>
        /// Comes from the server proxy and is used only when a licensing address is saved, to store
        /// it as the program's own setting.
        /// </summary>
        private readonly IConfigurationManager _configurationManager;

        #endregion

        #region Constructor

        public CommunicationServiceMainCtrl(
            CommonEnums.Modules module,
            string serviceName,
            string cultureName,
            ServiceContainer serviceContainer)
        {
            InitializeComponent();

            // The manager control gets the same module, service name, culture and container as the
            // page. Its ServiceStateChanged event re-reads the service address, and its
            // LanguageChanged event re-localizes the labels.
            windowServiceManagerCtrl1.InitializeModule(module, serviceName, cultureName, serviceContainer);
            windowServiceManagerCtrl1.ServiceStateChanged += WindowServiceManagerCtrl1ServiceStateChanged;
            windowServiceManagerCtrl1.LanguageChanged += WindowServiceManagerCtrl1LanguageChanged;

            var serverProxy = serviceContainer.GetService<IServerProxy>();
            // The presenter is fetched from the server proxy by the service name passed in.
            var presenter = serverProxy.GetService<IWindowServiceManagerCtrlPresenter>(serviceName);

            // The presenter of this service is bound to this page only when it has no view yet.
            if (presenter.View == null)
            {
                presenter.View = windowServiceManagerCtrl1;
            }

            _configurationManager = serverProxy.GetService<IConfigurationManager>();

            // The labels are filled on Load, when their handles exist for Invoke.
            Load += CommunicationServiceMainCtrlLoad;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gives the host access to the embedded manager control.
        /// </summary>
        public WindowServiceManagerCtrl WindowServiceManager => windowServiceManagerCtrl1;

        #endregion

        #region Private methods

        /// <summary>
        /// Each address step catches its own exceptions and shows them in a message box, so a
        /// failed read does not stop the steps after it.
        /// </summary>
        private void CommunicationServiceMainCtrlLoad(object sender, EventArgs e)
        {
            LocalizeView();
            SetServiceAddress();
            PrepareViewForLicenceService();
        }

        /// <summary>
        /// Sets only the texts of the group, labels and links; the address values are left as they
        /// are. This is why it can run again on every language change.
        /// </summary>
        private void LocalizeView()
        {
            groupConfiguration.Text = CommunicationServiceViewLocalization.GroupConfigurationText;
            lblServiceAddress.Text = CommunicationServiceViewLocalization.LabelServiceAddress;
            linkLabelConfiguration.Text = CommunicationServiceViewLocalization.LabelConfiguration;
            lblLicenceServiceAddress.Text = CommunicationServiceViewLocalization.LabelLicenceServiceAddress;
            linkLabelLicenceServiceConfiguration.Text = CommunicationServiceViewLocalization.LabelConfiguration;
        }

        private void PrepareViewForLicenceService()
        {
            // The licensing rows are for a licensing service on another machine.
            if (DoesServiceExist(ServiceNames.LICENSING_SERVICE))
            {
                // The label, the value and the configuration link are hidden together, so no link
                // is left without a value.
                itemLicenceServiceAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemLicenceServiceAddressValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemLinkLicenseServiceConfiguration.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                SetLicenseServiceAddress();
            }
        }

        /// <summary>
        /// The address is read from the communication server configuration on every call, so after
        /// a state change the label shows whatever the configuration holds at that moment. If the
        /// read or the Invoke throws, the message is shown and the label keeps its previous text.
        /// </summary>
        private void SetServiceAddress()
        {
            try
            {
                var address = SystemSettingsHelper.CommunicationServerConfigurationManager.WebServiceAddress;

                // The service state is reported from the notifier's thread too.
                lblServiceAddressValue.Invoke(new MethodInvoker(() =>
                {
                    lblServiceAddressValue.Text = address;
                }));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Runs only when no local licensing service exists, and it is not called again on state
        /// changes.
        /// </summary>
        private void SetLicenseServiceAddress()
        {
            try
            {
                var address = SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress;

                lblLicenceServiceAddressValue.Invoke(new MethodInvoker(() =>
                {
                    lblLicenceServiceAddressValue.Text = address;
                }));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// If the dialog returns anything other than OK, both the configuration and the label are
        /// left untouched. An exception from reading, from the dialog or from storing is shown in a
        /// message box. If storing fails, the label keeps the old address.
        /// </summary>
        private void LinkLabelConfigurationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var addressConfigurationForm = new IpAddressConfigurationForm();

            try
            {
                addressConfigurationForm.Text = WebServiceConfigurationViewLocalization.CommunicationServiceEndpointFormCaption;
                addressConfigurationForm.AddressWithPort = SystemSettingsHelper.CommunicationServerConfigurationManager.WebServiceAddress;
                if (addressConfigurationForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The label changes only once the address is stored.
                SystemSettingsHelper.CommunicationServerConfigurationManager.WebServiceAddress = addressConfigurationForm.AddressWithPort;

                lblServiceAddressValue.Text = addressConfigurationForm.AddressWithPort;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                addressConfigurationForm.Dispose();
            }
        }

        /// <summary>
        /// The address is written to two places in turn. If the first write succeeds and the second
        /// throws, the licensing server config holds the new address, while the program setting and
        /// the label keep the old one.
        /// </summary>
        private void LinkLabelLicenseServiceConfigurationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var addressConfigurationForm = new IpAddressConfigurationForm();

            try
            {
                addressConfigurationForm.Text = WebServiceConfigurationViewLocalization.LicenceServiceEndpointFormCaption;
                addressConfigurationForm.AddressWithPort = SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress;
                if (addressConfigurationForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The licensing server's config first, then the program's own setting.
                SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress = addressConfigurationForm.AddressWithPort;
                _configurationManager.SetLicensingServiceAddress(addressConfigurationForm.AddressWithPort);

                lblLicenceServiceAddressValue.Text = addressConfigurationForm.AddressWithPort;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                addressConfigurationForm.Dispose();
            }
        }

        private void WindowServiceManagerCtrl1ServiceStateChanged(object sender, EventArgs e)
        {
            SetServiceAddress();
        }

        private void WindowServiceManagerCtrl1LanguageChanged(object sender, EventArgs e)
        {
            LocalizeView();
        }

        private static bool DoesServiceExist(string serviceName)
        {
            // GetServices lists the services on the local computer. string.Equals is ordinal and
            // case-sensitive, so a service whose name differs only in casing counts as absent, and
            // the licensing rows are then shown.
            return ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals(serviceName));
        }

        #endregion
    }
}
