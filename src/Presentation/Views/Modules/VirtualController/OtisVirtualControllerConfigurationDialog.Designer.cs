namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    partial class OtisVirtualControllerConfigurationDialog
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
            this.txtIpAddress = new DevExpress.XtraEditors.TextEdit();
            this.chkAllowReader = new DevExpress.XtraEditors.CheckEdit();
            this.spinPort = new DevExpress.XtraEditors.SpinEdit();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAllowReader = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemSaveBtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCancelBtn = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowReader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSaveBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtIpAddress);
            this.layoutControl1.Controls.Add(this.chkAllowReader);
            this.layoutControl1.Controls.Add(this.spinPort);
            this.layoutControl1.Controls.Add(this.saveBtn);
            this.layoutControl1.Controls.Add(this.cancelBtn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(440, 116);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.Location = new System.Drawing.Point(203, 4);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(233, 20);
            this.txtIpAddress.StyleController = this.layoutControl1;
            this.txtIpAddress.TabIndex = 4;
            // 
            // chkAllowReader
            // 
            this.chkAllowReader.Location = new System.Drawing.Point(203, 32);
            this.chkAllowReader.Name = "chkAllowReader";
            this.chkAllowReader.Properties.Caption = "";
            this.chkAllowReader.Size = new System.Drawing.Size(233, 20);
            this.chkAllowReader.StyleController = this.layoutControl1;
            this.chkAllowReader.TabIndex = 5;
            this.chkAllowReader.CheckedChanged += new System.EventHandler(this.ChkAllowReader_CheckedChanged);
            // 
            // spinPort
            // 
            this.spinPort.EditValue = new decimal(new int[] {
            7080,
            0,
            0,
            0});
            this.spinPort.Enabled = false;
            this.spinPort.Location = new System.Drawing.Point(203, 58);
            this.spinPort.Name = "spinPort";
            this.spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPort.Properties.IsFloatValue = false;
            this.spinPort.Properties.MaskSettings.Set("mask", "d");
            this.spinPort.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.spinPort.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPort.Size = new System.Drawing.Size(233, 20);
            this.spinPort.StyleController = this.layoutControl1;
            this.spinPort.TabIndex = 6;
            // 
            // saveBtn
            // 
            this.saveBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.saveBtn.Appearance.Options.UseBackColor = true;
            this.saveBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveBtn.Location = new System.Drawing.Point(248, 86);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(90, 22);
            this.saveBtn.StyleController = this.layoutControl1;
            this.saveBtn.TabIndex = 7;
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(346, 86);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(90, 22);
            this.cancelBtn.StyleController = this.layoutControl1;
            this.cancelBtn.TabIndex = 8;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemIpAddress,
            this.itemAllowReader,
            this.itemPort,
            this.emptySpaceItem1,
            this.itemSaveBtn,
            this.itemCancelBtn});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(440, 116);
            this.Root.TextVisible = false;
            // 
            // itemIpAddress
            // 
            this.itemIpAddress.Control = this.txtIpAddress;
            this.itemIpAddress.Location = new System.Drawing.Point(0, 0);
            this.itemIpAddress.Name = "itemIpAddress";
            this.itemIpAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIpAddress.Size = new System.Drawing.Size(440, 28);
            this.itemIpAddress.TextSize = new System.Drawing.Size(194, 13);
            // 
            // itemAllowReader
            // 
            this.itemAllowReader.Control = this.chkAllowReader;
            this.itemAllowReader.Location = new System.Drawing.Point(0, 28);
            this.itemAllowReader.Name = "itemAllowReader";
            this.itemAllowReader.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAllowReader.Size = new System.Drawing.Size(440, 26);
            this.itemAllowReader.TextSize = new System.Drawing.Size(194, 13);
            // 
            // itemPort
            // 
            this.itemPort.Enabled = false;
            this.itemPort.Control = this.spinPort;
            this.itemPort.Location = new System.Drawing.Point(0, 54);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(440, 28);
            this.itemPort.TextSize = new System.Drawing.Size(194, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 82);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(244, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemSaveBtn
            // 
            this.itemSaveBtn.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.itemSaveBtn.Control = this.saveBtn;
            this.itemSaveBtn.Location = new System.Drawing.Point(244, 82);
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
            this.itemCancelBtn.Location = new System.Drawing.Point(342, 82);
            this.itemCancelBtn.Name = "itemCancelBtn";
            this.itemCancelBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCancelBtn.Size = new System.Drawing.Size(98, 34);
            this.itemCancelBtn.TextSize = new System.Drawing.Size(0, 0);
            this.itemCancelBtn.TextVisible = false;
            // 
            // OtisVirtualControllerConfigurationDialog
            // 
            this.AcceptButton = this.saveBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 116);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "OtisVirtualControllerConfigurationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OtisVirtualControllerConfigurationDialog";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowReader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAllowReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSaveBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelBtn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtIpAddress;
        private DevExpress.XtraEditors.CheckEdit chkAllowReader;
        private DevExpress.XtraEditors.SpinEdit spinPort;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private DevExpress.XtraEditors.SimpleButton cancelBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemAllowReader;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemSaveBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemCancelBtn;
    }
}
