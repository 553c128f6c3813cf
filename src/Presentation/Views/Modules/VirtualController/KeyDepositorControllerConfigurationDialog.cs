/*
 * Edits the connection settings of a key depositor terminal and hands them back through the
 * IVirtualControllerConfigurationDialog properties. The constructor fills the editors from the
 * given values. Save rejects an empty address or a zero port, and Cancel closes the dialog with
 * Cancel. Closing is refused while DialogResult is None, and that is how a rejected Save keeps the
 * form open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;

namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    /// <summary>
    /// Represents the dialog form for the key depositor terminal configuration: its address, port,
    /// password and whether TLS is used.
    /// </summary>
    public partial class KeyDepositorControllerConfigurationDialog : XtraForm, IVirtualControllerConfigurationDialog
    {
        private readonly string _userName;

        #region Constructor

        /// <summary>
        /// The terminal needs no user name: the one given is handed back unchanged and not shown.
        /// </summary>
        public KeyDepositorControllerConfigurationDialog(string ipAddress, short port, string userName, string password, bool useTls, string formCaption)
        {
            InitializeComponent();
            LocalizeView();
            _userName = userName;
            txtIpAddress.EditValue = ipAddress;
            // The spin editor holds a decimal, so the short port is widened here and narrowed
            // again in Port.
            spinPort.EditValue = (decimal)port;
            txtPassword.EditValue = password;
            chkUseTls.Checked = useTls;

            Closing += OnClosing;
            FormCaption = formCaption;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void LocalizeView()
        {
            itemIpAddress.Text = VirtualControllerConfigurationViewLocalization.LabelIpAddress + ":";
            itemPort.Text = VirtualControllerConfigurationViewLocalization.LabelPort + ":";
            itemPassword.Text = VirtualControllerConfigurationViewLocalization.LabelPassword + ":";
            itemUseTls.Text = VirtualControllerConfigurationViewLocalization.LabelUseTls + ":";

            saveBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonSave;
            cancelBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonCancel;
        }

        #endregion

        #region Private Methods

        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any close is cancelled while no result is set, so the form closes only once Save or
            // Cancel has set a result.
            if (DialogResult == DialogResult.None)
            {
                e.Cancel = true;
            }
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // The address is checked first: with an empty address only that message shows, and the
            // port is not checked. The spin editor's minimum of 0 makes zero the only port the
            // second branch can meet.
            if (string.IsNullOrEmpty(SelectedIpAddress))
            {
                XtraMessageBox.Show(VirtualControllerServiceViewLocalization.AddressCannotBeEmptyCaption,
                                    VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption);
                // Resetting the result to None undoes the OK that the Save button set, so the
                // dialog stays open for correction.
                DialogResult = DialogResult.None;
            }
            else if (Port <= 0)
            {
                XtraMessageBox.Show(VirtualControllerConfigurationViewLocalization.PortCannotBeZeroMessage,
                                    VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption);
                DialogResult = DialogResult.None;
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // The result is set before closing so that the Closing guard lets the close through.
            Close();
        }

        #endregion

        #region IVirtualControllerConfigurationDialog

        public string SelectedIpAddress
        {
            get { return txtIpAddress.Text; }
        }

        public string UserName
        {
            get { return _userName; }
        }

        public string Passwd
        {
            get { return txtPassword.Text; }
        }

        public short Port
        {
            // The spin editor's range of 0 to 32767 fits in a short, so values entered through the
            // editor survive the cast unchanged.
            get { return (short)spinPort.Value; }
        }

        public bool UseTls
        {
            get { return chkUseTls.Checked; }
        }

        public DialogResult DialogShow()
        {
            // Shows the form modally with no owner and returns the result that Save or Cancel left
            // in DialogResult.
            return ShowDialog();
        }

        public string FormCaption
        {
            set { Text = value; }
        }

        #endregion
    }
}
