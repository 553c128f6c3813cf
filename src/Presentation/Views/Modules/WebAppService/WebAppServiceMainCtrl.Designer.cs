namespace NorlaLix.Presentation.Views.Modules.WebAppService
{
    partial class WebAppServiceMainCtrl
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
            this.linkLabelIntegrationServiceConfiguration = new System.Windows.Forms.LinkLabel();
            this.linkLabelWebSiteConfiguration = new System.Windows.Forms.LinkLabel();
            this.lblIntegrationServiceAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.lblIntegrationServiceAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblWebSiteAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblWebSiteAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemWebSiteAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemWebSiteAddressValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIntegrationServiceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIntegrationServiceAddressValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLinkIntegrationServiceConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLinkWebSiteConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.windowServiceManagerCtrl1 = new NorlaLix.Presentation.Views.CommonModules.WindowServiceManager.WindowServiceManagerCtrl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemServiceInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemConfigurationInformation = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.groupConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWebSiteAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWebSiteAddressValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIntegrationServiceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIntegrationServiceAddressValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkIntegrationServiceConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkWebSiteConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigurationInformation)).BeginInit();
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
            this.groupConfiguration.Size = new System.Drawing.Size(564, 164);
            this.groupConfiguration.TabIndex = 18;
            this.groupConfiguration.TabStop = false;
            this.groupConfiguration.Text = "Configuration information:";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.linkLabelIntegrationServiceConfiguration);
            this.layoutControl2.Controls.Add(this.linkLabelWebSiteConfiguration);
            this.layoutControl2.Controls.Add(this.lblIntegrationServiceAddressValue);
            this.layoutControl2.Controls.Add(this.lblIntegrationServiceAddress);
            this.layoutControl2.Controls.Add(this.lblWebSiteAddress);
            this.layoutControl2.Controls.Add(this.lblWebSiteAddressValue);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(3, 17);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(468, 209, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(558, 144);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // linkLabelIntegrationServiceConfiguration
            // 
            this.linkLabelIntegrationServiceConfiguration.Location = new System.Drawing.Point(4, 120);
            this.linkLabelIntegrationServiceConfiguration.Name = "linkLabelIntegrationServiceConfiguration";
            this.linkLabelIntegrationServiceConfiguration.Size = new System.Drawing.Size(550, 20);
            this.linkLabelIntegrationServiceConfiguration.TabIndex = 19;
            this.linkLabelIntegrationServiceConfiguration.TabStop = true;
            this.linkLabelIntegrationServiceConfiguration.Text = "Configuration";
            this.linkLabelIntegrationServiceConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelIntegrationServiceConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelIntegrationServiceConfigurationLinkClicked);
            // 
            // linkLabelWebSiteConfiguration
            // 
            this.linkLabelWebSiteConfiguration.Location = new System.Drawing.Point(4, 50);
            this.linkLabelWebSiteConfiguration.Name = "linkLabelWebSiteConfiguration";
            this.linkLabelWebSiteConfiguration.Size = new System.Drawing.Size(550, 20);
            this.linkLabelWebSiteConfiguration.TabIndex = 8;
            this.linkLabelWebSiteConfiguration.TabStop = true;
            this.linkLabelWebSiteConfiguration.Text = "Configuration";
            this.linkLabelWebSiteConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelWebSiteConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelWebSiteConfigurationLinkClicked);
            // 
            // lblIntegrationServiceAddressValue
            // 
            this.lblIntegrationServiceAddressValue.Location = new System.Drawing.Point(4, 103);
            this.lblIntegrationServiceAddressValue.Name = "lblIntegrationServiceAddressValue";
            this.lblIntegrationServiceAddressValue.Size = new System.Drawing.Size(550, 13);
            this.lblIntegrationServiceAddressValue.StyleController = this.layoutControl2;
            this.lblIntegrationServiceAddressValue.TabIndex = 17;
            // 
            // lblIntegrationServiceAddress
            // 
            this.lblIntegrationServiceAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.lblIntegrationServiceAddress.Appearance.Options.UseFont = true;
            this.lblIntegrationServiceAddress.Location = new System.Drawing.Point(4, 74);
            this.lblIntegrationServiceAddress.Name = "lblIntegrationServiceAddress";
            this.lblIntegrationServiceAddress.Size = new System.Drawing.Size(480, 25);
            this.lblIntegrationServiceAddress.StyleController = this.layoutControl2;
            this.lblIntegrationServiceAddress.TabIndex = 16;
            this.lblIntegrationServiceAddress.Text = "Endpoint Dratara Supervisor Integration Service:";
            // 
            // lblWebSiteAddress
            // 
            this.lblWebSiteAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWebSiteAddress.Appearance.Options.UseFont = true;
            this.lblWebSiteAddress.Location = new System.Drawing.Point(4, 4);
            this.lblWebSiteAddress.Name = "lblWebSiteAddress";
            this.lblWebSiteAddress.Size = new System.Drawing.Size(380, 25);
            this.lblWebSiteAddress.StyleController = this.layoutControl2;
            this.lblWebSiteAddress.TabIndex = 14;
            this.lblWebSiteAddress.Text = "Endpoint Dratara Supervisor Web Site:";
            // 
            // lblWebSiteAddressValue
            // 
            this.lblWebSiteAddressValue.Location = new System.Drawing.Point(4, 33);
            this.lblWebSiteAddressValue.Name = "lblWebSiteAddressValue";
            this.lblWebSiteAddressValue.Size = new System.Drawing.Size(550, 13);
            this.lblWebSiteAddressValue.StyleController = this.layoutControl2;
            this.lblWebSiteAddressValue.TabIndex = 15;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemWebSiteAddress,
            this.itemWebSiteAddressValue,
            this.itemIntegrationServiceAddress,
            this.itemIntegrationServiceAddressValue,
            this.itemLinkIntegrationServiceConfiguration,
            this.itemLinkWebSiteConfiguration});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(558, 144);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // itemWebSiteAddress
            // 
            this.itemWebSiteAddress.Control = this.lblWebSiteAddress;
            this.itemWebSiteAddress.CustomizationFormText = "itemWebSiteAddress";
            this.itemWebSiteAddress.Location = new System.Drawing.Point(0, 0);
            this.itemWebSiteAddress.Name = "itemWebSiteAddress";
            this.itemWebSiteAddress.Size = new System.Drawing.Size(554, 29);
            this.itemWebSiteAddress.TextSize = new System.Drawing.Size(0, 0);
            this.itemWebSiteAddress.TextVisible = false;
            // 
            // itemWebSiteAddressValue
            // 
            this.itemWebSiteAddressValue.Control = this.lblWebSiteAddressValue;
            this.itemWebSiteAddressValue.CustomizationFormText = "itemWebSiteAddressValue";
            this.itemWebSiteAddressValue.Location = new System.Drawing.Point(0, 29);
            this.itemWebSiteAddressValue.Name = "itemWebSiteAddressValue";
            this.itemWebSiteAddressValue.Size = new System.Drawing.Size(554, 17);
            this.itemWebSiteAddressValue.TextSize = new System.Drawing.Size(0, 0);
            this.itemWebSiteAddressValue.TextVisible = false;
            // 
            // itemIntegrationServiceAddress
            // 
            this.itemIntegrationServiceAddress.Control = this.lblIntegrationServiceAddress;
            this.itemIntegrationServiceAddress.CustomizationFormText = "itemIntegrationServiceAddress";
            this.itemIntegrationServiceAddress.Location = new System.Drawing.Point(0, 70);
            this.itemIntegrationServiceAddress.Name = "itemIntegrationServiceAddress";
            this.itemIntegrationServiceAddress.Size = new System.Drawing.Size(554, 29);
            this.itemIntegrationServiceAddress.TextSize = new System.Drawing.Size(0, 0);
            this.itemIntegrationServiceAddress.TextVisible = false;
            // 
            // itemIntegrationServiceAddressValue
            // 
            this.itemIntegrationServiceAddressValue.Control = this.lblIntegrationServiceAddressValue;
            this.itemIntegrationServiceAddressValue.CustomizationFormText = "itemIntegrationServiceAddressValue";
            this.itemIntegrationServiceAddressValue.Location = new System.Drawing.Point(0, 99);
            this.itemIntegrationServiceAddressValue.Name = "itemIntegrationServiceAddressValue";
            this.itemIntegrationServiceAddressValue.Size = new System.Drawing.Size(554, 17);
            this.itemIntegrationServiceAddressValue.TextSize = new System.Drawing.Size(0, 0);
            this.itemIntegrationServiceAddressValue.TextVisible = false;
            // 
            // itemLinkIntegrationServiceConfiguration
            // 
            this.itemLinkIntegrationServiceConfiguration.Control = this.linkLabelIntegrationServiceConfiguration;
            this.itemLinkIntegrationServiceConfiguration.CustomizationFormText = "itemLinkIntegrationServiceConfiguration";
            this.itemLinkIntegrationServiceConfiguration.Location = new System.Drawing.Point(0, 116);
            this.itemLinkIntegrationServiceConfiguration.Name = "itemLinkIntegrationServiceConfiguration";
            this.itemLinkIntegrationServiceConfiguration.Size = new System.Drawing.Size(554, 24);
            this.itemLinkIntegrationServiceConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.itemLinkIntegrationServiceConfiguration.TextVisible = false;
            // 
            // itemLinkWebSiteConfiguration
            // 
            this.itemLinkWebSiteConfiguration.Control = this.linkLabelWebSiteConfiguration;
            this.itemLinkWebSiteConfiguration.CustomizationFormText = "itemLinkWebSiteConfiguration";
            this.itemLinkWebSiteConfiguration.Location = new System.Drawing.Point(0, 46);
            this.itemLinkWebSiteConfiguration.Name = "itemLinkWebSiteConfiguration";
            this.itemLinkWebSiteConfiguration.Size = new System.Drawing.Size(554, 24);
            this.itemLinkWebSiteConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.itemLinkWebSiteConfiguration.TextVisible = false;
            // 
            // windowServiceManagerCtrl1
            // 
            this.windowServiceManagerCtrl1.CultureName = null;
            this.windowServiceManagerCtrl1.EventsHandler = null;
            this.windowServiceManagerCtrl1.LayoutControlGroupInformationCaption = null;
            this.windowServiceManagerCtrl1.Location = new System.Drawing.Point(2, 2);
            this.windowServiceManagerCtrl1.Name = "windowServiceManagerCtrl1";
            this.windowServiceManagerCtrl1.NoneValue = null;
            this.windowServiceManagerCtrl1.ServiceName = "(none)";
            this.windowServiceManagerCtrl1.ServiceStartModeAuto = null;
            this.windowServiceManagerCtrl1.ServiceStartModeDisabled = null;
            this.windowServiceManagerCtrl1.ServiceStartModeManual = null;
            this.windowServiceManagerCtrl1.ServiceStartModeUnknown = null;
            this.windowServiceManagerCtrl1.ServiceStateContinuePending = null;
            this.windowServiceManagerCtrl1.ServiceStatePaused = null;
            this.windowServiceManagerCtrl1.ServiceStatePausePending = null;
            this.windowServiceManagerCtrl1.ServiceStateRunning = null;
            this.windowServiceManagerCtrl1.ServiceStateStartPending = null;
            this.windowServiceManagerCtrl1.ServiceStateStopped = null;
            this.windowServiceManagerCtrl1.ServiceStateStopPending = null;
            this.windowServiceManagerCtrl1.ServiceStateUnknownState = null;
            this.windowServiceManagerCtrl1.Size = new System.Drawing.Size(564, 260);
            this.windowServiceManagerCtrl1.TabIndex = 4;
            this.windowServiceManagerCtrl1.WindowsServiceStartNameLocalSystem = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemServiceInformation,
            this.emptySpaceItem1,
            this.itemConfigurationInformation});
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
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 432);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(568, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemConfigurationInformation
            // 
            this.itemConfigurationInformation.Control = this.groupConfiguration;
            this.itemConfigurationInformation.CustomizationFormText = "itemConfigurationInformation";
            this.itemConfigurationInformation.Location = new System.Drawing.Point(0, 264);
            this.itemConfigurationInformation.Name = "itemConfigurationInformation";
            this.itemConfigurationInformation.Size = new System.Drawing.Size(568, 168);
            this.itemConfigurationInformation.TextSize = new System.Drawing.Size(0, 0);
            this.itemConfigurationInformation.TextVisible = false;
            // 
            // WebAppServiceMainCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "WebAppServiceMainCtrl";
            this.Size = new System.Drawing.Size(568, 472);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.groupConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWebSiteAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemWebSiteAddressValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIntegrationServiceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIntegrationServiceAddressValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkIntegrationServiceConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkWebSiteConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServiceInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemConfigurationInformation)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private CommonModules.WindowServiceManager.WindowServiceManagerCtrl windowServiceManagerCtrl1;
        private DevExpress.XtraLayout.LayoutControlItem itemServiceInformation;
        private System.Windows.Forms.LinkLabel linkLabelWebSiteConfiguration;
        private DevExpress.XtraEditors.LabelControl lblWebSiteAddress;
        private DevExpress.XtraEditors.LabelControl lblWebSiteAddressValue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GroupControl groupConfiguration;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem itemWebSiteAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemWebSiteAddressValue;
        private DevExpress.XtraLayout.LayoutControlItem itemConfigurationInformation;
        private System.Windows.Forms.LinkLabel linkLabelIntegrationServiceConfiguration;
        private DevExpress.XtraEditors.LabelControl lblIntegrationServiceAddressValue;
        private DevExpress.XtraEditors.LabelControl lblIntegrationServiceAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemIntegrationServiceAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemIntegrationServiceAddressValue;
        private DevExpress.XtraLayout.LayoutControlItem itemLinkIntegrationServiceConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem itemLinkWebSiteConfiguration;
    }
}
