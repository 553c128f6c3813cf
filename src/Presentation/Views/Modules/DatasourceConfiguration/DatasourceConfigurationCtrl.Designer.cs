namespace NorlaLix.Presentation.Views.Modules.DatasourceConfiguration
{
    partial class DatasourceConfigurationCtrl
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
            this.lblDataSourceTypeValue = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSourceValue = new DevExpress.XtraEditors.LabelControl();
            this.lblDataSourceVersionValue = new DevExpress.XtraEditors.LabelControl();
            this.lblConnectionStateValue = new DevExpress.XtraEditors.LabelControl();
            this.btnConfigureConnection = new DevExpress.XtraEditors.SimpleButton();
            this.memoInformation = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDataSourceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDataSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDataSourceVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConnectionState = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConfigureConnection = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupInformation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemInformation = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoInformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSourceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSourceVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConnectionState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigureConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInformation)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblDataSourceTypeValue);
            this.layoutControl1.Controls.Add(this.lblDataSourceValue);
            this.layoutControl1.Controls.Add(this.lblDataSourceVersionValue);
            this.layoutControl1.Controls.Add(this.lblConnectionStateValue);
            this.layoutControl1.Controls.Add(this.btnConfigureConnection);
            this.layoutControl1.Controls.Add(this.memoInformation);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(568, 472);
            this.layoutControl1.TabIndex = 0;
            // 
            // lblDataSourceTypeValue
            // 
            this.lblDataSourceTypeValue.Location = new System.Drawing.Point(162, 14);
            this.lblDataSourceTypeValue.Name = "lblDataSourceTypeValue";
            this.lblDataSourceTypeValue.Size = new System.Drawing.Size(392, 13);
            this.lblDataSourceTypeValue.StyleController = this.layoutControl1;
            this.lblDataSourceTypeValue.TabIndex = 1;
            // 
            // lblDataSourceValue
            // 
            this.lblDataSourceValue.Location = new System.Drawing.Point(162, 34);
            this.lblDataSourceValue.Name = "lblDataSourceValue";
            this.lblDataSourceValue.Size = new System.Drawing.Size(392, 13);
            this.lblDataSourceValue.StyleController = this.layoutControl1;
            this.lblDataSourceValue.TabIndex = 2;
            // 
            // lblDataSourceVersionValue
            // 
            this.lblDataSourceVersionValue.Location = new System.Drawing.Point(162, 54);
            this.lblDataSourceVersionValue.Name = "lblDataSourceVersionValue";
            this.lblDataSourceVersionValue.Size = new System.Drawing.Size(392, 13);
            this.lblDataSourceVersionValue.StyleController = this.layoutControl1;
            this.lblDataSourceVersionValue.TabIndex = 3;
            // 
            // lblConnectionStateValue
            // 
            this.lblConnectionStateValue.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblConnectionStateValue.Location = new System.Drawing.Point(14, 74);
            this.lblConnectionStateValue.Name = "lblConnectionStateValue";
            this.lblConnectionStateValue.Size = new System.Drawing.Size(356, 22);
            this.lblConnectionStateValue.StyleController = this.layoutControl1;
            this.lblConnectionStateValue.TabIndex = 4;
            // 
            // btnConfigureConnection
            // 
            this.btnConfigureConnection.Location = new System.Drawing.Point(374, 74);
            this.btnConfigureConnection.Name = "btnConfigureConnection";
            this.btnConfigureConnection.Size = new System.Drawing.Size(180, 22);
            this.btnConfigureConnection.StyleController = this.layoutControl1;
            this.btnConfigureConnection.TabIndex = 5;
            this.btnConfigureConnection.Text = "Configure connection";
            this.btnConfigureConnection.Click += new System.EventHandler(this.BtnConfigureConnectionClick);
            // 
            // memoInformation
            // 
            this.memoInformation.Location = new System.Drawing.Point(14, 129);
            this.memoInformation.Name = "memoInformation";
            this.memoInformation.Properties.ReadOnly = true;
            this.memoInformation.Size = new System.Drawing.Size(540, 329);
            this.memoInformation.StyleController = this.layoutControl1;
            this.memoInformation.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDataSourceType,
            this.itemDataSource,
            this.itemDataSourceVersion,
            this.itemConnectionState,
            this.itemConfigureConnection,
            this.groupInformation});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(568, 472);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemDataSourceType
            // 
            this.itemDataSourceType.Control = this.lblDataSourceTypeValue;
            this.itemDataSourceType.Location = new System.Drawing.Point(0, 0);
            this.itemDataSourceType.Name = "itemDataSourceType";
            this.itemDataSourceType.Size = new System.Drawing.Size(548, 20);
            this.itemDataSourceType.Text = "Provider:";
            this.itemDataSourceType.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemDataSource
            // 
            this.itemDataSource.Control = this.lblDataSourceValue;
            this.itemDataSource.Location = new System.Drawing.Point(0, 20);
            this.itemDataSource.Name = "itemDataSource";
            this.itemDataSource.Size = new System.Drawing.Size(548, 20);
            this.itemDataSource.Text = "Data source:";
            this.itemDataSource.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemDataSourceVersion
            // 
            this.itemDataSourceVersion.Control = this.lblDataSourceVersionValue;
            this.itemDataSourceVersion.Location = new System.Drawing.Point(0, 40);
            this.itemDataSourceVersion.Name = "itemDataSourceVersion";
            this.itemDataSourceVersion.Size = new System.Drawing.Size(548, 20);
            this.itemDataSourceVersion.Text = "App Version:";
            this.itemDataSourceVersion.TextSize = new System.Drawing.Size(145, 13);
            // 
            // itemConnectionState
            // 
            this.itemConnectionState.Control = this.lblConnectionStateValue;
            this.itemConnectionState.Location = new System.Drawing.Point(0, 60);
            this.itemConnectionState.Name = "itemConnectionState";
            this.itemConnectionState.Size = new System.Drawing.Size(364, 26);
            this.itemConnectionState.TextVisible = false;
            // 
            // itemConfigureConnection
            // 
            this.itemConfigureConnection.Control = this.btnConfigureConnection;
            this.itemConfigureConnection.Location = new System.Drawing.Point(364, 60);
            this.itemConfigureConnection.Name = "itemConfigureConnection";
            this.itemConfigureConnection.Size = new System.Drawing.Size(184, 26);
            this.itemConfigureConnection.TextVisible = false;
            // 
            // groupInformation
            // 
            this.groupInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemInformation});
            this.groupInformation.Location = new System.Drawing.Point(0, 86);
            this.groupInformation.Name = "groupInformation";
            this.groupInformation.Size = new System.Drawing.Size(548, 366);
            this.groupInformation.Text = "Information";
            // 
            // itemInformation
            // 
            this.itemInformation.Control = this.memoInformation;
            this.itemInformation.Location = new System.Drawing.Point(0, 0);
            this.itemInformation.Name = "itemInformation";
            this.itemInformation.Size = new System.Drawing.Size(544, 333);
            this.itemInformation.TextVisible = false;
            // 
            // DatasourceConfigurationCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "DatasourceConfigurationCtrl";
            this.Size = new System.Drawing.Size(568, 472);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoInformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSourceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDataSourceVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConnectionState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigureConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemInformation)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblDataSourceTypeValue;
        private DevExpress.XtraEditors.LabelControl lblDataSourceValue;
        private DevExpress.XtraEditors.LabelControl lblDataSourceVersionValue;
        private DevExpress.XtraEditors.LabelControl lblConnectionStateValue;
        private DevExpress.XtraEditors.SimpleButton btnConfigureConnection;
        private DevExpress.XtraEditors.MemoEdit memoInformation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemDataSourceType;
        private DevExpress.XtraLayout.LayoutControlItem itemDataSource;
        private DevExpress.XtraLayout.LayoutControlItem itemDataSourceVersion;
        private DevExpress.XtraLayout.LayoutControlItem itemConnectionState;
        private DevExpress.XtraLayout.LayoutControlItem itemConfigureConnection;
        private DevExpress.XtraLayout.LayoutControlGroup groupInformation;
        private DevExpress.XtraLayout.LayoutControlItem itemInformation;
    }
}
