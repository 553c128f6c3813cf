namespace NorlaLix.Presentation.Views.Modules.VirtualControllerService
{
    partial class VirtualControllerServiceMainCtrl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private NorlaLix.Presentation.Views.CommonModules.WindowServiceManager.WindowServiceManagerCtrl windowServiceManagerCtrl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        
        private System.Windows.Forms.LinkLabel linkLabelConfiguration;
        private DevExpress.XtraEditors.LabelControl lblServiceAddress;
        private DevExpress.XtraEditors.LabelControl labelWCFconnectionPath;

        private DevExpress.XtraEditors.GroupControl groupBoxConfiguration;

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        private DevExpress.XtraEditors.LabelControl lblLicenceServiceAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemLicenceServiceAddress;
        private DevExpress.XtraEditors.LabelControl lblLicenceServiceAddressValue;
        private DevExpress.XtraLayout.LayoutControlItem itemLicenceServiceAddressValue;
        private System.Windows.Forms.LinkLabel linkLabelLicenceServiceConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem itemLinkLicenseServiceConfiguration;
        private DevExpress.XtraGrid.GridControl gridControlVirtualController;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVirtualControllers;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnButton;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit;
        private DevExpress.XtraEditors.LabelControl lblListVirtualControllers;
        private DevExpress.XtraLayout.LayoutControlItem itemListOfVirtualControllers;
        private DevExpress.XtraEditors.LabelControl lblSelectedSecurityLevel;
        private DevExpress.XtraEditors.LabelControl lblSecurityMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.LinkLabel linkLabelVirtualControllerSecurityModeConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedGroup;
        private DevExpress.XtraLayout.LayoutControlGroup groupBasicConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdvancedSettings;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupServiceAdvancedCommunicationSettings;

        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemServerUniqueName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LabelControl lblServerNATSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit txtUniqueID;
        private DevExpress.XtraLayout.LayoutControlItem itemServerUniqueID;
        private DevExpress.XtraEditors.SimpleButton btnCopyUniqueId;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnCopyUniqueId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtNATDeviceAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemNATDeviceAddress;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lblUniqueIDInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private System.Windows.Forms.LinkLabel linkLabelAdditionalIdentificationDataConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualControllerServiceMainCtrl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupBoxConfiguration = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.linkLabelAdditionalIdentificationDataConfiguration = new System.Windows.Forms.LinkLabel();
            this.lblUniqueIDInformation = new DevExpress.XtraEditors.LabelControl();
            this.lblServerNATSettings = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelVirtualControllerSecurityModeConfiguration = new System.Windows.Forms.LinkLabel();
            this.gridControlVirtualController = new DevExpress.XtraGrid.GridControl();
            this.gridViewVirtualControllers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.linkLabelLicenceServiceConfiguration = new System.Windows.Forms.LinkLabel();
            this.lblLicenceServiceAddressValue = new DevExpress.XtraEditors.LabelControl();
            this.lblLicenceServiceAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblServiceAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelWCFconnectionPath = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelConfiguration = new System.Windows.Forms.LinkLabel();
            this.lblListVirtualControllers = new DevExpress.XtraEditors.LabelControl();
            this.lblSelectedSecurityLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblSecurityMode = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtUniqueID = new DevExpress.XtraEditors.TextEdit();
            this.btnCopyUniqueId = new DevExpress.XtraEditors.SimpleButton();
            this.txtNATDeviceAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.groupServiceAdvancedCommunicationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemServerUniqueName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemServerUniqueID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnCopyUniqueId = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemNATDeviceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupBasicConfiguration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLicenceServiceAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLicenceServiceAddressValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLinkLicenseServiceConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemListOfVirtualControllers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.windowServiceManagerCtrl1 = new NorlaLix.Presentation.Views.CommonModules.WindowServiceManager.WindowServiceManagerCtrl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxConfiguration)).BeginInit();
            this.groupBoxConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVirtualController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVirtualControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUniqueID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNATDeviceAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupServiceAdvancedCommunicationSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerUniqueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerUniqueID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnCopyUniqueId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNATDeviceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicenceServiceAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicenceServiceAddressValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkLicenseServiceConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListOfVirtualControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupBoxConfiguration);
            this.layoutControl1.Controls.Add(this.windowServiceManagerCtrl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(588, 616);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupBoxConfiguration
            // 
            this.groupBoxConfiguration.Controls.Add(this.layoutControl2);
            this.groupBoxConfiguration.Location = new System.Drawing.Point(2, 266);
            this.groupBoxConfiguration.Name = "groupBoxConfiguration";
            this.groupBoxConfiguration.Padding = new System.Windows.Forms.Padding(2);
            this.groupBoxConfiguration.Size = new System.Drawing.Size(584, 348);
            this.groupBoxConfiguration.TabIndex = 12;
            this.groupBoxConfiguration.Text = "Configuration informations:";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.linkLabelAdditionalIdentificationDataConfiguration);
            this.layoutControl2.Controls.Add(this.lblUniqueIDInformation);
            this.layoutControl2.Controls.Add(this.lblServerNATSettings);
            this.layoutControl2.Controls.Add(this.linkLabelVirtualControllerSecurityModeConfiguration);
            this.layoutControl2.Controls.Add(this.gridControlVirtualController);
            this.layoutControl2.Controls.Add(this.linkLabelLicenceServiceConfiguration);
            this.layoutControl2.Controls.Add(this.lblLicenceServiceAddressValue);
            this.layoutControl2.Controls.Add(this.lblLicenceServiceAddress);
            this.layoutControl2.Controls.Add(this.lblServiceAddress);
            this.layoutControl2.Controls.Add(this.labelWCFconnectionPath);
            this.layoutControl2.Controls.Add(this.linkLabelConfiguration);
            this.layoutControl2.Controls.Add(this.lblListVirtualControllers);
            this.layoutControl2.Controls.Add(this.lblSelectedSecurityLevel);
            this.layoutControl2.Controls.Add(this.lblSecurityMode);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtUniqueID);
            this.layoutControl2.Controls.Add(this.btnCopyUniqueId);
            this.layoutControl2.Controls.Add(this.txtNATDeviceAddress);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(4, 25);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(576, 319);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // linkLabelAdditionalIdentificationDataConfiguration
            // 
            this.linkLabelAdditionalIdentificationDataConfiguration.Location = new System.Drawing.Point(17, 182);
            this.linkLabelAdditionalIdentificationDataConfiguration.Name = "linkLabelAdditionalIdentificationDataConfiguration";
            this.linkLabelAdditionalIdentificationDataConfiguration.Size = new System.Drawing.Size(542, 20);
            this.linkLabelAdditionalIdentificationDataConfiguration.TabIndex = 18;
            this.linkLabelAdditionalIdentificationDataConfiguration.TabStop = true;
            this.linkLabelAdditionalIdentificationDataConfiguration.Text = "Configuration";
            this.linkLabelAdditionalIdentificationDataConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelAdditionalIdentificationDataConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelAdditionalIdentificationDataConfiguration_LinkClicked);
            // 
            // lblUniqueIDInformation
            // 
            this.lblUniqueIDInformation.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Italic);
            this.lblUniqueIDInformation.Appearance.Options.UseFont = true;
            this.lblUniqueIDInformation.Appearance.Options.UseTextOptions = true;
            this.lblUniqueIDInformation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblUniqueIDInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUniqueIDInformation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblUniqueIDInformation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblUniqueIDInformation.ImageOptions.SvgImage")));
            this.lblUniqueIDInformation.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblUniqueIDInformation.Location = new System.Drawing.Point(17, 158);
            this.lblUniqueIDInformation.Name = "lblUniqueIDInformation";
            this.lblUniqueIDInformation.Size = new System.Drawing.Size(542, 20);
            this.lblUniqueIDInformation.StyleController = this.layoutControl2;
            this.lblUniqueIDInformation.TabIndex = 33;
            this.lblUniqueIDInformation.Text = "Set this field if Communication Server is over a NAT";
            // 
            // lblServerNATSettings
            // 
            this.lblServerNATSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.lblServerNATSettings.Appearance.Options.UseFont = true;
            this.lblServerNATSettings.Location = new System.Drawing.Point(17, 81);
            this.lblServerNATSettings.Name = "lblServerNATSettings";
            this.lblServerNATSettings.Size = new System.Drawing.Size(542, 25);
            this.lblServerNATSettings.StyleController = this.layoutControl2;
            this.lblServerNATSettings.TabIndex = 29;
            this.lblServerNATSettings.Text = "NAT Settings (optional)";
            // 
            // linkLabelVirtualControllerSecurityModeConfiguration
            // 
            this.linkLabelVirtualControllerSecurityModeConfiguration.Location = new System.Drawing.Point(11, 222);
            this.linkLabelVirtualControllerSecurityModeConfiguration.Name = "linkLabelVirtualControllerSecurityModeConfiguration";
            this.linkLabelVirtualControllerSecurityModeConfiguration.Size = new System.Drawing.Size(554, 20);
            this.linkLabelVirtualControllerSecurityModeConfiguration.TabIndex = 21;
            this.linkLabelVirtualControllerSecurityModeConfiguration.TabStop = true;
            this.linkLabelVirtualControllerSecurityModeConfiguration.Text = "Configuration";
            this.linkLabelVirtualControllerSecurityModeConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelVirtualControllerSecurityModeConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelVirtualControllerSecurityModeConfiguration_LinkClicked);
            // 
            // gridControlVirtualController
            // 
            this.gridControlVirtualController.Location = new System.Drawing.Point(11, 275);
            this.gridControlVirtualController.MainView = this.gridViewVirtualControllers;
            this.gridControlVirtualController.Name = "gridControlVirtualController";
            this.gridControlVirtualController.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit});
            this.gridControlVirtualController.Size = new System.Drawing.Size(554, 33);
            this.gridControlVirtualController.TabIndex = 20;
            this.gridControlVirtualController.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVirtualControllers});
            // 
            // gridViewVirtualControllers
            // 
            this.gridViewVirtualControllers.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(156)))), ((int)(((byte)(232)))));
            this.gridViewVirtualControllers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnName,
            this.ColumnButton});
            this.gridViewVirtualControllers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewVirtualControllers.GridControl = this.gridControlVirtualController;
            this.gridViewVirtualControllers.Name = "gridViewVirtualControllers";
            this.gridViewVirtualControllers.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVirtualControllers.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVirtualControllers.OptionsView.ShowGroupPanel = false;
            this.gridViewVirtualControllers.OptionsView.ShowIndicator = false;
            // 
            // ColumnName
            // 
            this.ColumnName.Caption = "Name";
            this.ColumnName.FieldName = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.OptionsColumn.AllowEdit = false;
            this.ColumnName.OptionsColumn.AllowFocus = false;
            this.ColumnName.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.ColumnName.Visible = true;
            this.ColumnName.VisibleIndex = 0;
            this.ColumnName.Width = 400;
            // 
            // ColumnButton
            // 
            this.ColumnButton.AppearanceCell.Options.UseTextOptions = true;
            this.ColumnButton.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColumnButton.ColumnEdit = this.repositoryItemHyperLinkEdit;
            this.ColumnButton.Name = "ColumnButton";
            this.ColumnButton.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.ColumnButton.OptionsColumn.ShowCaption = false;
            this.ColumnButton.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ColumnButton.Visible = true;
            this.ColumnButton.VisibleIndex = 1;
            this.ColumnButton.Width = 170;
            // 
            // repositoryItemHyperLinkEdit
            // 
            this.repositoryItemHyperLinkEdit.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.repositoryItemHyperLinkEdit.Appearance.Options.UseForeColor = true;
            this.repositoryItemHyperLinkEdit.AutoHeight = false;
            this.repositoryItemHyperLinkEdit.Caption = "Configure";
            this.repositoryItemHyperLinkEdit.LinkColor = System.Drawing.Color.Blue;
            this.repositoryItemHyperLinkEdit.Name = "repositoryItemHyperLinkEdit";
            this.repositoryItemHyperLinkEdit.NullText = "Configure";
            this.repositoryItemHyperLinkEdit.SingleClick = true;
            this.repositoryItemHyperLinkEdit.StartKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.repositoryItemHyperLinkEdit.StartLinkOnClickingEmptySpace = false;
            // 
            // linkLabelLicenceServiceConfiguration
            // 
            this.linkLabelLicenceServiceConfiguration.Location = new System.Drawing.Point(11, 148);
            this.linkLabelLicenceServiceConfiguration.Name = "linkLabelLicenceServiceConfiguration";
            this.linkLabelLicenceServiceConfiguration.Size = new System.Drawing.Size(554, 20);
            this.linkLabelLicenceServiceConfiguration.TabIndex = 19;
            this.linkLabelLicenceServiceConfiguration.TabStop = true;
            this.linkLabelLicenceServiceConfiguration.Text = "Configuration";
            this.linkLabelLicenceServiceConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelLicenceServiceConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelLicenseServiceConfigurationLinkClicked);
            // 
            // lblLicenceServiceAddressValue
            // 
            this.lblLicenceServiceAddressValue.Location = new System.Drawing.Point(11, 131);
            this.lblLicenceServiceAddressValue.Name = "lblLicenceServiceAddressValue";
            this.lblLicenceServiceAddressValue.Size = new System.Drawing.Size(554, 13);
            this.lblLicenceServiceAddressValue.StyleController = this.layoutControl2;
            this.lblLicenceServiceAddressValue.TabIndex = 13;
            // 
            // lblLicenceServiceAddress
            // 
            this.lblLicenceServiceAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLicenceServiceAddress.Appearance.Options.UseFont = true;
            this.lblLicenceServiceAddress.Location = new System.Drawing.Point(11, 102);
            this.lblLicenceServiceAddress.Name = "lblLicenceServiceAddress";
            this.lblLicenceServiceAddress.Size = new System.Drawing.Size(229, 25);
            this.lblLicenceServiceAddress.StyleController = this.layoutControl2;
            this.lblLicenceServiceAddress.TabIndex = 12;
            this.lblLicenceServiceAddress.Text = "Licence Service address:";
            // 
            // lblServiceAddress
            // 
            this.lblServiceAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblServiceAddress.Appearance.Options.UseFont = true;
            this.lblServiceAddress.Location = new System.Drawing.Point(11, 32);
            this.lblServiceAddress.Name = "lblServiceAddress";
            this.lblServiceAddress.Size = new System.Drawing.Size(227, 25);
            this.lblServiceAddress.StyleController = this.layoutControl2;
            this.lblServiceAddress.TabIndex = 10;
            this.lblServiceAddress.Text = "Address of WCF service:";
            // 
            // labelWCFconnectionPath
            // 
            this.labelWCFconnectionPath.Appearance.Options.UseTextOptions = true;
            this.labelWCFconnectionPath.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelWCFconnectionPath.Location = new System.Drawing.Point(11, 61);
            this.labelWCFconnectionPath.Name = "labelWCFconnectionPath";
            this.labelWCFconnectionPath.Size = new System.Drawing.Size(32, 13);
            this.labelWCFconnectionPath.StyleController = this.layoutControl2;
            this.labelWCFconnectionPath.TabIndex = 11;
            this.labelWCFconnectionPath.Text = "(none)";
            // 
            // linkLabelConfiguration
            // 
            this.linkLabelConfiguration.Location = new System.Drawing.Point(11, 78);
            this.linkLabelConfiguration.Name = "linkLabelConfiguration";
            this.linkLabelConfiguration.Size = new System.Drawing.Size(554, 20);
            this.linkLabelConfiguration.TabIndex = 5;
            this.linkLabelConfiguration.TabStop = true;
            this.linkLabelConfiguration.Text = "Configuraton";
            this.linkLabelConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelConfigurationLinkClicked);
            // 
            // lblListVirtualControllers
            // 
            this.lblListVirtualControllers.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblListVirtualControllers.Appearance.Options.UseFont = true;
            this.lblListVirtualControllers.Location = new System.Drawing.Point(11, 246);
            this.lblListVirtualControllers.Name = "lblListVirtualControllers";
            this.lblListVirtualControllers.Size = new System.Drawing.Size(238, 25);
            this.lblListVirtualControllers.StyleController = this.layoutControl2;
            this.lblListVirtualControllers.TabIndex = 12;
            this.lblListVirtualControllers.Text = "List of Virtual Controllers:";
            // 
            // lblSelectedSecurityLevel
            // 
            this.lblSelectedSecurityLevel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSelectedSecurityLevel.Appearance.Options.UseFont = true;
            this.lblSelectedSecurityLevel.Location = new System.Drawing.Point(13, 203);
            this.lblSelectedSecurityLevel.Name = "lblSelectedSecurityLevel";
            this.lblSelectedSecurityLevel.Size = new System.Drawing.Size(32, 13);
            this.lblSelectedSecurityLevel.StyleController = this.layoutControl2;
            this.lblSelectedSecurityLevel.TabIndex = 16;
            this.lblSelectedSecurityLevel.Text = "(none)";
            // 
            // lblSecurityMode
            // 
            this.lblSecurityMode.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSecurityMode.Appearance.Options.UseFont = true;
            this.lblSecurityMode.Location = new System.Drawing.Point(11, 172);
            this.lblSecurityMode.Name = "lblSecurityMode";
            this.lblSecurityMode.Size = new System.Drawing.Size(132, 25);
            this.lblSecurityMode.StyleController = this.layoutControl2;
            this.lblSecurityMode.TabIndex = 15;
            this.lblSecurityMode.Text = "Security Mode";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(129, 59);
            this.txtName.Name = "txtName";
            this.txtName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(247, 18);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 28;
            // 
            // txtUniqueID
            // 
            this.txtUniqueID.Location = new System.Drawing.Point(129, 110);
            this.txtUniqueID.Name = "txtUniqueID";
            this.txtUniqueID.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtUniqueID.Properties.Appearance.Options.UseBackColor = true;
            this.txtUniqueID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtUniqueID.Properties.ReadOnly = true;
            this.txtUniqueID.Size = new System.Drawing.Size(247, 18);
            this.txtUniqueID.StyleController = this.layoutControl2;
            this.txtUniqueID.TabIndex = 30;
            this.txtUniqueID.EditValueChanged += new System.EventHandler(this.TxtUniqueID_EditValueChanged);
            // 
            // btnCopyUniqueId
            // 
            this.btnCopyUniqueId.Enabled = false;
            this.btnCopyUniqueId.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCopyUniqueId.ImageOptions.SvgImage")));
            this.btnCopyUniqueId.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCopyUniqueId.Location = new System.Drawing.Point(380, 110);
            this.btnCopyUniqueId.Name = "btnCopyUniqueId";
            this.btnCopyUniqueId.Size = new System.Drawing.Size(76, 22);
            this.btnCopyUniqueId.StyleController = this.layoutControl2;
            this.btnCopyUniqueId.TabIndex = 31;
            this.btnCopyUniqueId.Text = "Copy";
            // 
            // txtNATDeviceAddress
            // 
            this.txtNATDeviceAddress.Location = new System.Drawing.Point(129, 136);
            this.txtNATDeviceAddress.Name = "txtNATDeviceAddress";
            this.txtNATDeviceAddress.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNATDeviceAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtNATDeviceAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtNATDeviceAddress.Properties.ReadOnly = true;
            this.txtNATDeviceAddress.Size = new System.Drawing.Size(247, 18);
            this.txtNATDeviceAddress.StyleController = this.layoutControl2;
            this.txtNATDeviceAddress.TabIndex = 32;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedGroup});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(576, 319);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // tabbedGroup
            // 
            this.tabbedGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedGroup.Name = "tabbedGroup";
            this.tabbedGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.tabbedGroup.SelectedTabPage = this.groupBasicConfiguration;
            this.tabbedGroup.Size = new System.Drawing.Size(572, 315);
            this.tabbedGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupBasicConfiguration,
            this.groupAdvancedSettings});
            // 
            // groupAdvancedSettings
            // 
            this.groupAdvancedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.emptySpaceItem4});
            this.groupAdvancedSettings.Location = new System.Drawing.Point(0, 0);
            this.groupAdvancedSettings.Name = "groupAdvancedSettings";
            this.groupAdvancedSettings.Size = new System.Drawing.Size(558, 280);
            this.groupAdvancedSettings.Text = "Advanced";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.tabbedControlGroup1.SelectedTabPage = this.groupServiceAdvancedCommunicationSettings;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(558, 180);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupServiceAdvancedCommunicationSettings});
            // 
            // groupServiceAdvancedCommunicationSettings
            // 
            this.groupServiceAdvancedCommunicationSettings.CustomizationFormText = "Service Communication Settings";
            this.groupServiceAdvancedCommunicationSettings.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupServiceAdvancedCommunicationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemServerUniqueName,
            this.emptySpaceItem1,
            this.layoutControlItem16,
            this.itemServerUniqueID,
            this.itemBtnCopyUniqueId,
            this.emptySpaceItem2,
            this.itemNATDeviceAddress,
            this.emptySpaceItem3,
            this.layoutControlItem18,
            this.layoutControlItem19});
            this.groupServiceAdvancedCommunicationSettings.Location = new System.Drawing.Point(0, 0);
            this.groupServiceAdvancedCommunicationSettings.Name = "groupServiceAdvancedCommunicationSettings";
            this.groupServiceAdvancedCommunicationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.groupServiceAdvancedCommunicationSettings.Size = new System.Drawing.Size(546, 147);
            this.groupServiceAdvancedCommunicationSettings.Text = "Virtual Controller Service Settings";
            // 
            // itemServerUniqueName
            // 
            this.itemServerUniqueName.Control = this.txtName;
            this.itemServerUniqueName.Location = new System.Drawing.Point(0, 0);
            this.itemServerUniqueName.Name = "itemServerUniqueName";
            this.itemServerUniqueName.Size = new System.Drawing.Size(363, 22);
            this.itemServerUniqueName.Text = "Unique name:";
            this.itemServerUniqueName.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(363, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(183, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblServerNATSettings;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(546, 29);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // itemServerUniqueID
            // 
            this.itemServerUniqueID.Control = this.txtUniqueID;
            this.itemServerUniqueID.Location = new System.Drawing.Point(0, 51);
            this.itemServerUniqueID.Name = "itemServerUniqueID";
            this.itemServerUniqueID.Size = new System.Drawing.Size(363, 26);
            this.itemServerUniqueID.Text = "Unique ID:";
            this.itemServerUniqueID.TextSize = new System.Drawing.Size(100, 13);
            // 
            // itemBtnCopyUniqueId
            // 
            this.itemBtnCopyUniqueId.Control = this.btnCopyUniqueId;
            this.itemBtnCopyUniqueId.Location = new System.Drawing.Point(363, 51);
            this.itemBtnCopyUniqueId.Name = "itemBtnCopyUniqueId";
            this.itemBtnCopyUniqueId.Size = new System.Drawing.Size(80, 26);
            this.itemBtnCopyUniqueId.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnCopyUniqueId.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(443, 51);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(103, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemNATDeviceAddress
            // 
            this.itemNATDeviceAddress.Control = this.txtNATDeviceAddress;
            this.itemNATDeviceAddress.Location = new System.Drawing.Point(0, 77);
            this.itemNATDeviceAddress.Name = "itemNATDeviceAddress";
            this.itemNATDeviceAddress.Size = new System.Drawing.Size(363, 22);
            this.itemNATDeviceAddress.Text = "NAT Device address:";
            this.itemNATDeviceAddress.TextSize = new System.Drawing.Size(100, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(363, 77);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(183, 22);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lblUniqueIDInformation;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(546, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.linkLabelAdditionalIdentificationDataConfiguration;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(546, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 180);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(558, 100);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupBasicConfiguration
            // 
            this.groupBasicConfiguration.CustomizationFormText = "Basic Configuration";
            this.groupBasicConfiguration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.itemLicenceServiceAddress,
            this.itemLicenceServiceAddressValue,
            this.itemLinkLicenseServiceConfiguration,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.itemListOfVirtualControllers,
            this.layoutControlItem3,
            this.layoutControlItem6});
            this.groupBasicConfiguration.Location = new System.Drawing.Point(0, 0);
            this.groupBasicConfiguration.Name = "groupBasicConfiguration";
            this.groupBasicConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupBasicConfiguration.Size = new System.Drawing.Size(558, 280);
            this.groupBasicConfiguration.Text = "Basic Configuration";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblServiceAddress;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(558, 29);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelWCFconnectionPath;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(558, 17);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.linkLabelConfiguration;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(558, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // itemLicenceServiceAddress
            // 
            this.itemLicenceServiceAddress.Control = this.lblLicenceServiceAddress;
            this.itemLicenceServiceAddress.CustomizationFormText = "itemLicenceServiceAddress";
            this.itemLicenceServiceAddress.Location = new System.Drawing.Point(0, 70);
            this.itemLicenceServiceAddress.Name = "itemLicenceServiceAddress";
            this.itemLicenceServiceAddress.Size = new System.Drawing.Size(558, 29);
            this.itemLicenceServiceAddress.TextSize = new System.Drawing.Size(0, 0);
            this.itemLicenceServiceAddress.TextVisible = false;
            // 
            // itemLicenceServiceAddressValue
            // 
            this.itemLicenceServiceAddressValue.Control = this.lblLicenceServiceAddressValue;
            this.itemLicenceServiceAddressValue.CustomizationFormText = "itemLicenceServiceAddressValue";
            this.itemLicenceServiceAddressValue.Location = new System.Drawing.Point(0, 99);
            this.itemLicenceServiceAddressValue.Name = "itemLicenceServiceAddressValue";
            this.itemLicenceServiceAddressValue.Size = new System.Drawing.Size(558, 17);
            this.itemLicenceServiceAddressValue.TextSize = new System.Drawing.Size(0, 0);
            this.itemLicenceServiceAddressValue.TextVisible = false;
            // 
            // itemLinkLicenseServiceConfiguration
            // 
            this.itemLinkLicenseServiceConfiguration.Control = this.linkLabelLicenceServiceConfiguration;
            this.itemLinkLicenseServiceConfiguration.ControlAlignment = System.Drawing.ContentAlignment.TopRight;
            this.itemLinkLicenseServiceConfiguration.CustomizationFormText = "itemLinkLicenseServiceConfiguration";
            this.itemLinkLicenseServiceConfiguration.Location = new System.Drawing.Point(0, 116);
            this.itemLinkLicenseServiceConfiguration.Name = "itemLinkLicenseServiceConfiguration";
            this.itemLinkLicenseServiceConfiguration.Size = new System.Drawing.Size(558, 24);
            this.itemLinkLicenseServiceConfiguration.TextSize = new System.Drawing.Size(0, 0);
            this.itemLinkLicenseServiceConfiguration.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblSecurityMode;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(558, 29);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblSelectedSecurityLevel;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem11.Size = new System.Drawing.Size(558, 21);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // itemListOfVirtualControllers
            // 
            this.itemListOfVirtualControllers.Control = this.lblListVirtualControllers;
            this.itemListOfVirtualControllers.CustomizationFormText = "itemLicenceServiceAddress";
            this.itemListOfVirtualControllers.Location = new System.Drawing.Point(0, 214);
            this.itemListOfVirtualControllers.Name = "itemListOfVirtualControllers";
            this.itemListOfVirtualControllers.Size = new System.Drawing.Size(558, 29);
            this.itemListOfVirtualControllers.Text = "itemLicenceServiceAddress";
            this.itemListOfVirtualControllers.TextSize = new System.Drawing.Size(0, 0);
            this.itemListOfVirtualControllers.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlVirtualController;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(558, 37);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.linkLabelVirtualControllerSecurityModeConfiguration;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(558, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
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
            this.windowServiceManagerCtrl1.Size = new System.Drawing.Size(584, 260);
            this.windowServiceManagerCtrl1.TabIndex = 4;
            this.windowServiceManagerCtrl1.WindowsServiceStartNameLocalSystem = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(588, 616);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.windowServiceManagerCtrl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 264);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(344, 264);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(588, 264);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.groupBoxConfiguration;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(588, 352);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // VirtualControllerServiceMainCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "VirtualControllerServiceMainCtrl";
            this.Size = new System.Drawing.Size(588, 616);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxConfiguration)).EndInit();
            this.groupBoxConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVirtualController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVirtualControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUniqueID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNATDeviceAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvancedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupServiceAdvancedCommunicationSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerUniqueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemServerUniqueID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBtnCopyUniqueId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNATDeviceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBasicConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicenceServiceAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLicenceServiceAddressValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLinkLicenseServiceConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemListOfVirtualControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
