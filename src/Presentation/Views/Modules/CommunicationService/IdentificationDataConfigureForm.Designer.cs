namespace NorlaLix.Presentation.Views.Modules.CommunicationService
{
    partial class IdentificationDataConfigureForm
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
            this.txtServerId = new DevExpress.XtraEditors.TextEdit();
            this.generateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.copyBtn = new DevExpress.XtraEditors.SimpleButton();
            this.txtServerName = new DevExpress.XtraEditors.TextEdit();
            this.txtNATDeviceAddress = new DevExpress.XtraEditors.TextEdit();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemServerId = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGenerateBtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCopyBtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemServerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNATDeviceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemSaveBtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCancelBtn = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNATDeviceAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGenerateBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCopyBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNATDeviceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSaveBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtServerId);
            this.layoutControl1.Controls.Add(this.generateBtn);
            this.layoutControl1.Controls.Add(this.copyBtn);
            this.layoutControl1.Controls.Add(this.txtServerName);
            this.layoutControl1.Controls.Add(this.txtNATDeviceAddress);
            this.layoutControl1.Controls.Add(this.saveBtn);
            this.layoutControl1.Controls.Add(this.cancelBtn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(440, 118);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtServerId
            // 
            this.txtServerId.Location = new System.Drawing.Point(203, 4);
            this.txtServerId.Name = "txtServerId";
            this.txtServerId.Size = new System.Drawing.Size(73, 20);
            this.txtServerId.StyleController = this.layoutControl1;
            this.txtServerId.TabIndex = 4;
            this.txtServerId.EditValueChanged += new System.EventHandler(this.TxtServerId_EditValueChanged);
            // 
            // generateBtn
            // 
            this.generateBtn.Location = new System.Drawing.Point(284, 4);
            this.generateBtn.Name = "generateBtn";
            this.generateBtn.Size = new System.Drawing.Size(72, 22);
            this.generateBtn.StyleController = this.layoutControl1;
            this.generateBtn.TabIndex = 5;
            this.generateBtn.Text = "Generate";
            this.generateBtn.Click += new System.EventHandler(this.GenerateBtn_Click);
            // 
            // copyBtn
            // 
            this.copyBtn.Enabled = false;
            this.copyBtn.Location = new System.Drawing.Point(364, 4);
            this.copyBtn.Name = "copyBtn";
            this.copyBtn.Size = new System.Drawing.Size(72, 22);
            this.copyBtn.StyleController = this.layoutControl1;
            this.copyBtn.TabIndex = 6;
            this.copyBtn.Text = "Copy";
            this.copyBtn.Click += new System.EventHandler(this.CopyBtn_Click);
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(203, 32);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(233, 20);
            this.txtServerName.StyleController = this.layoutControl1;
            this.txtServerName.TabIndex = 7;
            // 
            // txtNATDeviceAddress
            // 
            this.txtNATDeviceAddress.Location = new System.Drawing.Point(203, 60);
            this.txtNATDeviceAddress.Name = "txtNATDeviceAddress";
            this.txtNATDeviceAddress.Size = new System.Drawing.Size(233, 20);
            this.txtNATDeviceAddress.StyleController = this.layoutControl1;
            this.txtNATDeviceAddress.TabIndex = 8;
            // 
            // saveBtn
            // 
            this.saveBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.saveBtn.Appearance.Options.UseBackColor = true;
            this.saveBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveBtn.Location = new System.Drawing.Point(248, 88);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(90, 22);
            this.saveBtn.StyleController = this.layoutControl1;
            this.saveBtn.TabIndex = 9;
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(346, 88);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(90, 22);
            this.cancelBtn.StyleController = this.layoutControl1;
            this.cancelBtn.TabIndex = 10;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemServerId,
            this.itemGenerateBtn,
            this.itemCopyBtn,
            this.itemServerName,
            this.itemNATDeviceAddress,
            this.emptySpaceItem1,
            this.itemSaveBtn,
            this.itemCancelBtn});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(440, 118);
            this.Root.TextVisible = false;
            // 
            // itemServerId
            // 
            this.itemServerId.Control = this.txtServerId;
            this.itemServerId.Location = new System.Drawing.Point(0, 0);
            this.itemServerId.Name = "itemServerId";
            this.itemServerId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemServerId.Size = new System.Drawing.Size(280, 28);
            this.itemServerId.TextSize = new System.Drawing.Size(194, 13);
            // 
            // itemGenerateBtn
            // 
            this.itemGenerateBtn.Control = this.generateBtn;
            this.itemGenerateBtn.Location = new System.Drawing.Point(280, 0);
            this.itemGenerateBtn.Name = "itemGenerateBtn";
            this.itemGenerateBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGenerateBtn.Size = new System.Drawing.Size(80, 28);
            this.itemGenerateBtn.TextSize = new System.Drawing.Size(0, 0);
            this.itemGenerateBtn.TextVisible = false;
            // 
            // itemCopyBtn
            // 
            this.itemCopyBtn.Control = this.copyBtn;
            this.itemCopyBtn.Location = new System.Drawing.Point(360, 0);
            this.itemCopyBtn.Name = "itemCopyBtn";
            this.itemCopyBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCopyBtn.Size = new System.Drawing.Size(80, 28);
            this.itemCopyBtn.TextSize = new System.Drawing.Size(0, 0);
            this.itemCopyBtn.TextVisible = false;
            // 
            // itemServerName
            // 
            this.itemServerName.Control = this.txtServerName;
            this.itemServerName.Location = new System.Drawing.Point(0, 28);
            this.itemServerName.Name = "itemServerName";
            this.itemServerName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemServerName.Size = new System.Drawing.Size(440, 28);
            this.itemServerName.TextSize = new System.Drawing.Size(194, 13);
            // 
            // itemNATDeviceAddress
            // 
            this.itemNATDeviceAddress.Control = this.txtNATDeviceAddress;
            this.itemNATDeviceAddress.Location = new System.Drawing.Point(0, 56);
            this.itemNATDeviceAddress.Name = "itemNATDeviceAddress";
            this.itemNATDeviceAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNATDeviceAddress.Size = new System.Drawing.Size(440, 28);
            this.itemNATDeviceAddress.TextSize = new System.Drawing.Size(194, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(244, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemSaveBtn
            // 
            this.itemSaveBtn.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.itemSaveBtn.Control = this.saveBtn;
            this.itemSaveBtn.Location = new System.Drawing.Point(244, 84);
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
            this.itemCancelBtn.Location = new System.Drawing.Point(342, 84);
            this.itemCancelBtn.Name = "itemCancelBtn";
            this.itemCancelBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCancelBtn.Size = new System.Drawing.Size(98, 34);
            this.itemCancelBtn.TextSize = new System.Drawing.Size(0, 0);
            this.itemCancelBtn.TextVisible = false;
            // 
            // IdentificationDataConfigureForm
            // 
            this.AcceptButton = this.saveBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 118);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "IdentificationDataConfigureForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IdentificationDataConfigureForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtServerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNATDeviceAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGenerateBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCopyBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNATDeviceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSaveBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelBtn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtServerId;
        private DevExpress.XtraEditors.SimpleButton generateBtn;
        private DevExpress.XtraEditors.SimpleButton copyBtn;
        private DevExpress.XtraEditors.TextEdit txtServerName;
        private DevExpress.XtraEditors.TextEdit txtNATDeviceAddress;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private DevExpress.XtraEditors.SimpleButton cancelBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemServerId;
        private DevExpress.XtraLayout.LayoutControlItem itemGenerateBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemCopyBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemServerName;
        private DevExpress.XtraLayout.LayoutControlItem itemNATDeviceAddress;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemSaveBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemCancelBtn;
    }
}
