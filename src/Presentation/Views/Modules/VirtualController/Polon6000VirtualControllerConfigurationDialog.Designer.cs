namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    partial class Polon6000VirtualControllerConfigurationDialog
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtConfigurationDataDirectoryPath = new DevExpress.XtraEditors.TextEdit();
            this.browseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemConfigurationDataDirectoryPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBrowseBtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemSaveBtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCancelBtn = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigurationDataDirectoryPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigurationDataDirectoryPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBrowseBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSaveBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtConfigurationDataDirectoryPath);
            this.layoutControl1.Controls.Add(this.browseBtn);
            this.layoutControl1.Controls.Add(this.saveBtn);
            this.layoutControl1.Controls.Add(this.cancelBtn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(440, 62);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtConfigurationDataDirectoryPath
            // 
            this.txtConfigurationDataDirectoryPath.Location = new System.Drawing.Point(203, 4);
            this.txtConfigurationDataDirectoryPath.Name = "txtConfigurationDataDirectoryPath";
            this.txtConfigurationDataDirectoryPath.Size = new System.Drawing.Size(135, 20);
            this.txtConfigurationDataDirectoryPath.StyleController = this.layoutControl1;
            this.txtConfigurationDataDirectoryPath.TabIndex = 4;
            // 
            // browseBtn
            // 
            this.browseBtn.Location = new System.Drawing.Point(346, 4);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new System.Drawing.Size(90, 22);
            this.browseBtn.StyleController = this.layoutControl1;
            this.browseBtn.TabIndex = 5;
            this.browseBtn.Text = "Browse...";
            this.browseBtn.Click += new System.EventHandler(this.BrowseBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.saveBtn.Appearance.Options.UseBackColor = true;
            this.saveBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveBtn.Location = new System.Drawing.Point(248, 32);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(90, 22);
            this.saveBtn.StyleController = this.layoutControl1;
            this.saveBtn.TabIndex = 6;
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(346, 32);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(90, 22);
            this.cancelBtn.StyleController = this.layoutControl1;
            this.cancelBtn.TabIndex = 7;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemConfigurationDataDirectoryPath,
            this.itemBrowseBtn,
            this.emptySpaceItem1,
            this.itemSaveBtn,
            this.itemCancelBtn});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(440, 62);
            this.Root.TextVisible = false;
            // 
            // itemConfigurationDataDirectoryPath
            // 
            this.itemConfigurationDataDirectoryPath.Control = this.txtConfigurationDataDirectoryPath;
            this.itemConfigurationDataDirectoryPath.Location = new System.Drawing.Point(0, 0);
            this.itemConfigurationDataDirectoryPath.Name = "itemConfigurationDataDirectoryPath";
            this.itemConfigurationDataDirectoryPath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemConfigurationDataDirectoryPath.Size = new System.Drawing.Size(342, 28);
            this.itemConfigurationDataDirectoryPath.TextSize = new System.Drawing.Size(194, 13);
            // 
            // itemBrowseBtn
            // 
            this.itemBrowseBtn.Control = this.browseBtn;
            this.itemBrowseBtn.Location = new System.Drawing.Point(342, 0);
            this.itemBrowseBtn.Name = "itemBrowseBtn";
            this.itemBrowseBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBrowseBtn.Size = new System.Drawing.Size(98, 28);
            this.itemBrowseBtn.TextSize = new System.Drawing.Size(0, 0);
            this.itemBrowseBtn.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(244, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemSaveBtn
            // 
            this.itemSaveBtn.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.itemSaveBtn.Control = this.saveBtn;
            this.itemSaveBtn.Location = new System.Drawing.Point(244, 28);
            this.itemSaveBtn.Name = "itemSaveBtn";
            this.itemSaveBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSaveBtn.Size = new System.Drawing.Size(98, 34);
            this.itemSaveBtn.TextSize = new System.Drawing.Size(0, 0);
            this.itemSaveBtn.TextVisible = false;
            // 
            // itemCancelBtn
            // 
            this.itemCancelBtn.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.itemCancelBtn.Control = this.cancelBtn;
            this.itemCancelBtn.Location = new System.Drawing.Point(342, 28);
            this.itemCancelBtn.Name = "itemCancelBtn";
            this.itemCancelBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCancelBtn.Size = new System.Drawing.Size(98, 34);
            this.itemCancelBtn.TextSize = new System.Drawing.Size(0, 0);
            this.itemCancelBtn.TextVisible = false;
            // 
            // Polon6000VirtualControllerConfigurationDialog
            // 
            this.AcceptButton = this.saveBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 62);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "Polon6000VirtualControllerConfigurationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Polon6000VirtualControllerConfigurationDialog";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtConfigurationDataDirectoryPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigurationDataDirectoryPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBrowseBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSaveBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelBtn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtConfigurationDataDirectoryPath;
        private DevExpress.XtraEditors.SimpleButton browseBtn;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private DevExpress.XtraEditors.SimpleButton cancelBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemConfigurationDataDirectoryPath;
        private DevExpress.XtraLayout.LayoutControlItem itemBrowseBtn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemSaveBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemCancelBtn;
    }
}
