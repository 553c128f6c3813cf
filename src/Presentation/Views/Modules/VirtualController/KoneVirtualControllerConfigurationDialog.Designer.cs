namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
   partial class KoneVirtualControllerConfigurationDialog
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
         this.spinPullingInterval = new DevExpress.XtraEditors.SpinEdit();
         this.chkCollectEvents = new DevExpress.XtraEditors.CheckEdit();
         this.spinAutomaticSyncMonitoring = new DevExpress.XtraEditors.SpinEdit();
         this.chkAutomaticSynchronization = new DevExpress.XtraEditors.CheckEdit();
         this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
         this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
         this.txtApiPassword = new DevExpress.XtraEditors.TextEdit();
         this.txtApiUserName = new DevExpress.XtraEditors.TextEdit();
         this.txtApiKey = new DevExpress.XtraEditors.TextEdit();
         this.txtApiAddress = new DevExpress.XtraEditors.TextEdit();
         this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
         this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
         this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
         this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
         this.groupKoneAPI = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemApiPassword = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemApiUserName = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemApiKey = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemApiAddress = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupSynchronization = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemAutomaticSynchronization = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemAutomaticSynchronizationMonitoring = new DevExpress.XtraLayout.LayoutControlItem();
         this.groupEventLog = new DevExpress.XtraLayout.LayoutControlGroup();
         this.itemCollectEvents = new DevExpress.XtraLayout.LayoutControlItem();
         this.itemPullingInterval = new DevExpress.XtraLayout.LayoutControlItem();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
         this.layoutControl1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.spinPullingInterval.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkCollectEvents.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinAutomaticSyncMonitoring.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkAutomaticSynchronization.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtApiPassword.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtApiUserName.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtApiAddress.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupKoneAPI)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemApiPassword)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemApiUserName)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemApiKey)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemApiAddress)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupSynchronization)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticSynchronization)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticSynchronizationMonitoring)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCollectEvents)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemPullingInterval)).BeginInit();
         this.SuspendLayout();
         // 
         // layoutControl1
         // 
         this.layoutControl1.Controls.Add(this.spinPullingInterval);
         this.layoutControl1.Controls.Add(this.chkCollectEvents);
         this.layoutControl1.Controls.Add(this.spinAutomaticSyncMonitoring);
         this.layoutControl1.Controls.Add(this.chkAutomaticSynchronization);
         this.layoutControl1.Controls.Add(this.cancelBtn);
         this.layoutControl1.Controls.Add(this.saveBtn);
         this.layoutControl1.Controls.Add(this.txtApiPassword);
         this.layoutControl1.Controls.Add(this.txtApiUserName);
         this.layoutControl1.Controls.Add(this.txtApiKey);
         this.layoutControl1.Controls.Add(this.txtApiAddress);
         this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.layoutControl1.Location = new System.Drawing.Point(0, 0);
         this.layoutControl1.Name = "layoutControl1";
         this.layoutControl1.Root = this.Root;
         this.layoutControl1.Size = new System.Drawing.Size(440, 368);
         this.layoutControl1.TabIndex = 0;
         this.layoutControl1.Text = "layoutControl1";
         // 
         // spinPullingInterval
         // 
         this.spinPullingInterval.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.spinPullingInterval.Enabled = false;
         this.spinPullingInterval.Location = new System.Drawing.Point(217, 294);
         this.spinPullingInterval.Name = "spinPullingInterval";
         this.spinPullingInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.spinPullingInterval.Properties.IsFloatValue = false;
         this.spinPullingInterval.Properties.MaskSettings.Set("mask", "N00");
         this.spinPullingInterval.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
         this.spinPullingInterval.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.spinPullingInterval.Size = new System.Drawing.Size(212, 20);
         this.spinPullingInterval.StyleController = this.layoutControl1;
         this.spinPullingInterval.TabIndex = 14;
         // 
         // chkCollectEvents
         // 
         this.chkCollectEvents.Location = new System.Drawing.Point(217, 268);
         this.chkCollectEvents.Name = "chkCollectEvents";
         this.chkCollectEvents.Properties.Caption = "";
         this.chkCollectEvents.Size = new System.Drawing.Size(212, 18);
         this.chkCollectEvents.StyleController = this.layoutControl1;
         this.chkCollectEvents.TabIndex = 13;
         this.chkCollectEvents.CheckedChanged += new System.EventHandler(this.ChkCollectEvents_CheckedChanged);
         // 
         // spinAutomaticSyncMonitoring
         // 
         this.spinAutomaticSyncMonitoring.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
         this.spinAutomaticSyncMonitoring.Enabled = false;
         this.spinAutomaticSyncMonitoring.Location = new System.Drawing.Point(217, 205);
         this.spinAutomaticSyncMonitoring.Name = "spinAutomaticSyncMonitoring";
         this.spinAutomaticSyncMonitoring.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.spinAutomaticSyncMonitoring.Properties.IsFloatValue = false;
         this.spinAutomaticSyncMonitoring.Properties.MaskSettings.Set("mask", "N00");
         this.spinAutomaticSyncMonitoring.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
         this.spinAutomaticSyncMonitoring.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
         this.spinAutomaticSyncMonitoring.Size = new System.Drawing.Size(212, 20);
         this.spinAutomaticSyncMonitoring.StyleController = this.layoutControl1;
         this.spinAutomaticSyncMonitoring.TabIndex = 12;
         // 
         // chkAutomaticSynchronization
         // 
         this.chkAutomaticSynchronization.Location = new System.Drawing.Point(217, 179);
         this.chkAutomaticSynchronization.Name = "chkAutomaticSynchronization";
         this.chkAutomaticSynchronization.Properties.Caption = "";
         this.chkAutomaticSynchronization.Size = new System.Drawing.Size(212, 18);
         this.chkAutomaticSynchronization.StyleController = this.layoutControl1;
         this.chkAutomaticSynchronization.TabIndex = 11;
         this.chkAutomaticSynchronization.CheckedChanged += new System.EventHandler(this.ChkAutomaticSynchronization_CheckedChanged);
         // 
         // cancelBtn
         // 
         this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.cancelBtn.Location = new System.Drawing.Point(344, 344);
         this.cancelBtn.MaximumSize = new System.Drawing.Size(94, 0);
         this.cancelBtn.MinimumSize = new System.Drawing.Size(94, 0);
         this.cancelBtn.Name = "cancelBtn";
         this.cancelBtn.Size = new System.Drawing.Size(94, 22);
         this.cancelBtn.StyleController = this.layoutControl1;
         this.cancelBtn.TabIndex = 10;
         this.cancelBtn.Text = "cancel";
         this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
         // 
         // saveBtn
         // 
         this.saveBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
         this.saveBtn.Appearance.Options.UseBackColor = true;
         this.saveBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.saveBtn.Location = new System.Drawing.Point(246, 344);
         this.saveBtn.MaximumSize = new System.Drawing.Size(94, 0);
         this.saveBtn.MinimumSize = new System.Drawing.Size(94, 0);
         this.saveBtn.Name = "saveBtn";
         this.saveBtn.Size = new System.Drawing.Size(94, 22);
         this.saveBtn.StyleController = this.layoutControl1;
         this.saveBtn.TabIndex = 9;
         this.saveBtn.Text = "ok";
         this.saveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
         // 
         // txtApiPassword
         // 
         this.txtApiPassword.Location = new System.Drawing.Point(217, 116);
         this.txtApiPassword.Name = "txtApiPassword";
         this.txtApiPassword.Properties.UseSystemPasswordChar = true;
         this.txtApiPassword.Size = new System.Drawing.Size(212, 20);
         this.txtApiPassword.StyleController = this.layoutControl1;
         this.txtApiPassword.TabIndex = 7;
         // 
         // txtApiUserName
         // 
         this.txtApiUserName.Location = new System.Drawing.Point(217, 88);
         this.txtApiUserName.Name = "txtApiUserName";
         this.txtApiUserName.Size = new System.Drawing.Size(212, 20);
         this.txtApiUserName.StyleController = this.layoutControl1;
         this.txtApiUserName.TabIndex = 6;
         // 
         // txtApiKey
         // 
         this.txtApiKey.Location = new System.Drawing.Point(217, 60);
         this.txtApiKey.Name = "txtApiKey";
         this.txtApiKey.Properties.UseSystemPasswordChar = true;
         this.txtApiKey.Size = new System.Drawing.Size(212, 20);
         this.txtApiKey.StyleController = this.layoutControl1;
         this.txtApiKey.TabIndex = 5;
         // 
         // txtApiAddress
         // 
         this.txtApiAddress.Location = new System.Drawing.Point(217, 32);
         this.txtApiAddress.Name = "txtApiAddress";
         this.txtApiAddress.Size = new System.Drawing.Size(212, 20);
         this.txtApiAddress.StyleController = this.layoutControl1;
         this.txtApiAddress.TabIndex = 4;
         // 
         // Root
         // 
         this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
         this.Root.GroupBordersVisible = false;
         this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.groupKoneAPI,
            this.groupSynchronization,
            this.groupEventLog});
         this.Root.Name = "Root";
         this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
         this.Root.Size = new System.Drawing.Size(440, 368);
         this.Root.TextVisible = false;
         // 
         // layoutControlItem1
         // 
         this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
         this.layoutControlItem1.Control = this.saveBtn;
         this.layoutControlItem1.Location = new System.Drawing.Point(244, 325);
         this.layoutControlItem1.Name = "layoutControlItem1";
         this.layoutControlItem1.Size = new System.Drawing.Size(98, 43);
         this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItem1.TextVisible = false;
         // 
         // layoutControlItem2
         // 
         this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
         this.layoutControlItem2.Control = this.cancelBtn;
         this.layoutControlItem2.Location = new System.Drawing.Point(342, 325);
         this.layoutControlItem2.Name = "layoutControlItem2";
         this.layoutControlItem2.Size = new System.Drawing.Size(98, 43);
         this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
         this.layoutControlItem2.TextVisible = false;
         // 
         // emptySpaceItem1
         // 
         this.emptySpaceItem1.AllowHotTrack = false;
         this.emptySpaceItem1.Location = new System.Drawing.Point(0, 325);
         this.emptySpaceItem1.Name = "emptySpaceItem1";
         this.emptySpaceItem1.Size = new System.Drawing.Size(244, 43);
         this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
         // 
         // groupKoneAPI
         // 
         this.groupKoneAPI.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemApiPassword,
            this.itemApiUserName,
            this.itemApiKey,
            this.itemApiAddress});
         this.groupKoneAPI.Location = new System.Drawing.Point(0, 0);
         this.groupKoneAPI.Name = "groupKoneAPI";
         this.groupKoneAPI.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupKoneAPI.Size = new System.Drawing.Size(440, 147);
         // 
         // itemApiPassword
         // 
         this.itemApiPassword.Control = this.txtApiPassword;
         this.itemApiPassword.Location = new System.Drawing.Point(0, 84);
         this.itemApiPassword.Name = "itemApiPassword";
         this.itemApiPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemApiPassword.Size = new System.Drawing.Size(426, 28);
         this.itemApiPassword.TextSize = new System.Drawing.Size(194, 13);
         // 
         // itemApiUserName
         // 
         this.itemApiUserName.Control = this.txtApiUserName;
         this.itemApiUserName.Location = new System.Drawing.Point(0, 56);
         this.itemApiUserName.Name = "itemApiUserName";
         this.itemApiUserName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemApiUserName.Size = new System.Drawing.Size(426, 28);
         this.itemApiUserName.TextSize = new System.Drawing.Size(194, 13);
         // 
         // itemApiKey
         // 
         this.itemApiKey.Control = this.txtApiKey;
         this.itemApiKey.Location = new System.Drawing.Point(0, 28);
         this.itemApiKey.Name = "itemApiKey";
         this.itemApiKey.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemApiKey.Size = new System.Drawing.Size(426, 28);
         this.itemApiKey.TextSize = new System.Drawing.Size(194, 13);
         // 
         // itemApiAddress
         // 
         this.itemApiAddress.Control = this.txtApiAddress;
         this.itemApiAddress.Location = new System.Drawing.Point(0, 0);
         this.itemApiAddress.Name = "itemApiAddress";
         this.itemApiAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemApiAddress.Size = new System.Drawing.Size(426, 28);
         this.itemApiAddress.TextSize = new System.Drawing.Size(194, 13);
         // 
         // groupSynchronization
         // 
         this.groupSynchronization.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAutomaticSynchronization,
            this.itemAutomaticSynchronizationMonitoring});
         this.groupSynchronization.Location = new System.Drawing.Point(0, 147);
         this.groupSynchronization.Name = "groupSynchronization";
         this.groupSynchronization.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupSynchronization.Size = new System.Drawing.Size(440, 89);
         // 
         // itemAutomaticSynchronization
         // 
         this.itemAutomaticSynchronization.Control = this.chkAutomaticSynchronization;
         this.itemAutomaticSynchronization.Location = new System.Drawing.Point(0, 0);
         this.itemAutomaticSynchronization.Name = "itemAutomaticSynchronization";
         this.itemAutomaticSynchronization.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAutomaticSynchronization.Size = new System.Drawing.Size(426, 26);
         this.itemAutomaticSynchronization.TextSize = new System.Drawing.Size(194, 13);
         // 
         // itemAutomaticSynchronizationMonitoring
         // 
         this.itemAutomaticSynchronizationMonitoring.Control = this.spinAutomaticSyncMonitoring;
         this.itemAutomaticSynchronizationMonitoring.Enabled = false;
         this.itemAutomaticSynchronizationMonitoring.Location = new System.Drawing.Point(0, 26);
         this.itemAutomaticSynchronizationMonitoring.Name = "itemAutomaticSynchronizationMonitoring";
         this.itemAutomaticSynchronizationMonitoring.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemAutomaticSynchronizationMonitoring.Size = new System.Drawing.Size(426, 28);
         this.itemAutomaticSynchronizationMonitoring.TextSize = new System.Drawing.Size(194, 13);
         // 
         // groupEventLog
         // 
         this.groupEventLog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCollectEvents,
            this.itemPullingInterval});
         this.groupEventLog.Location = new System.Drawing.Point(0, 236);
         this.groupEventLog.Name = "groupEventLog";
         this.groupEventLog.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.groupEventLog.Size = new System.Drawing.Size(440, 89);
         // 
         // itemCollectEvents
         // 
         this.itemCollectEvents.Control = this.chkCollectEvents;
         this.itemCollectEvents.Location = new System.Drawing.Point(0, 0);
         this.itemCollectEvents.Name = "itemCollectEvents";
         this.itemCollectEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemCollectEvents.Size = new System.Drawing.Size(426, 26);
         this.itemCollectEvents.TextSize = new System.Drawing.Size(194, 13);
         // 
         // itemPullingInterval
         // 
         this.itemPullingInterval.Control = this.spinPullingInterval;
         this.itemPullingInterval.Enabled = false;
         this.itemPullingInterval.Location = new System.Drawing.Point(0, 26);
         this.itemPullingInterval.Name = "itemPullingInterval";
         this.itemPullingInterval.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
         this.itemPullingInterval.Size = new System.Drawing.Size(426, 28);
         this.itemPullingInterval.TextSize = new System.Drawing.Size(194, 13);
         // 
         // KoneVirtualControllerConfigurationDialog
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoSize = true;
         this.ClientSize = new System.Drawing.Size(440, 368);
         this.Controls.Add(this.layoutControl1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.IconOptions.ShowIcon = false;
         this.Name = "KoneVirtualControllerConfigurationDialog";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "KoneVirtualControllerConfigurationDialog";
         ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
         this.layoutControl1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.spinPullingInterval.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkCollectEvents.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.spinAutomaticSyncMonitoring.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkAutomaticSynchronization.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtApiPassword.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtApiUserName.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtApiKey.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtApiAddress.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupKoneAPI)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemApiPassword)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemApiUserName)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemApiKey)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemApiAddress)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupSynchronization)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticSynchronization)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemAutomaticSynchronizationMonitoring)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.groupEventLog)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemCollectEvents)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.itemPullingInterval)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion
      private DevExpress.XtraLayout.LayoutControl layoutControl1;
      private DevExpress.XtraLayout.LayoutControlGroup Root;
      private DevExpress.XtraEditors.TextEdit txtApiAddress;
      private DevExpress.XtraLayout.LayoutControlItem itemApiAddress;
      private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
      private DevExpress.XtraEditors.TextEdit txtApiPassword;
      private DevExpress.XtraEditors.TextEdit txtApiUserName;
      private DevExpress.XtraEditors.TextEdit txtApiKey;
      private DevExpress.XtraLayout.LayoutControlItem itemApiKey;
      private DevExpress.XtraLayout.LayoutControlItem itemApiUserName;
      private DevExpress.XtraLayout.LayoutControlItem itemApiPassword;

      private DevExpress.XtraEditors.SimpleButton saveBtn;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
      private DevExpress.XtraEditors.SimpleButton cancelBtn;
      private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
      private DevExpress.XtraEditors.SpinEdit spinAutomaticSyncMonitoring;
      private DevExpress.XtraEditors.CheckEdit chkAutomaticSynchronization;
      private DevExpress.XtraLayout.LayoutControlItem itemAutomaticSynchronization;
      private DevExpress.XtraLayout.LayoutControlItem itemAutomaticSynchronizationMonitoring;

      private DevExpress.XtraEditors.SpinEdit spinPullingInterval;
      private DevExpress.XtraEditors.CheckEdit chkCollectEvents;
      private DevExpress.XtraLayout.LayoutControlItem itemCollectEvents;
      private DevExpress.XtraLayout.LayoutControlItem itemPullingInterval;
     private DevExpress.XtraLayout.LayoutControlGroup groupKoneAPI;
     private DevExpress.XtraLayout.LayoutControlGroup groupSynchronization;
     private DevExpress.XtraLayout.LayoutControlGroup groupEventLog;
   }
}
