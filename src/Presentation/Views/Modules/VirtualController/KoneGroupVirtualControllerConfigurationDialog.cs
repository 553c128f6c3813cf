/*
 * Shows and edits the settings of a KONE group controller: a byte order, two interface switches
 * and a port. The constructor fills the editors from the values it is given, and the public
 * properties read the edited values back. The byte order travels as a byte and maps to the
 * drop-down through _byteOrders, whose order must match the items LocalizeView adds. Save is
 * refused while the port is zero or less, and OnClosing keeps the form open after that refusal.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Communication.KoneGroupController.Protocol;
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;

namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    /// <summary>
    /// Represents the dialog form for the KONE group controller configuration: the byte order of
    /// its messages, the interfaces in use and the access notification port.
    /// </summary>
    public partial class KoneGroupVirtualControllerConfigurationDialog : XtraForm
    {
        // The byte orders in the order of the drop-down's items.
        private static readonly KoneByteOrder[] _byteOrders = { KoneByteOrder.BigEndian, KoneByteOrder.LittleEndian };

        #region Constructor

        public KoneGroupVirtualControllerConfigurationDialog(byte byteOrder, bool remoteCallGivingInterface, bool groupControllerInterface,
            short port, string formCaption)
        {
            InitializeComponent();
            // LocalizeView clears and refills the drop-down, so it has to run before SelectedIndex
            // is set.
            LocalizeView();
            // A value that is no known byte order selects the first one.
            cmbByteOrder.SelectedIndex = Math.Max(0, Array.IndexOf(_byteOrders, (KoneByteOrder)byteOrder));
            chkRemoteCallGivingInterface.Checked = remoteCallGivingInterface;
            chkGroupControllerInterface.Checked = groupControllerInterface;
            spinPort.EditValue = (decimal)port;

            Closing += OnClosing;
            Text = formCaption;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void LocalizeView()
        {
            itemByteOrder.Text = VirtualControllerConfigurationViewLocalization.LabelByteOrder + ":";
            itemRemoteCallGivingInterface.Text = VirtualControllerConfigurationViewLocalization.LabelRemoteCallGivingInterface + ":";
            itemGroupControllerInterface.Text = VirtualControllerConfigurationViewLocalization.LabelGroupControllerInterface + ":";
            itemPort.Text = VirtualControllerConfigurationViewLocalization.LabelPort + ":";

            // The items are the names of _byteOrders, in its order.
            cmbByteOrder.Properties.Items.Clear();
            cmbByteOrder.Properties.Items.AddRange(new object[]
            {
                VirtualControllerConfigurationViewLocalization.ByteOrderBigEndian,
                VirtualControllerConfigurationViewLocalization.ByteOrderLittleEndian
            });

            saveBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonSave;
            cancelBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonCancel;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Cancels every close attempted while DialogResult is None. SaveBtn_Click resets the
        /// result to None on invalid input, so the form stays open with its values.
        /// </summary>
        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult == DialogResult.None)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Checks only that the port is above zero. On failure it shows the error and sets
        /// DialogResult to None so that OnClosing keeps the dialog open. Otherwise the result
        /// already set is left unchanged.
        /// </summary>
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            if (KonePort <= 0)
            {
                XtraMessageBox.Show(VirtualControllerConfigurationViewLocalization.PortCannotBeZeroMessage,
                                    VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption);
                DialogResult = DialogResult.None;
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // The result is set before Close so that OnClosing, which blocks closing while the
            // result is None, lets the form close.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The byte order as its number, the form in which the page stores it.
        /// </summary>
        public byte KoneGroupByteOrder
        {
            // Maps the selected index back through _byteOrders. With no selection (-1) it falls
            // back to index 0, BigEndian, the same default the constructor uses. The enum value is
            // then cast to the byte form the constructor takes.
            get { return (byte)_byteOrders[Math.Max(0, cmbByteOrder.SelectedIndex)]; }
        }

        public bool RemoteCallGivingInterface
        {
            get { return chkRemoteCallGivingInterface.Checked; }
        }

        public bool GroupControllerInterface
        {
            get { return chkGroupControllerInterface.Checked; }
        }

        public short KonePort
        {
            // The explicit decimal-to-short cast throws OverflowException for a value outside the
            // short range.
            get { return (short)spinPort.Value; }
        }

        #endregion
    }
}
