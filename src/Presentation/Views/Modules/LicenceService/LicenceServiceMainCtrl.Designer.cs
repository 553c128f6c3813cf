namespace NorlaLix.Presentation.Views.Modules.LicenceService
{
    partial class LicenceServiceMainCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupConfiguration = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnConfigureServiceAddress = new DevExpress.XtraEditors.SimpleButton();
            this.lblLicensingServiceAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblLicensingServiceAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLicensingServiceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLicensingServiceAddressValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConfigureServiceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.windowServiceManagerCtrl1 = new NorlaLix.Presentation.Views.CommonModules.WindowServiceManager.WindowServiceManagerCtrl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemServiceInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemConfigurationInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.groupConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicensingServiceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicensingServiceAddressValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigureServiceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigurationInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupConfiguration);
            this.layoutControl1.Controls.Add(this.windowServiceManagerCtrl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(568, 472);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupConfiguration
            // 
            this.groupConfiguration.Controls.Add(this.layoutControl2);
            this.groupConfiguration.Location = new System.Drawing.Point(2, 266);
            this.groupConfiguration.Name = "groupConfiguration";
            this.groupConfiguration.Size = new System.Drawing.Size(564, 104);
            this.groupConfiguration.TabIndex = 5;
            this.groupConfiguration.TabStop = false;
            this.groupConfiguration.Text = "Configuration:";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.btnConfigureServiceAddress);
            this.layoutControl2.Controls.Add(this.lblLicensingServiceAddress);
            this.layoutControl2.Controls.Add(this.lblLicensingServiceAddressValue);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(3, 17);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(558, 84);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnConfigureServiceAddress
            // 
            this.btnConfigureServiceAddress.Location = new System.Drawing.Point(358, 54);
            this.btnConfigureServiceAddress.Name = "btnConfigureServiceAddress";
            this.btnConfigureServiceAddress.Size = new System.Drawing.Size(196, 22);
            this.btnConfigureServiceAddress.StyleController = this.layoutControl2;
            this.btnConfigureServiceAddress.TabIndex = 2;
            this.btnConfigureServiceAddress.Text = "Configure service address";
            this.btnConfigureServiceAddress.Click += new System.EventHandler(this.BtnConfigureServiceAddressClick);
            // 
            // lblLicensingServiceAddress
            // 
            this.lblLicensingServiceAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.lblLicensingServiceAddress.Appearance.Options.UseFont = true;
            this.lblLicensingServiceAddress.Location = new System.Drawing.Point(4, 4);
            this.lblLicensingServiceAddress.Name = "lblLicensingServiceAddress";
            this.lblLicensingServiceAddress.Size = new System.Drawing.Size(250, 25);
            this.lblLicensingServiceAddress.StyleController = this.layoutControl2;
            this.lblLicensingServiceAddress.TabIndex = 0;
            this.lblLicensingServiceAddress.Text = "Licensing service address:";
            // 
            // lblLicensingServiceAddressValue
            // 
            this.lblLicensingServiceAddressValue.Location = new System.Drawing.Point(4, 33);
            this.lblLicensingServiceAddressValue.Name = "lblLicensingServiceAddressValue";
            this.lblLicensingServiceAddressValue.Size = new System.Drawing.Size(550, 13);
            this.lblLicensingServiceAddressValue.StyleController = this.layoutControl2;
            this.lblLicensingServiceAddressValue.TabIndex = 1;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemLicensingServiceAddress,
            this.itemLicensingServiceAddressValue,
            this.emptySpaceItem2,
            this.itemConfigureServiceAddress});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(558, 84);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemLicensingServiceAddress
            // 
            this.itemLicensingServiceAddress.Control = this.lblLicensingServiceAddress;
            this.itemLicensingServiceAddress.CustomizationFormText = "itemLicensingServiceAddress";
            this.itemLicensingServiceAddress.Location = new System.Drawing.Point(0, 0);
            this.itemLicensingServiceAddress.Name = "itemLicensingServiceAddress";
            this.itemLicensingServiceAddress.Size = new System.Drawing.Size(554, 29);
            this.itemLicensingServiceAddress.TextSize = new System.Drawing.Size(0, 0);
            this.itemLicensingServiceAddress.TextVisible = false;
            // 
            // itemLicensingServiceAddressValue
            // 
            this.itemLicensingServiceAddressValue.Control = this.lblLicensingServiceAddressValue;
            this.itemLicensingServiceAddressValue.CustomizationFormText = "itemLicensingServiceAddressValue";
            this.itemLicensingServiceAddressValue.Location = new System.Drawing.Point(0, 29);
            this.itemLicensingServiceAddressValue.Name = "itemLicensingServiceAddressValue";
            this.itemLicensingServiceAddressValue.Size = new System.Drawing.Size(554, 21);
            this.itemLicensingServiceAddressValue.TextSize = new System.Drawing.Size(0, 0);
            this.itemLicensingServiceAddressValue.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 50);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(354, 30);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemConfigureServiceAddress
            // 
            this.itemConfigureServiceAddress.Control = this.btnConfigureServiceAddress;
            this.itemConfigureServiceAddress.CustomizationFormText = "itemConfigureServiceAddress";
            this.itemConfigureServiceAddress.Location = new System.Drawing.Point(354, 50);
            this.itemConfigureServiceAddress.Name = "itemConfigureServiceAddress";
            this.itemConfigureServiceAddress.Size = new System.Drawing.Size(200, 30);
            this.itemConfigureServiceAddress.TextSize = new System.Drawing.Size(0, 0);
            this.itemConfigureServiceAddress.TextVisible = false;
            // 
            // windowServiceManagerCtrl1
            // 
            this.windowServiceManagerCtrl1.Location = new System.Drawing.Point(2, 2);
            this.windowServiceManagerCtrl1.Name = "windowServiceManagerCtrl1";
            this.windowServiceManagerCtrl1.ServiceName = "(none)";
            this.windowServiceManagerCtrl1.Size = new System.Drawing.Size(564, 260);
            this.windowServiceManagerCtrl1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemServiceInformation,
            this.itemConfigurationInformation,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(568, 472);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemServiceInformation
            // 
            this.itemServiceInformation.Control = this.windowServiceManagerCtrl1;
            this.itemServiceInformation.CustomizationFormText = "itemServiceInformation";
            this.itemServiceInformation.Location = new System.Drawing.Point(0, 0);
            this.itemServiceInformation.MaxSize = new System.Drawing.Size(0, 264);
            this.itemServiceInformation.MinSize = new System.Drawing.Size(344, 264);
            this.itemServiceInformation.Name = "itemServiceInformation";
            this.itemServiceInformation.Size = new System.Drawing.Size(568, 264);
            this.itemServiceInformation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemServiceInformation.TextSize = new System.Drawing.Size(0, 0);
            this.itemServiceInformation.TextVisible = false;
            // 
            // itemConfigurationInformation
            // 
            this.itemConfigurationInformation.Control = this.groupConfiguration;
            this.itemConfigurationInformation.CustomizationFormText = "itemConfigurationInformation";
            this.itemConfigurationInformation.Location = new System.Drawing.Point(0, 264);
            this.itemConfigurationInformation.Name = "itemConfigurationInformation";
            this.itemConfigurationInformation.Size = new System.Drawing.Size(568, 108);
            this.itemConfigurationInformation.TextSize = new System.Drawing.Size(0, 0);
            this.itemConfigurationInformation.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 372);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(568, 100);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LicenceServiceMainCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "LicenceServiceMainCtrl";
            this.Size = new System.Drawing.Size(568, 472);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.groupConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicensingServiceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicensingServiceAddressValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigureServiceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigurationInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private NorlaLix.Presentation.Views.CommonModules.WindowServiceManager.WindowServiceManagerCtrl windowServiceManagerCtrl1;
        private DevExpress.XtraLayout.LayoutControlItem itemServiceInformation;
        private DevExpress.XtraEditors.GroupControl groupConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem itemConfigurationInformation;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl lblLicensingServiceAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemLicensingServiceAddress;
        private DevExpress.XtraEditors.LabelControl lblLicensingServiceAddressValue;
        private DevExpress.XtraLayout.LayoutControlItem itemLicensingServiceAddressValue;
        private DevExpress.XtraEditors.SimpleButton btnConfigureServiceAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemConfigureServiceAddress;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
