/*
 * Edits the OTIS virtual controller settings: an address, a reader switch, and a port that can
 * only be edited while the switch is on. The constructor fills the editors from the caller's
 * values, and the public properties read them back. Save refuses an empty address, and also a port
 * of zero or less while the switch is on. A refusal resets DialogResult to None, and OnClosing
 * then cancels the close.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;

namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    /// <summary>
    /// Represents the dialog form for the OTIS virtual controller configuration: the security
    /// system's address and the port of the credential data notifications from RACS readers.
    /// </summary>
    public partial class OtisVirtualControllerConfigurationDialog : XtraForm
    {
        #region Constructor

        public OtisVirtualControllerConfigurationDialog(string ipAddress, short port, bool allowReader, string formCaption)
        {
            InitializeComponent();
            LocalizeView();
            txtIpAddress.EditValue = ipAddress;
            // This replaces the designer's default of 7080. The designer bounds the spin editor to
            // 0..32767.
            spinPort.EditValue = (decimal)port;
            // Raises CheckedChanged, which enables the port with the box.
            chkAllowReader.Checked = allowReader;

            Closing += OnClosing;
            Text = formCaption;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void LocalizeView()
        {
            itemIpAddress.Text = VirtualControllerConfigurationViewLocalization.LabelIpAddress + ":";
            itemAllowReader.Text = VirtualControllerConfigurationViewLocalization.LabelAllowReader + ":";
            itemPort.Text = VirtualControllerConfigurationViewLocalization.LabelPort + ":";

            saveBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonSave;
            cancelBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonCancel;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Cancels every close while DialogResult is None, so a validation failure in SaveBtn_Click
        /// keeps the form open.
        /// </summary>
        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == DialogResult.None)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The designer starts the port editor and its layout item disabled. CheckedChanged fires
        /// only when the value changes, so passing false to the constructor leaves them disabled
        /// and passing true enables both.
        /// </summary>
        private void ChkAllowReader_CheckedChanged(object sender, EventArgs e)
        {
            itemPort.Enabled = spinPort.Enabled = chkAllowReader.Checked;
        }

        /// <summary>
        /// The address is checked first, so one click shows at most one message. Only null or empty
        /// text is refused. The port is checked only while the reader box is ticked, so a disabled
        /// port of 0 can be saved. The designer gives this button the OK result, and resetting it
        /// to None keeps the dialog open.
        /// </summary>
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SelectedIpAddress))
            {
                XtraMessageBox.Show(VirtualControllerServiceViewLocalization.AddressCannotBeEmptyCaption,
                                    VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption);
                DialogResult = DialogResult.None;
            }
            else if (AllowReader && OtisPort <= 0)
            {
                XtraMessageBox.Show(VirtualControllerConfigurationViewLocalization.PortCannotBeZeroMessage,
                                    VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption);
                DialogResult = DialogResult.None;
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // The result is set before Close so that OnClosing does not cancel the close.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Public Properties

        public string SelectedIpAddress
        {
            get { return txtIpAddress.Text; }
        }

        public bool AllowReader
        {
            get { return chkAllowReader.Checked; }
        }

        public short OtisPort
        {
            // The designer's 0..32767 bounds keep the value within range for the cast to short.
            // The value is returned even while the editor is disabled.
            get { return (short)spinPort.Value; }
        }

        #endregion
    }
}
