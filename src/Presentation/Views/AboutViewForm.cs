/*
 * Shows the program's about box. The constructor runs the designer setup, then fills each label
 * and the link with text from the localization tool. Clicking the link builds a modal window in
 * code that lists the fixed licence text, with a close button docked below it. The OK button
 * closes the about box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Presentation.Utils.Helpers;

namespace NorlaLix.Presentation.Views
{
    /// <summary>
    /// The about box: version, release date and copyright of the program, and the licences of the
    /// open source libraries it ships with.
    /// </summary>
    public partial class AboutViewForm : XtraForm
    {
        #region Private fields

        /// <summary>
        /// Lines are joined with \r\n, because a multiline TextBox breaks lines only on that pair.
        /// </summary>
        private const string OPEN_SOURCE_LICENSES = "NLog: BSD 3-Clause License\r\nEntity Framework 6: Apache License 2.0\r\n" +
            "Npgsql: PostgreSQL License\r\nSystem.Resources.Extensions: MIT License";

        /// <summary>
        /// Kept because the link handler needs the licence window's title and button text after
        /// construction.
        /// </summary>
        private readonly AboutViewLocalizationTool _localizationTool;

        #endregion

        #region Constructor

        public AboutViewForm(AboutViewLocalizationTool localizationTool)
        {
            // The labels exist only after InitializeComponent, so it must run before their texts
            // are set.
            InitializeComponent();
            _localizationTool = localizationTool;
            lblProductVersion.Text = localizationTool.ProductVersionText;
            lblRegisteredFor.Text = localizationTool.RegisteredForText;
            lblReleaseDate.Text = localizationTool.ReleaseDateText;
            lblCopyright.Text = localizationTool.ProductCopyrightText;
            linkOpenSourceLicenses.Text = localizationTool.OpenSourceLicensesLinkText;
        }

        #endregion

        #region Private methods

        private void LinkOpenSourceLicensesLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The using block disposes the window, since a form shown with ShowDialog is not
            // disposed when it closes.
            using (var licensesForm = new XtraForm { Text = _localizationTool.OpenSourceFormTitleText, ClientSize = new Size(360, 160), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var closeButton = new SimpleButton { Text = _localizationTool.OpenSourceFormBtnCloseCaption, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                // The Fill text box is added before the Bottom button; docking lays out
                // later-added controls first, so the button takes the bottom edge and the text box
                // fills the rest.
                licensesForm.Controls.Add(new TextBox { Text = OPEN_SOURCE_LICENSES, Multiline = true, ReadOnly = true, Dock = DockStyle.Fill });
                licensesForm.Controls.Add(closeButton);
                licensesForm.AcceptButton = closeButton;
                // Returns once the close button's OK result, or the title bar, ends the modal
                // loop.
                licensesForm.ShowDialog(this);
            }
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
