namespace NorlaLix.Presentation.Views.CommonModules.WindowServiceManager
{
    partial class WindowServiceManagerCtrl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblServiceNameValue = new DevExpress.XtraEditors.LabelControl();
            this.lblServiceStateValue = new DevExpress.XtraEditors.LabelControl();
            this.lblServiceStartModeValue = new DevExpress.XtraEditors.LabelControl();
            this.lblLoginAsUserValue = new DevExpress.XtraEditors.LabelControl();
            this.lblServiceVersionValue = new DevExpress.XtraEditors.LabelControl();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestart = new DevExpress.XtraEditors.SimpleButton();
            this.memoInformation = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemServiceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemServiceState = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemServiceStartMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLoginAsUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemServiceVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemRestart = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemInformation = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoInformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceStartMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoginAsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRestart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInformation)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblServiceNameValue);
            this.layoutControl1.Controls.Add(this.lblServiceStateValue);
            this.layoutControl1.Controls.Add(this.lblServiceStartModeValue);
            this.layoutControl1.Controls.Add(this.lblLoginAsUserValue);
            this.layoutControl1.Controls.Add(this.lblServiceVersionValue);
            this.layoutControl1.Controls.Add(this.btnStart);
            this.layoutControl1.Controls.Add(this.btnStop);
            this.layoutControl1.Controls.Add(this.btnRestart);
            this.layoutControl1.Controls.Add(this.memoInformation);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(564, 260);
            this.layoutControl1.TabIndex = 0;
            // 
            // lblServiceNameValue
            // 
            this.lblServiceNameValue.Location = new System.Drawing.Point(162, 14);
            this.lblServiceNameValue.Name = "lblServiceNameValue";
            this.lblServiceNameValue.Size = new System.Drawing.Size(388, 13);
            this.lblServiceNameValue.StyleController = this.layoutControl1;
            this.lblServiceNameValue.TabIndex = 1;
            // 
            // lblServiceStateValue
            // 
            this.lblServiceStateValue.Location = new System.Drawing.Point(162, 34);
            this.lblServiceStateValue.Name = "lblServiceStateValue";
            this.lblServiceStateValue.Size = new System.Drawing.Size(388, 13);
            this.lblServiceStateValue.StyleController = this.layoutControl1;
            this.lblServiceStateValue.TabIndex = 2;
            // 
            // lblServiceStartModeValue
            // 
            this.lblServiceStartModeValue.Location = new System.Drawing.Point(162, 54);
            this.lblServiceStartModeValue.Name = "lblServiceStartModeValue";
            this.lblServiceStartModeValue.Size = new System.Drawing.Size(388, 13);
            this.lblServiceStartModeValue.StyleController = this.layoutControl1;
            this.lblServiceStartModeValue.TabIndex = 3;
            // 
            // lblLoginAsUserValue
            // 
            this.lblLoginAsUserValue.Location = new System.Drawing.Point(162, 74);
            this.lblLoginAsUserValue.Name = "lblLoginAsUserValue";
            this.lblLoginAsUserValue.Size = new System.Drawing.Size(388, 13);
            this.lblLoginAsUserValue.StyleController = this.layoutControl1;
            this.lblLoginAsUserValue.TabIndex = 4;
            // 
            // lblServiceVersionValue
            // 
            this.lblServiceVersionValue.Location = new System.Drawing.Point(162, 94);
            this.lblServiceVersionValue.Name = "lblServiceVersionValue";
            this.lblServiceVersionValue.Size = new System.Drawing.Size(388, 13);
            this.lblServiceVersionValue.StyleController = this.layoutControl1;
            this.lblServiceVersionValue.TabIndex = 5;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(14, 114);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(176, 22);
            this.btnStart.StyleController = this.layoutControl1;
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "Start service";
            this.btnStart.Click += new System.EventHandler(this.BtnStartClick);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(194, 114);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(176, 22);
            this.btnStop.StyleController = this.layoutControl1;
            this.btnStop.TabIndex = 7;
            this.btnStop.Text = "Stop service";
            this.btnStop.Click += new System.EventHandler(this.BtnStopClick);
            // 
            // btnRestart
            // 
            this.btnRestart.Location = new System.Drawing.Point(374, 114);
            this.btnRestart.Name = "btnRestart";
            this.btnRestart.Size = new System.Drawing.Size(176, 22);
            this.btnRestart.StyleController = this.layoutControl1;
            this.btnRestart.TabIndex = 8;
            this.btnRestart.Text = "Restart service";
            this.btnRestart.Click += new System.EventHandler(this.BtnRestartClick);
            // 
            // memoInformation
            // 
            this.memoInformation.Location = new System.Drawing.Point(14, 165);
            this.memoInformation.Name = "memoInformation";
            this.memoInformation.Properties.ReadOnly = true;
            this.memoInformation.Size = new System.Drawing.Size(536, 81);
            this.memoInformation.StyleController = this.layoutControl1;
            this.memoInformation.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemServiceName,
            this.itemServiceState,
            this.itemServiceStartMode,
            this.itemLoginAsUser,
            this.itemServiceVersion,
            this.itemStart,
            this.itemStop,
            this.itemRestart,
            this.groupInformation});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(564, 260);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemServiceName
            // 
            this.itemServiceName.Control = this.lblServiceNameValue;
            this.itemServiceName.Location = new System.Drawing.Point(0, 0);
            this.itemServiceName.Name = "itemServiceName";
            this.itemServiceName.Size = new System.Drawing.Size(544, 20);
            this.itemServiceName.Text = "Service name:";
            this.itemServiceName.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemServiceState
            // 
            this.itemServiceState.Control = this.lblServiceStateValue;
            this.itemServiceState.Location = new System.Drawing.Point(0, 20);
            this.itemServiceState.Name = "itemServiceState";
            this.itemServiceState.Size = new System.Drawing.Size(544, 20);
            this.itemServiceState.Text = "Service state:";
            this.itemServiceState.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemServiceStartMode
            // 
            this.itemServiceStartMode.Control = this.lblServiceStartModeValue;
            this.itemServiceStartMode.Location = new System.Drawing.Point(0, 40);
            this.itemServiceStartMode.Name = "itemServiceStartMode";
            this.itemServiceStartMode.Size = new System.Drawing.Size(544, 20);
            this.itemServiceStartMode.Text = "Start mode:";
            this.itemServiceStartMode.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemLoginAsUser
            // 
            this.itemLoginAsUser.Control = this.lblLoginAsUserValue;
            this.itemLoginAsUser.Location = new System.Drawing.Point(0, 60);
            this.itemLoginAsUser.Name = "itemLoginAsUser";
            this.itemLoginAsUser.Size = new System.Drawing.Size(544, 20);
            this.itemLoginAsUser.Text = "Log on as:";
            this.itemLoginAsUser.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemServiceVersion
            // 
            this.itemServiceVersion.Control = this.lblServiceVersionValue;
            this.itemServiceVersion.Location = new System.Drawing.Point(0, 80);
            this.itemServiceVersion.Name = "itemServiceVersion";
            this.itemServiceVersion.Size = new System.Drawing.Size(544, 20);
            this.itemServiceVersion.Text = "Version:";
            this.itemServiceVersion.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemStart
            // 
            this.itemStart.Control = this.btnStart;
            this.itemStart.Location = new System.Drawing.Point(0, 100);
            this.itemStart.Name = "itemStart";
            this.itemStart.Size = new System.Drawing.Size(180, 26);
            this.itemStart.TextVisible = false;
            // 
            // itemStop
            // 
            this.itemStop.Control = this.btnStop;
            this.itemStop.Location = new System.Drawing.Point(180, 100);
            this.itemStop.Name = "itemStop";
            this.itemStop.Size = new System.Drawing.Size(180, 26);
            this.itemStop.TextVisible = false;
            // 
            // itemRestart
            // 
            this.itemRestart.Control = this.btnRestart;
            this.itemRestart.Location = new System.Drawing.Point(360, 100);
            this.itemRestart.Name = "itemRestart";
            this.itemRestart.Size = new System.Drawing.Size(184, 26);
            this.itemRestart.TextVisible = false;
            // 
            // groupInformation
            // 
            this.groupInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemInformation});
            this.groupInformation.Location = new System.Drawing.Point(0, 126);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Size = new System.Drawing.Size(544, 114);
            this.groupInformation.Text = "Service information";
            // 
            // itemInformation
            // 
            this.itemInformation.Control = this.memoInformation;
            this.itemInformation.Location = new System.Drawing.Point(0, 0);
            this.itemInformation.Name = "itemInformation";
            this.itemInformation.Size = new System.Drawing.Size(540, 85);
            this.itemInformation.TextVisible = false;
            // 
            // WindowServiceManagerCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "WindowServiceManagerCtrl";
            this.Size = new System.Drawing.Size(564, 260);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoInformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceStartMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLoginAsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemRestart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInformation)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblServiceNameValue;
        private DevExpress.XtraEditors.LabelControl lblServiceStateValue;
        private DevExpress.XtraEditors.LabelControl lblServiceStartModeValue;
        private DevExpress.XtraEditors.LabelControl lblLoginAsUserValue;
        private DevExpress.XtraEditors.LabelControl lblServiceVersionValue;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SimpleButton btnRestart;
        private DevExpress.XtraEditors.MemoEdit memoInformation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemServiceName;
        private DevExpress.XtraLayout.LayoutControlItem itemServiceState;
        private DevExpress.XtraLayout.LayoutControlItem itemServiceStartMode;
        private DevExpress.XtraLayout.LayoutControlItem itemLoginAsUser;
        private DevExpress.XtraLayout.LayoutControlItem itemServiceVersion;
        private DevExpress.XtraLayout.LayoutControlItem itemStart;
        private DevExpress.XtraLayout.LayoutControlItem itemStop;
        private DevExpress.XtraLayout.LayoutControlItem itemRestart;
        private DevExpress.XtraLayout.LayoutControlGroup groupInformation;
        private DevExpress.XtraLayout.LayoutControlItem itemInformation;
    }
}
