/*
 * Hosts the service manager control for one licensing service and shows and edits the licensing
 * service address. The constructor sets up the embedded control and subscribes to its state and
 * language events. It binds the service's presenter, fetched through the server proxy, when that
 * presenter has no view yet, and it takes the configuration manager from the same proxy. On Load
 * and on every service state change, the address is read from the licensing server's config and
 * written to the label. The configure button opens an address dialog, and on OK it writes the new
 * address to two places before updating the label.
 */
using System;
using System.Windows.Forms;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Configuration.Core;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager;
using NorlaLix.Application.Presenters.Modules.CommunicationService.Localization;
using NorlaLix.Commons.Configuration;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Presentation.Views.CommonModules;
using NorlaLix.Presentation.Views.CommonModules.WindowServiceManager;
using NorlaLix.Presentation.Views.Modules.LicenceService.Localization;

namespace NorlaLix.Presentation.Views.Modules.LicenceService
{
    /// <summary>
    /// Page of the licensing service: service state and controls from the embedded manager control
    /// and the licensing service address kept in the licensing server's exe config.
    /// </summary>
    public partial class LicenceServiceMainCtrl : BaseUserControl
    {
        #region Private fields

        /// <summary>
        /// Used only when a new address is saved, so that the program's own setting follows the
        /// licensing server's config.
        /// </summary>
        private readonly IConfigurationManager _configurationManager;

        #endregion

        #region Constructor

        public LicenceServiceMainCtrl(
            CommonEnums.Modules module,
            string serviceName,
            string cultureName,
            ServiceContainer serviceContainer)
        {
            InitializeComponent();

            // The same serviceName is used below to choose the presenter, so the control and its
            // presenter refer to the same service.
            windowServiceManagerCtrl1.InitializeModule(module, serviceName, cultureName, serviceContainer);
            windowServiceManagerCtrl1.ServiceStateChanged += WindowServiceManagerCtrl1ServiceStateChanged;
            windowServiceManagerCtrl1.LanguageChanged += WindowServiceManagerCtrl1LanguageChanged;

            var serverProxy = serviceContainer.GetService<IServerProxy>();
            // The presenter is looked up by service name, so pages built for different services
            // get different presenters.
            var presenter = serverProxy.GetService<IWindowServiceManagerCtrlPresenter>(serviceName);

            // The presenter of this service is bound to this page only when it has no view yet.
            if (presenter.View == null)
            {
                presenter.View = windowServiceManagerCtrl1;
            }

            _configurationManager = serverProxy.GetService<IConfigurationManager>();

            // The labels are filled on Load, when their handles exist for Invoke.
            Load += LicenceServiceMainCtrlLoad;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gives callers direct access to the embedded control, for example to reach its state or
        /// commands.
        /// </summary>
        public WindowServiceManagerCtrl WindowServiceManager => windowServiceManagerCtrl1;

        #endregion

        #region Private methods

        /// <summary>
        /// Localization runs first, so the static captions are set even if reading the address
        /// fails.
        /// </summary>
        private void LicenceServiceMainCtrlLoad(object sender, EventArgs e)
        {
            LocalizeView();
            SetLicensingServiceAddress();
        }

        private void LocalizeView()
        {
            groupConfiguration.Text = LicenseServiceViewLocalization.GroupConfigurationText;
            lblLicensingServiceAddress.Text = LicenseServiceViewLocalization.LabelLicensingServiceAddress;
            btnConfigureServiceAddress.Text = LicenseServiceViewLocalization.ButtonConfigureServiceAddressText;
        }

        private void SetLicensingServiceAddress()
        {
            try
            {
                // If reading the config throws, the exception text is shown in a message box and
                // the label keeps its previous value.
                var address = SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress;

                // The service state is reported from the notifier's thread too.
                lblLicensingServiceAddressValue.Invoke(new MethodInvoker(() =>
                {
                    lblLicensingServiceAddressValue.Text = address;
                }));
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// If the result is Cancel or anything other than OK, nothing is written. On OK, the
        /// licensing server's config is written first. If that write throws, the second write and
        /// the label update are skipped. If the second write throws, the first write is not undone.
        /// </summary>
        private void BtnConfigureServiceAddressClick(object sender, EventArgs e)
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

                // The label is set directly here, without Invoke, because a button click runs on
                // the UI thread.
                lblLicensingServiceAddressValue.Text = addressConfigurationForm.AddressWithPort;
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
        /// A state change may mean the service has reloaded its config, so the address is read
        /// again.
        /// </summary>
        private void WindowServiceManagerCtrl1ServiceStateChanged(object sender, EventArgs e)
        {
            SetLicensingServiceAddress();
        }

        /// <summary>
        /// Only the captions are refreshed; the address value is left as it is.
        /// </summary>
        private void WindowServiceManagerCtrl1LanguageChanged(object sender, EventArgs e)
        {
            LocalizeView();
        }

        #endregion
    }
}
