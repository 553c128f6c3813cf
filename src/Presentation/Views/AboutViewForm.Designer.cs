namespace NorlaLix.Presentation.Views
{
    partial class AboutViewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblProductVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblRegisteredFor = new DevExpress.XtraEditors.LabelControl();
            this.lblReleaseDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.linkOpenSourceLicenses = new System.Windows.Forms.LinkLabel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblProductVersion
            // 
            this.lblProductVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblProductVersion.Appearance.Options.UseFont = true;
            this.lblProductVersion.Location = new System.Drawing.Point(16, 16);
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Size = new System.Drawing.Size(360, 20);
            this.lblProductVersion.TabIndex = 0;
            // 
            // lblRegisteredFor
            // 
            this.lblRegisteredFor.Location = new System.Drawing.Point(16, 44);
            this.lblRegisteredFor.Name = "lblRegisteredFor";
            this.lblRegisteredFor.Size = new System.Drawing.Size(360, 13);
            this.lblRegisteredFor.TabIndex = 1;
            // 
            // lblReleaseDate
            // 
            this.lblReleaseDate.Location = new System.Drawing.Point(16, 64);
            this.lblReleaseDate.Name = "lblReleaseDate";
            this.lblReleaseDate.Size = new System.Drawing.Size(360, 13);
            this.lblReleaseDate.TabIndex = 2;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(16, 84);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(360, 13);
            this.lblCopyright.TabIndex = 3;
            // 
            // linkOpenSourceLicenses
            // 
            this.linkOpenSourceLicenses.AutoSize = true;
            this.linkOpenSourceLicenses.Location = new System.Drawing.Point(16, 108);
            this.linkOpenSourceLicenses.Name = "linkOpenSourceLicenses";
            this.linkOpenSourceLicenses.TabIndex = 4;
            this.linkOpenSourceLicenses.TabStop = true;
            this.linkOpenSourceLicenses.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkOpenSourceLicensesLinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(296, 136);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "OK";
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // AboutViewForm
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 176);
            this.Controls.Add(this.lblProductVersion);
            this.Controls.Add(this.lblRegisteredFor);
            this.Controls.Add(this.lblReleaseDate);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.linkOpenSourceLicenses);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutViewForm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblProductVersion;
        private DevExpress.XtraEditors.LabelControl lblRegisteredFor;
        private DevExpress.XtraEditors.LabelControl lblReleaseDate;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private System.Windows.Forms.LinkLabel linkOpenSourceLicenses;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
