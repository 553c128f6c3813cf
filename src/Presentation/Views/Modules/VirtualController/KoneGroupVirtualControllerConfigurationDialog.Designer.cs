namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    partial class KoneGroupVirtualControllerConfigurationDialog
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
            this.cmbByteOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkRemoteCallGivingInterface = new DevExpress.XtraEditors.CheckEdit();
            this.chkGroupControllerInterface = new DevExpress.XtraEditors.CheckEdit();
            this.spinPort = new DevExpress.XtraEditors.SpinEdit();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemByteOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRemoteCallGivingInterface = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroupControllerInterface = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemSaveBtn = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCancelBtn = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbByteOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoteCallGivingInterface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupControllerInterface.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemByteOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoteCallGivingInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControllerInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSaveBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbByteOrder);
            this.layoutControl1.Controls.Add(this.chkRemoteCallGivingInterface);
            this.layoutControl1.Controls.Add(this.chkGroupControllerInterface);
            this.layoutControl1.Controls.Add(this.spinPort);
            this.layoutControl1.Controls.Add(this.saveBtn);
            this.layoutControl1.Controls.Add(this.cancelBtn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(440, 142);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbByteOrder
            // 
            this.cmbByteOrder.Location = new System.Drawing.Point(203, 4);
            this.cmbByteOrder.Name = "cmbByteOrder";
            this.cmbByteOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbByteOrder.Size = new System.Drawing.Size(233, 20);
            this.cmbByteOrder.StyleController = this.layoutControl1;
            this.cmbByteOrder.TabIndex = 4;
            // 
            // chkRemoteCallGivingInterface
            // 
            this.chkRemoteCallGivingInterface.Location = new System.Drawing.Point(203, 32);
            this.chkRemoteCallGivingInterface.Name = "chkRemoteCallGivingInterface";
            this.chkRemoteCallGivingInterface.Properties.Caption = "";
            this.chkRemoteCallGivingInterface.Size = new System.Drawing.Size(233, 20);
            this.chkRemoteCallGivingInterface.StyleController = this.layoutControl1;
            this.chkRemoteCallGivingInterface.TabIndex = 5;
            // 
            // chkGroupControllerInterface
            // 
            this.chkGroupControllerInterface.Location = new System.Drawing.Point(203, 58);
            this.chkGroupControllerInterface.Name = "chkGroupControllerInterface";
            this.chkGroupControllerInterface.Properties.Caption = "";
            this.chkGroupControllerInterface.Size = new System.Drawing.Size(233, 20);
            this.chkGroupControllerInterface.StyleController = this.layoutControl1;
            this.chkGroupControllerInterface.TabIndex = 6;
            // 
            // spinPort
            // 
            this.spinPort.EditValue = new decimal(new int[] {
            7080,
            0,
            0,
            0});
            this.spinPort.Location = new System.Drawing.Point(203, 84);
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
            this.spinPort.TabIndex = 7;
            // 
            // saveBtn
            // 
            this.saveBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.saveBtn.Appearance.Options.UseBackColor = true;
            this.saveBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveBtn.Location = new System.Drawing.Point(248, 112);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(90, 22);
            this.saveBtn.StyleController = this.layoutControl1;
            this.saveBtn.TabIndex = 8;
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(346, 112);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(90, 22);
            this.cancelBtn.StyleController = this.layoutControl1;
            this.cancelBtn.TabIndex = 9;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemByteOrder,
            this.itemRemoteCallGivingInterface,
            this.itemGroupControllerInterface,
            this.itemPort,
            this.emptySpaceItem1,
            this.itemSaveBtn,
            this.itemCancelBtn});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(440, 142);
            this.Root.TextVisible = false;
            // 
            // itemByteOrder
            // 
            this.itemByteOrder.Control = this.cmbByteOrder;
            this.itemByteOrder.Location = new System.Drawing.Point(0, 0);
            this.itemByteOrder.Name = "itemByteOrder";
            this.itemByteOrder.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemByteOrder.Size = new System.Drawing.Size(440, 28);
            this.itemByteOrder.TextSize = new System.Drawing.Size(194, 13);
            // 
            // itemRemoteCallGivingInterface
            // 
            this.itemRemoteCallGivingInterface.Control = this.chkRemoteCallGivingInterface;
            this.itemRemoteCallGivingInterface.Location = new System.Drawing.Point(0, 28);
            this.itemRemoteCallGivingInterface.Name = "itemRemoteCallGivingInterface";
            this.itemRemoteCallGivingInterface.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemRemoteCallGivingInterface.Size = new System.Drawing.Size(440, 26);
            this.itemRemoteCallGivingInterface.TextSize = new System.Drawing.Size(194, 13);
            // 
            // itemGroupControllerInterface
            // 
            this.itemGroupControllerInterface.Control = this.chkGroupControllerInterface;
            this.itemGroupControllerInterface.Location = new System.Drawing.Point(0, 54);
            this.itemGroupControllerInterface.Name = "itemGroupControllerInterface";
            this.itemGroupControllerInterface.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroupControllerInterface.Size = new System.Drawing.Size(440, 26);
            this.itemGroupControllerInterface.TextSize = new System.Drawing.Size(194, 13);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.spinPort;
            this.itemPort.Location = new System.Drawing.Point(0, 80);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new System.Drawing.Size(440, 28);
            this.itemPort.TextSize = new System.Drawing.Size(194, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(244, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemSaveBtn
            // 
            this.itemSaveBtn.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.itemSaveBtn.Control = this.saveBtn;
            this.itemSaveBtn.Location = new System.Drawing.Point(244, 108);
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
            this.itemCancelBtn.Location = new System.Drawing.Point(342, 108);
            this.itemCancelBtn.Name = "itemCancelBtn";
            this.itemCancelBtn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCancelBtn.Size = new System.Drawing.Size(98, 34);
            this.itemCancelBtn.TextSize = new System.Drawing.Size(0, 0);
            this.itemCancelBtn.TextVisible = false;
            // 
            // KoneGroupVirtualControllerConfigurationDialog
            // 
            this.AcceptButton = this.saveBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 142);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "KoneGroupVirtualControllerConfigurationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KoneGroupVirtualControllerConfigurationDialog";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbByteOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemoteCallGivingInterface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupControllerInterface.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemByteOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRemoteCallGivingInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroupControllerInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSaveBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelBtn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit cmbByteOrder;
        private DevExpress.XtraEditors.CheckEdit chkRemoteCallGivingInterface;
        private DevExpress.XtraEditors.CheckEdit chkGroupControllerInterface;
        private DevExpress.XtraEditors.SpinEdit spinPort;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private DevExpress.XtraEditors.SimpleButton cancelBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemByteOrder;
        private DevExpress.XtraLayout.LayoutControlItem itemRemoteCallGivingInterface;
        private DevExpress.XtraLayout.LayoutControlItem itemGroupControllerInterface;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemSaveBtn;
        private DevExpress.XtraLayout.LayoutControlItem itemCancelBtn;
    }
}
