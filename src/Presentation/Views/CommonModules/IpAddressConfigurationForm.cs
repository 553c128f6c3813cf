/*
 * Edits an endpoint as two fields, address and port. Setting AddressWithPort splits the string at
 * its last colon, and reading it joins the trimmed fields again. Save carries DialogResult OK, but
 * after an empty-address warning its handler resets the result to None. Any close is cancelled
 * while the result is None. Cancel sets its own result before closing, so that close goes through.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NorlaLix.Application.Presenters.Modules.CommunicationService.Localization;

namespace NorlaLix.Presentation.Views.CommonModules
{
    /// <summary>
    /// Dialog that edits a service address as host and port ("host:port").
    /// </summary>
    public partial class IpAddressConfigurationForm : XtraForm
    {
        #region Constructor

        public IpAddressConfigurationForm()
        {
            InitializeComponent();
            LocalizeView();
            // Subscribed here so the guard in OnClosing applies from the dialog's first show.
            Closing += OnClosing;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The address as "host:port"; a value without a port leaves the port empty.
        /// </summary>
        public string AddressWithPort
        {
            get
            {
                // The colon is always added, so an empty port gives "srv:" and two empty fields
                // give ":".
                return txtAddress.Text.Trim() + ":" + txtPort.Text.Trim();
            }
            set
            {
                var separator = value.LastIndexOf(':');
                txtAddress.Text = separator < 0 ? value : value.Substring(0, separator);
                txtPort.Text = separator < 0 ? string.Empty : value.Substring(separator + 1);
            }
        }

        #endregion

        #region Private Methods

        private void LocalizeView()
        {
            Text = WebServiceConfigurationViewLocalization.WebServiceEndpointFormCaption;
            lblInformation.Text = WebServiceConfigurationViewLocalization.InformationText;
            // The colon is appended here, so the localized labels replace the designer's
            // "Address:" and "Port:" texts in the same form.
            itemAddress.Text = WebServiceConfigurationViewLocalization.LabelAddress + ":";
            itemPort.Text = WebServiceConfigurationViewLocalization.LabelPort + ":";
            btnSave.Text = WebServiceConfigurationViewLocalization.ButtonSave;
            btnCancel.Text = WebServiceConfigurationViewLocalization.ButtonCancel;
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            // A close is refused while DialogResult is None, so a refused save keeps the dialog open.
            if (DialogResult == DialogResult.None)
            {
                e.Cancel = true;
            }
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtAddress.Text))
            {
                XtraMessageBox.Show(WebServiceConfigurationViewLocalization.EmptyServiceAddressMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Resetting the result keeps the modal loop running, so the user can correct the
                // address.
                DialogResult = DialogResult.None;
            }
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            // btnCancel has no DialogResult of its own, so it is set here before Close; otherwise
            // OnClosing would cancel the close.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
    }
}
