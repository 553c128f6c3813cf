/*
 * Dialog that edits three optional text values: an ID, a name and an address. The ID can be filled
 * with a new GUID and copied to the clipboard, and the copy button is enabled only while the ID
 * box has text. The constructor sets the localized captions and hooks closing, so the form closes
 * only after Save or Cancel has set DialogResult. Callers set the properties before showing the
 * form and read them back, trimmed, after an OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NorlaLix.Presentation.Views.Modules.Common.Localization;
using NorlaLix.Presentation.Views.Modules.CommunicationService.Localization;

namespace NorlaLix.Presentation.Views.Modules.CommunicationService
{
    /// <summary>
    /// Represents the dialog form for the data that identifies a service reached through a NAT:
    /// its unique ID (generated here), its name and the NAT device's address. All of them are
    /// optional.
    /// </summary>
    public partial class IdentificationDataConfigureForm : XtraForm
    {
        #region Constructor

        public IdentificationDataConfigureForm()
        {
            InitializeComponent();
            LocalizeView();

            // Save and Cancel set DialogResult before calling Close, so their closes get past the
            // check in OnClosing.
            Closing += OnClosing;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void LocalizeView()
        {
            Text = CommunicationServiceViewLocalization.IdentificationDataFormCaption;
            itemServerId.Text = CommonAdvancedSettingsLocalization.LabelUniqueID + ":";
            itemServerName.Text = CommonAdvancedSettingsLocalization.LabelUniqueName + ":";
            itemNATDeviceAddress.Text = CommonAdvancedSettingsLocalization.LabelNATDeviceAddress + ":";

            generateBtn.Text = CommunicationServiceViewLocalization.BtnGenerateText;
            copyBtn.Text = CommunicationServiceViewLocalization.BtnCopyText;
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

        private void TxtServerId_EditValueChanged(object sender, EventArgs e)
        {
            // IsNullOrEmpty still counts whitespace as text, so an ID of "   " enables copying
            // even though ServerId would read it back as "".
            copyBtn.Enabled = !string.IsNullOrEmpty(txtServerId.Text);
        }

        private void GenerateBtn_Click(object sender, EventArgs e)
        {
            // ToString() with no format gives the 36-character form: 32 hex digits in groups of
            // 8-4-4-4-12, joined by hyphens.
            txtServerId.EditValue = Guid.NewGuid().ToString();
        }

        private void CopyBtn_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, which is why the copy button is
            // disabled while the box is empty.
            Clipboard.SetText(txtServerId.Text);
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

        public string ServerId
        {
            // The getter trims but the setter stores the value as given, so setting " a " reads
            // back as "a". An empty box reads back as "".
            get { return txtServerId.Text.Trim(); }
            set { txtServerId.EditValue = value; }
        }

        public string ServerName
        {
            get { return txtServerName.Text.Trim(); }
            set { txtServerName.EditValue = value; }
        }

        public string NATDeviceAddress
        {
            get { return txtNATDeviceAddress.Text.Trim(); }
            set { txtNATDeviceAddress.EditValue = value; }
        }

        #endregion
    }
}
