/*
 * Lets the user pick and confirm a directory for configuration data. The constructor fills the
 * path editor, Browse can replace the path from a folder picker, and Save checks that it is not
 * empty. Once the dialog returns, the caller reads the chosen path through
 * ConfigurationDataDirectoryPath. Closing is refused while DialogResult is None, and that is how a
 * failed Save keeps the form open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;

namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    /// <summary>
    /// Represents the dialog form for the Galaxy alarm system virtual controller configuration: the directory
    /// of its configuration data.
    /// </summary>
    public partial class GalaxyVirtualControllerConfigurationDialog : XtraForm
    {
        #region Constructor

        public GalaxyVirtualControllerConfigurationDialog(string configurationDataDirectoryPath, string formCaption)
        {
            InitializeComponent();
            LocalizeView();
            txtConfigurationDataDirectoryPath.EditValue = configurationDataDirectoryPath;

            Closing += OnClosing;
            Text = formCaption;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void LocalizeView()
        {
            itemConfigurationDataDirectoryPath.Text = VirtualControllerConfigurationViewLocalization.LabelConfigurationDataDirectoryPath + ":";
            browseBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonBrowse;

            saveBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonSave;
            cancelBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonCancel;
        }

        #endregion

        #region Private Methods

        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A close is refused while no result is set. Save relies on this by resetting
            // DialogResult to None when its check fails.
            if (DialogResult == DialogResult.None)
            {
                e.Cancel = true;
            }
        }

        private void BrowseBtn_Click(object sender, EventArgs e)
        {
            using (var folderDialog = new FolderBrowserDialog())
            {
                // The picker starts at whatever path is currently typed. The editor changes only
                // when the picker returns OK, so cancelling the picker leaves the typed path as it
                // was.
                folderDialog.SelectedPath = ConfigurationDataDirectoryPath;
                if (folderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtConfigurationDataDirectoryPath.EditValue = folderDialog.SelectedPath;
                }
            }
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ConfigurationDataDirectoryPath))
            {
                XtraMessageBox.Show(VirtualControllerConfigurationViewLocalization.DirectoryPathCannotBeEmptyMessage,
                                    VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption);
                // Resetting the result to None keeps the dialog open so the user can correct the
                // path. Null and empty text both count as empty.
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

        #region Public Properties

        public string ConfigurationDataDirectoryPath
        {
            // Reads the editor's current text, so typed edits count even before Save is pressed.
            get { return txtConfigurationDataDirectoryPath.Text; }
        }

        #endregion
    }
}
