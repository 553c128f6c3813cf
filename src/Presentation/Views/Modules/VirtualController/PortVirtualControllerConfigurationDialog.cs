/*
 * Edits the address, port and automatic synchronization settings of a PORT virtual controller and
 * exposes the edited values through read-only properties. The constructor builds the designer
 * controls, replaces their texts with localized ones, then loads the caller's values into the
 * editors. Saving checks the address and port; on failure it shows an error and resets
 * DialogResult to None, which the Closing handler turns into a cancelled close. The monitoring
 * interval is editable and reported only while the synchronization box is checked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Utils.Helpers;
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;

namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    /// <summary>
    /// Represents the dialog form for the PORT virtual controller configuration: the address and
    /// port of its database interface and the automatic synchronization.
    /// </summary>
    public partial class PortVirtualControllerConfigurationDialog : XtraForm
    {
        #region Constructor

        /// <summary>
        /// An empty synchronization argument leaves the designer default (off, interval 10).
        /// </summary>
        public PortVirtualControllerConfigurationDialog(string ipAddress, int port, string formCaption,
            string automaticSynchronization, string automaticSyncChangesMonitoringInterval)
        {
            // Must run first, since it creates every control the following lines read or set.
            InitializeComponent();
            // Runs after the designer code so the localized texts overwrite the designer ones.
            LocalizeView();
            txtIpAddress.EditValue = ipAddress;
            spinPort.EditValue = (decimal)port;
            // Raises CheckedChanged, which enables the interval with the box.
            if (automaticSynchronization != string.Empty)
            {
                // bool.Parse accepts only "true" or "false" in any letter case; other text throws
                // FormatException and null throws ArgumentNullException.
                chkAutomaticSynchronization.EditValue = bool.Parse(automaticSynchronization);
            }
            if (automaticSyncChangesMonitoringInterval != string.Empty)
            {
                // Parsed with the current culture's number format; non-numeric text throws
                // FormatException.
                spinAutomaticSyncMonitoring.EditValue = decimal.Parse(automaticSyncChangesMonitoringInterval);
            }

            // The handler blocks any close while DialogResult is None, so the result must be set
            // before the form can close.
            Closing += OnClosing;
            Text = formCaption;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void LocalizeView()
        {
            itemIpAddress.Text = VirtualControllerConfigurationViewLocalization.LabelIpAddress + ":";
            itemPort.Text = VirtualControllerConfigurationViewLocalization.LabelPort + ":";
            itemAutomaticSynchronization.Text = VirtualControllerConfigurationViewLocalization.LabelAutomaticSynchronization + ":";
            itemAutomaticSynchronizationMonitoring.Text = VirtualControllerConfigurationViewLocalization.LabelAutomaticSynchronizationChangesMonitoring + ":";

            saveBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonSave;
            cancelBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonCancel;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gate for every close of the form: a close goes through only once DialogResult holds a
        /// value other than None.
        /// </summary>
        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == DialogResult.None)
            {
                e.Cancel = true;
            }
        }

        private void ChkAutomaticSynchronization_CheckedChanged(object sender, EventArgs e)
        {
            // The label item and its editor are enabled together and follow the box's checked
            // state.
            itemAutomaticSynchronizationMonitoring.Enabled = spinAutomaticSyncMonitoring.Enabled = chkAutomaticSynchronization.Checked;
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // Only null or empty text is rejected here; the address format is not checked.
            if (string.IsNullOrEmpty(SelectedIpAddress))
            {
                XtraMessageBox.Show(VirtualControllerServiceViewLocalization.AddressCannotBeEmptyCaption,
                                    VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption);
                // Resetting to None makes OnClosing cancel any close that follows, so the dialog
                // stays open for correction.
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
            // Set before Close so OnClosing sees Cancel rather than None and lets the form close.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Public Properties

        public string SelectedIpAddress
        {
            get { return txtIpAddress.Text; }
        }

        public int Port
        {
            // The cast drops any fraction of the decimal value, so 8080.7 gives 8080.
            get { return (int)spinPort.Value; }
        }

        public bool AutomaticSynchronization
        {
            get { return chkAutomaticSynchronization.Checked; }
        }

        /// <summary>
        /// Null when synchronization is off, so a leftover interval is never reported.
        /// </summary>
        public int? AutomaticSynchronizationChangesMonitoring
        {
            get { return chkAutomaticSynchronization.Checked ? spinAutomaticSyncMonitoring.EditValue.AsNullableIntValue() : (int?)null; }
        }

        #endregion
    }
}
