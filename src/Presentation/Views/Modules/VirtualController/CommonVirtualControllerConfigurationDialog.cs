/*
 * Asks for a single IP address, filled in from the caller's value, under a caption the caller
 * supplies. Save is the dialog's OK button. When the text is empty, its click handler resets
 * DialogResult to None, and OnClosing then cancels the close. As a result, the dialog stays open
 * until a non-empty address is saved or the user cancels, and the caller reads SelectedIpAddress
 * after an OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;

namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    /// <summary>
    /// Represents the dialog form for the configuration of the virtual controllers that share the
    /// local IP address setting.
    /// </summary>
    public partial class CommonVirtualControllerConfigurationDialog : XtraForm
    {
        #region Constructor

        public CommonVirtualControllerConfigurationDialog(string ipAddress, string formCaption)
        {
            InitializeComponent();
            LocalizeView();
            txtIpAddress.EditValue = ipAddress;

            Closing += OnClosing;
            Text = formCaption;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void LocalizeView()
        {
            // A colon is added after the localized label text, so the resource string itself
            // should not end with one.
            itemIpAddress.Text = VirtualControllerConfigurationViewLocalization.LabelIpAddress + ":";

            saveBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonSave;
            cancelBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonCancel;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A close is refused while DialogResult is None, so a refused save keeps the dialog open.
        /// </summary>
        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == DialogResult.None)
            {
                e.Cancel = true;
            }
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // This checks only for an empty value; an address made of spaces or in the wrong
            // format is accepted.
            if (string.IsNullOrEmpty(SelectedIpAddress))
            {
                XtraMessageBox.Show(VirtualControllerServiceViewLocalization.AddressCannotBeEmptyCaption,
                                    VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption);
                DialogResult = DialogResult.None;
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Setting Cancel explicitly lets OnClosing allow the close.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Public Properties

        public string SelectedIpAddress
        {
            // Returns the editor's current text exactly as typed, with no trimming or validation.
            get { return txtIpAddress.Text; }
        }

        #endregion
    }
}
