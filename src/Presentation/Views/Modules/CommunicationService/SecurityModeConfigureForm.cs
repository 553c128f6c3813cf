/*
 * Dialog for choosing one SecurityMode value from a drop-down. The drop-down's items are the
 * readable names of the enum values, in the order Enum.GetValues returns them, so an item's index
 * is also that value's index in _securityModes. The constructor fills the list, selects None, and
 * hooks closing so that only Save or Cancel can close the form. After OK, callers read the chosen
 * value or its name.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Domain.Common;
using Dratara.Domain.Communication.Enumerations;
using NorlaLix.Presentation.Views.Modules.CommunicationService.Localization;

namespace NorlaLix.Presentation.Views.Modules.CommunicationService
{
    /// <summary>
    /// Represents the dialog form in which the security mode of a service's communication is
    /// chosen.
    /// </summary>
    public partial class SecurityModeConfigureForm : XtraForm
    {
        // The modes in the order of the drop-down's items.
        private static readonly SecurityMode[] _securityModes = (SecurityMode[])Enum.GetValues(typeof(SecurityMode));

        #region Constructor

        public SecurityModeConfigureForm()
        {
            InitializeComponent();
            LocalizeView();
            // This must come after LocalizeView. Before the list is filled there is no item to
            // select, and setting SelectedIndex would fail.
            SecurityMode = SecurityMode.None;

            Closing += OnClosing;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void LocalizeView()
        {
            Text = CommunicationServiceViewLocalization.SecurityModeFormCaption;
            itemSecurityMode.Text = CommunicationServiceViewLocalization.LabelCommunicationSecurity;

            // Clearing first means the items match _securityModes one for one, so the getter's
            // index lookup stays correct.
            cmbSecurityMode.Properties.Items.Clear();
            foreach (var securityMode in _securityModes)
            {
                cmbSecurityMode.Properties.Items.Add(securityMode.GetName());
            }

            saveBtn.Text = CommunicationServiceViewLocalization.BtnSaveCaption;
            cancelBtn.Text = CommunicationServiceViewLocalization.BtnCancelCaption;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// A close is refused while DialogResult is None.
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
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Public Properties

        public SecurityMode SecurityMode
        {
            // With nothing selected, SelectedIndex is -1. Math.Max turns that into 0, so the first
            // mode in _securityModes is returned.
            get { return _securityModes[Math.Max(0, cmbSecurityMode.SelectedIndex)]; }
            // Array.IndexOf returns -1 for a value that is not one of the enum's defined members.
            // That case also falls back to index 0, the first item.
            set { cmbSecurityMode.SelectedIndex = Math.Max(0, Array.IndexOf(_securityModes, value)); }
        }

        /// <summary>
        /// The readable name of the chosen mode.
        /// </summary>
        public string SecurityModeName
        {
            // This uses the same GetName call that built the drop-down items, so the name matches
            // the text shown for the selection.
            get { return SecurityMode.GetName(); }
        }

        #endregion
    }
}
