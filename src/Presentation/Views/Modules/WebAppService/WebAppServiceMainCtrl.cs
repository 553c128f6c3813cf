/*
 * Keeps a service page's address labels and captions in step with its embedded service manager
 * control and with the stored configuration. On Load, and again after each service state change,
 * both addresses are read from one configuration manager instance and written to their labels
 * through Invoke. A language change re-applies only the captions. Each link label opens an address
 * dialog filled with the current value; on OK the value is saved through the configuration manager
 * first and only then shown. A failed read or save is shown in a message box, and the labels keep
 * their previous text.
 */
using System;
using System.Windows.Forms;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager;
using NorlaLix.Application.Presenters.Modules.CommunicationService.Localization;
using NorlaLix.Commons.Configuration;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Presentation.Views.CommonModules;
using NorlaLix.Presentation.Views.CommonModules.WindowServiceManager;
using NorlaLix.Presentation.Views.Modules.IntegrationService.Localization;

namespace NorlaLix.Presentation.Views.Modules.WebAppService
{
    /// <summary>
    /// Page of the web app service: service state and controls from the embedded manager control,
    /// the address and port the web app listens on (the web app service's exe config) and the
    /// integration service address the web site calls (the client endpoints of its Web.config).
    /// </summary>
    public partial class WebAppServiceMainCtrl : BaseUserControl
    {
        #region Private fields

        /// <summary>
        /// A single instance serves the load refresh, the state-change refresh and both link
        /// handlers, so a value saved from a dialog is the one the next refresh reads.
        /// </summary>
        private readonly WebAppServiceConfigurationManager _webAppServiceConfigurationManager = new WebAppServiceConfigurationManager();

        #endregion

        #region Constructor

        public WebAppServiceMainCtrl(
            CommonEnums.Modules module,
            string serviceName,
            string cultureName,
            ServiceContainer serviceContainer)
        {
            // The designer's controls used below, including windowServiceManagerCtrl1 and the
            // labels, exist only after this call.
            InitializeComponent();

            // Module, service name, culture and container are handed to the embedded control
            // unchanged; this page keeps none of them.
            windowServiceManagerCtrl1.InitializeModule(module, serviceName, cultureName, serviceContainer);
            // Each reported state change re-reads both addresses, so the labels follow the
            // configuration while the page is open.
            windowServiceManagerCtrl1.ServiceStateChanged += WindowServiceManagerCtrl1ServiceStateChanged;
            windowServiceManagerCtrl1.LanguageChanged += WindowServiceManagerCtrl1LanguageChanged;

            // The presenter is fetched by service name through the server proxy taken from the
            // container.
            var presenter = serviceContainer.GetService<IServerProxy>().GetService<IWindowServiceManagerCtrlPresenter>(serviceName);

            // The presenter of this service is bound to this page only when it has no view yet.
            if (presenter.View == null)
            {
                presenter.View = windowServiceManagerCtrl1;
            }

            // The labels are filled on Load, when their handles exist for Invoke.
            Load += WebAppServiceMainCtrlLoad;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gives the page's owner access to the embedded manager control.
        /// </summary>
        public WindowServiceManagerCtrl WindowServiceManager => windowServiceManagerCtrl1;

        #endregion

        #region Private methods

        private void WebAppServiceMainCtrlLoad(object sender, EventArgs e)
        {
            // Captions are set first and values second; both need the label handles, so they run
            // on Load rather than in the constructor.
            LocalizeView();
            SetAddresses();
        }

        private void LocalizeView()
        {
            groupConfiguration.Text = IntegrationServiceViewLocalization.GroupConfigurationText;
            // The dialog caption is reused here with a colon appended, so one localized string
            // names both the label and its dialog.
            lblWebSiteAddress.Text = WebServiceConfigurationViewLocalization.WebSiteEndpointFormCaption + ":";
            linkLabelWebSiteConfiguration.Text = IntegrationServiceViewLocalization.LabelConfiguration;
            lblIntegrationServiceAddress.Text = WebServiceConfigurationViewLocalization.IntegrationServiceEndpointFormCaption + ":";
            linkLabelIntegrationServiceConfiguration.Text = IntegrationServiceViewLocalization.LabelConfiguration;
        }

        private void SetAddresses()
        {
            try
            {
                // Both values are read before anything is shown, so a failing read leaves both
                // labels unchanged.
                var webSiteAddress = _webAppServiceConfigurationManager.AddressWithPort;
                var integrationServiceAddress = _webAppServiceConfigurationManager.IntegrationServiceAddressWithPort;

                // The service state is reported from the notifier's thread too.
                lblWebSiteAddressValue.Invoke(new MethodInvoker(() =>
                {
                    lblWebSiteAddressValue.Text = webSiteAddress;
                    lblIntegrationServiceAddressValue.Text = integrationServiceAddress;
                }));
            }
            catch (Exception exception)
            {
                // Only the exception text is shown, and the labels keep whatever they showed
                // before.
                MessageBox.Show(exception.Message);
            }
        }

        private void LinkLabelWebSiteConfigurationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var addressConfigurationForm = new IpAddressConfigurationForm();

            try
            {
                addressConfigurationForm.Text = WebServiceConfigurationViewLocalization.WebSiteEndpointFormCaption;
                addressConfigurationForm.AddressWithPort = _webAppServiceConfigurationManager.AddressWithPort;
                // Cancel or closing the dialog leaves both the configuration and the label
                // untouched; the finally block still runs on this early return.
                if (addressConfigurationForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The label changes only once the address is stored.
                _webAppServiceConfigurationManager.AddressWithPort = addressConfigurationForm.AddressWithPort;

                // The label takes the dialog's value rather than re-reading the configuration.
                // Link clicks arrive on the UI thread, so no Invoke is needed here.
                lblWebSiteAddressValue.Text = addressConfigurationForm.AddressWithPort;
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

        private void LinkLabelIntegrationServiceConfigurationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var addressConfigurationForm = new IpAddressConfigurationForm();

            try
            {
                addressConfigurationForm.Text = WebServiceConfigurationViewLocalization.IntegrationServiceEndpointFormCaption;
                addressConfigurationForm.AddressWithPort = _webAppServiceConfigurationManager.IntegrationServiceAddressWithPort;
                if (addressConfigurationForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The same order as for the web site address applies: store first, so a failing
                // save leaves the label showing the old value.
                _webAppServiceConfigurationManager.IntegrationServiceAddressWithPort = addressConfigurationForm.AddressWithPort;

                lblIntegrationServiceAddressValue.Text = addressConfigurationForm.AddressWithPort;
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
            SetAddresses();
        }

        private void WindowServiceManagerCtrl1LanguageChanged(object sender, EventArgs e)
        {
            // Only the captions change here; the address values stay as they are.
            LocalizeView();
        }

        #endregion
    }
}
