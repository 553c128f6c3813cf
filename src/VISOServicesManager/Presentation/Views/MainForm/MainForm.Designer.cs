namespace VISOServicesManager.Presentation.Views.MainForm
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame1 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame3 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame2 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame4 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame5 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame6 = new DevExpress.XtraEditors.TileItemFrame();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.windowsUIView1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView(this.components);
            this.tileContainer1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer(this.components);
            this.tileDataSourceConfiguration = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.documentDatabaseConnection = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.tileCommunicationService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.documentCommunicationService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.tileIntegrationService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.documentIntegrationService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.tileVirtualController = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.documentVirtualController = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.LanguageCtrlTile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.LanguageControlFlyout = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Flyout(this.components);
            this.LanguageCtrlDocument = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.tileLicenseService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.documentLicenceService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.tileWebAppService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.documentWebAppService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.page1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page(this.components);
            this.page2 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page(this.components);
            this.page3 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page(this.components);
            this.page4 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page(this.components);
            this.pageVirtualControllerService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page(this.components);
            this.page5 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page(this.components);
            this.pageWebAppService = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.linkLabel2DrataraWebside = new System.Windows.Forms.LinkLabel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileDataSourceConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDatabaseConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileCommunicationService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentCommunicationService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileIntegrationService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentIntegrationService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileVirtualController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentVirtualController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageCtrlTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageControlFlyout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageCtrlDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileLicenseService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLicenceService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileWebAppService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentWebAppService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.page1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.page2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.page3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.page4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageVirtualControllerService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.page5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageWebAppService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager1.View = this.windowsUIView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.windowsUIView1});
            // 
            // windowsUIView1
            // 
            this.windowsUIView1.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.windowsUIView1.Appearance.Options.UseForeColor = true;
            this.windowsUIView1.AppearanceActionsBar.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.windowsUIView1.AppearanceActionsBar.Options.UseForeColor = true;
            this.windowsUIView1.AppearanceActionsBarButton.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.windowsUIView1.AppearanceActionsBarButton.Options.UseForeColor = true;
            this.windowsUIView1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.windowsUIView1.AppearanceCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.windowsUIView1.AppearanceCaption.Options.UseFont = true;
            this.windowsUIView1.AppearanceCaption.Options.UseForeColor = true;
            this.windowsUIView1.AppearanceSplashScreen.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.windowsUIView1.AppearanceSplashScreen.Options.UseForeColor = true;
            this.windowsUIView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("windowsUIView1.BackgroundImage")));
            this.windowsUIView1.BackgroundImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.windowsUIView1.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
            this.tileContainer1,
            this.page1,
            this.page2,
            this.page3,
            this.page4,
            this.LanguageControlFlyout,
            this.pageVirtualControllerService,
            this.page5,
            this.pageWebAppService});
            this.windowsUIView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentDatabaseConnection,
            this.documentIntegrationService,
            this.documentCommunicationService,
            this.documentLicenceService,
            this.LanguageCtrlDocument,
            this.documentVirtualController,
            this.documentWebAppService});
            this.windowsUIView1.FlyoutProperties.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.windowsUIView1.FlyoutProperties.Appearance.Options.UseForeColor = true;
            this.windowsUIView1.FlyoutProperties.AppearanceButtons.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.windowsUIView1.FlyoutProperties.AppearanceButtons.Options.UseForeColor = true;
            this.windowsUIView1.FlyoutProperties.AppearanceCaption.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.windowsUIView1.FlyoutProperties.AppearanceCaption.Options.UseForeColor = true;
            this.windowsUIView1.LoadingIndicatorProperties.Caption = "";
            this.windowsUIView1.SplashScreenProperties.Caption = "";
            this.windowsUIView1.SplashScreenProperties.ShowLoadingDescription = false;
            this.windowsUIView1.TileContainerProperties.ColumnCount = 3;
            this.windowsUIView1.TileContainerProperties.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.windowsUIView1.TileContainerProperties.RowCount = 2;
            this.windowsUIView1.TileContainerProperties.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            this.windowsUIView1.TileProperties.RowCount = 2;
            this.windowsUIView1.Tiles.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.tileDataSourceConfiguration,
            this.tileIntegrationService,
            this.tileCommunicationService,
            this.tileLicenseService,
            this.LanguageCtrlTile,
            this.tileVirtualController,
            this.tileWebAppService});
            this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.False;
            this.windowsUIView1.ContentContainerActivated += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventHandler(this.WindowsUiView1ContentContainerActivated);
            this.windowsUIView1.NavigatedTo += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.NavigationEventHandler(this.WindowsUiView1NavigatedTo);
            // 
            // tileContainer1
            // 
            this.tileContainer1.ButtonInterval = 0;
            this.tileContainer1.Caption = "";
            this.tileContainer1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.tileDataSourceConfiguration,
            this.tileCommunicationService,
            this.tileIntegrationService,
            this.tileVirtualController,
            this.LanguageCtrlTile,
            this.tileLicenseService,
            this.tileWebAppService});
            this.tileContainer1.Name = "tileContainer1";
            this.tileContainer1.Properties.AllowDrag = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.AllowGroupHighlighting = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.AllowItemHover = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.AllowSelectedItem = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.DestroyOnRemovingChildren = DevExpress.Utils.DefaultBoolean.True;
            this.tileContainer1.Properties.HeaderOffset = new System.Nullable<int>(0);
            this.tileContainer1.Properties.HorizontalContentAlignment = new System.Nullable<DevExpress.Utils.HorzAlignment>(DevExpress.Utils.HorzAlignment.Center);
            this.tileContainer1.Properties.ShowGroupText = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Properties.ShowText = DevExpress.Utils.DefaultBoolean.False;
            this.tileContainer1.Subtitle = "";
            // 
            // tileDataSourceConfiguration
            // 
            this.tileDataSourceConfiguration.Document = this.documentDatabaseConnection;
            tileItemElement1.AnimateTransition = DevExpress.Utils.DefaultBoolean.False;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.Text = "Data base connection";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement2.ImageOptions.Image = global::NorlaLix.Properties.Resources.V145S_180x180;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement2.Text = "";
            tileItemFrame1.AnimateBackgroundImage = false;
            tileItemFrame1.AnimateImage = false;
            tileItemFrame1.AnimateText = false;
            tileItemFrame1.Appearance.BorderColor = System.Drawing.Color.Black;
            tileItemFrame1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tileItemFrame1.Appearance.ForeColor = System.Drawing.Color.White;
            tileItemFrame1.Appearance.Options.UseBorderColor = true;
            tileItemFrame1.Appearance.Options.UseFont = true;
            tileItemFrame1.Appearance.Options.UseForeColor = true;
            tileItemFrame1.Elements.Add(tileItemElement1);
            tileItemFrame1.Elements.Add(tileItemElement2);
            this.tileDataSourceConfiguration.Frames.Add(tileItemFrame1);
            this.tileDataSourceConfiguration.Name = "tileDataSourceConfiguration";
            this.tileDataSourceConfiguration.Properties.AllowCheck = DevExpress.Utils.DefaultBoolean.False;
            this.tileDataSourceConfiguration.Properties.BackgroundImageAlignment = new System.Nullable<DevExpress.XtraEditors.TileItemContentAlignment>(DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter);
            this.tileDataSourceConfiguration.Properties.BackgroundImageScaleMode = new System.Nullable<DevExpress.XtraEditors.TileItemImageScaleMode>(DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside);
            this.tileDataSourceConfiguration.Properties.ContentAnimation = new System.Nullable<DevExpress.XtraEditors.TileItemContentAnimationType>(DevExpress.XtraEditors.TileItemContentAnimationType.Push);
            this.tileDataSourceConfiguration.Properties.ItemSize = new System.Nullable<DevExpress.XtraEditors.TileItemSize>(DevExpress.XtraEditors.TileItemSize.Wide);
            // 
            // documentDatabaseConnection
            // 
            this.documentDatabaseConnection.Caption = "Data base connection ";
            this.documentDatabaseConnection.ControlName = "document1DBConnection";
            this.documentDatabaseConnection.Footer = "";
            this.documentDatabaseConnection.Header = "";
            // 
            // tileCommunicationService
            // 
            this.tileCommunicationService.Document = this.documentCommunicationService;
            tileItemElement3.Text = "Communication service";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileCommunicationService.Elements.Add(tileItemElement3);
            tileItemElement4.AnimateTransition = DevExpress.Utils.DefaultBoolean.False;
            tileItemElement4.Text = "Communication service";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement5.ImageOptions.Image = global::NorlaLix.Properties.Resources.v146_180c;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement5.Text = "";
            tileItemFrame3.AnimateBackgroundImage = false;
            tileItemFrame3.AnimateImage = false;
            tileItemFrame3.AnimateText = false;
            tileItemFrame3.Appearance.BorderColor = System.Drawing.Color.Black;
            tileItemFrame3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tileItemFrame3.Appearance.ForeColor = System.Drawing.Color.White;
            tileItemFrame3.Appearance.Options.UseBorderColor = true;
            tileItemFrame3.Appearance.Options.UseFont = true;
            tileItemFrame3.Appearance.Options.UseForeColor = true;
            tileItemFrame3.Elements.Add(tileItemElement4);
            tileItemFrame3.Elements.Add(tileItemElement5);
            this.tileCommunicationService.Frames.Add(tileItemFrame3);
            this.tileContainer1.SetID(this.tileCommunicationService, 3);
            this.tileCommunicationService.Name = "tileCommunicationService";
            this.tileCommunicationService.Properties.AllowCheck = DevExpress.Utils.DefaultBoolean.False;
            this.tileCommunicationService.Properties.ContentAnimation = new System.Nullable<DevExpress.XtraEditors.TileItemContentAnimationType>(DevExpress.XtraEditors.TileItemContentAnimationType.Push);
            this.tileCommunicationService.Properties.ItemSize = new System.Nullable<DevExpress.XtraEditors.TileItemSize>(DevExpress.XtraEditors.TileItemSize.Wide);
            // 
            // documentCommunicationService
            // 
            this.documentCommunicationService.ActionCaption = "";
            this.documentCommunicationService.Caption = "Communication service";
            this.documentCommunicationService.ControlName = "document3CommunicationService";
            this.documentCommunicationService.Footer = "";
            this.documentCommunicationService.Header = "";
            // 
            // tileIntegrationService
            // 
            this.tileIntegrationService.Document = this.documentIntegrationService;
            tileItemElement6.AnimateTransition = DevExpress.Utils.DefaultBoolean.False;
            tileItemElement6.Text = "Integration service";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement7.ImageOptions.Image = global::NorlaLix.Properties.Resources.V148C_180x180;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement7.Text = "";
            tileItemFrame2.AnimateBackgroundImage = false;
            tileItemFrame2.AnimateImage = false;
            tileItemFrame2.AnimateText = false;
            tileItemFrame2.Appearance.BorderColor = System.Drawing.Color.Black;
            tileItemFrame2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tileItemFrame2.Appearance.ForeColor = System.Drawing.Color.White;
            tileItemFrame2.Appearance.Options.UseBorderColor = true;
            tileItemFrame2.Appearance.Options.UseFont = true;
            tileItemFrame2.Appearance.Options.UseForeColor = true;
            tileItemFrame2.Elements.Add(tileItemElement6);
            tileItemFrame2.Elements.Add(tileItemElement7);
            this.tileIntegrationService.Frames.Add(tileItemFrame2);
            this.tileContainer1.SetID(this.tileIntegrationService, 1);
            this.tileIntegrationService.Name = "tileIntegrationService";
            this.tileIntegrationService.Properties.AllowCheck = DevExpress.Utils.DefaultBoolean.False;
            this.tileIntegrationService.Properties.BackgroundImageAlignment = new System.Nullable<DevExpress.XtraEditors.TileItemContentAlignment>(DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter);
            this.tileIntegrationService.Properties.BackgroundImageScaleMode = new System.Nullable<DevExpress.XtraEditors.TileItemImageScaleMode>(DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside);
            this.tileIntegrationService.Properties.ContentAnimation = new System.Nullable<DevExpress.XtraEditors.TileItemContentAnimationType>(DevExpress.XtraEditors.TileItemContentAnimationType.Push);
            this.tileIntegrationService.Properties.ItemSize = new System.Nullable<DevExpress.XtraEditors.TileItemSize>(DevExpress.XtraEditors.TileItemSize.Wide);
            // 
            // documentIntegrationService
            // 
            this.documentIntegrationService.Caption = "Integration service";
            this.documentIntegrationService.ControlName = "document2IntegrationService";
            this.documentIntegrationService.Footer = "";
            this.documentIntegrationService.Header = "";
            // 
            // tileVirtualController
            // 
            this.tileVirtualController.Document = this.documentVirtualController;
            tileItemElement8.AnimateTransition = DevExpress.Utils.DefaultBoolean.False;
            tileItemElement8.Text = "Virtual Controller Service";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement9.ImageOptions.Image = global::NorlaLix.Properties.Resources.V183C_180x180;
            tileItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement9.Text = "";
            tileItemFrame4.AnimateBackgroundImage = false;
            tileItemFrame4.AnimateImage = false;
            tileItemFrame4.AnimateText = false;
            tileItemFrame4.Appearance.BorderColor = System.Drawing.Color.Black;
            tileItemFrame4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tileItemFrame4.Appearance.ForeColor = System.Drawing.Color.White;
            tileItemFrame4.Appearance.Options.UseBorderColor = true;
            tileItemFrame4.Appearance.Options.UseFont = true;
            tileItemFrame4.Appearance.Options.UseForeColor = true;
            tileItemFrame4.Elements.Add(tileItemElement8);
            tileItemFrame4.Elements.Add(tileItemElement9);
            this.tileVirtualController.Frames.Add(tileItemFrame4);
            this.tileContainer1.SetID(this.tileVirtualController, 4);
            this.tileVirtualController.Name = "tileVirtualController";
            this.tileVirtualController.Properties.AllowCheck = DevExpress.Utils.DefaultBoolean.False;
            this.tileVirtualController.Properties.ContentAnimation = new System.Nullable<DevExpress.XtraEditors.TileItemContentAnimationType>(DevExpress.XtraEditors.TileItemContentAnimationType.Push);
            this.tileVirtualController.Properties.ItemSize = new System.Nullable<DevExpress.XtraEditors.TileItemSize>(DevExpress.XtraEditors.TileItemSize.Wide);
            // 
            // documentVirtualController
            // 
            this.documentVirtualController.Caption = "Virtual Controller";
            this.documentVirtualController.ControlName = "documentVirtualController";
            // 
            // LanguageCtrlTile
            // 
            this.LanguageCtrlTile.ActivationTarget = this.LanguageControlFlyout;
            this.LanguageCtrlTile.Document = this.LanguageCtrlDocument;
            this.tileContainer1.SetID(this.LanguageCtrlTile, 6);
            this.LanguageCtrlTile.Name = "LanguageCtrlTile";
            this.LanguageCtrlTile.Visible = false;
            // 
            // LanguageControlFlyout
            // 
            this.LanguageControlFlyout.Caption = "Change language";
            this.LanguageControlFlyout.Document = this.LanguageCtrlDocument;
            this.LanguageControlFlyout.FlyoutButtons = System.Windows.Forms.MessageBoxButtons.OKCancel;
            this.LanguageControlFlyout.Name = "LanguageControlFlyout";
            this.LanguageControlFlyout.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LanguageControlFlyout.Properties.Appearance.Options.UseForeColor = true;
            this.LanguageControlFlyout.Properties.AppearanceButtons.ForeColor = System.Drawing.Color.Black;
            this.LanguageControlFlyout.Properties.AppearanceButtons.Options.UseForeColor = true;
            this.LanguageControlFlyout.Properties.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.LanguageControlFlyout.Properties.AppearanceCaption.Options.UseForeColor = true;
            this.LanguageControlFlyout.Properties.AppearanceDescription.ForeColor = System.Drawing.Color.Black;
            this.LanguageControlFlyout.Properties.AppearanceDescription.Options.UseForeColor = true;
            this.LanguageControlFlyout.Properties.Style = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutStyle.Popup;
            // 
            // LanguageCtrlDocument
            // 
            this.LanguageCtrlDocument.Caption = "languageCtrl";
            this.LanguageCtrlDocument.ControlName = "LanguageCtrl";
            this.LanguageCtrlDocument.ControlTypeName = "VISOServicesManager.Presentation.Views.CommonModules.LanguageControlFlyout.languag" +
    "eCtrl";
            // 
            // tileLicenseService
            // 
            this.tileLicenseService.Document = this.documentLicenceService;
            tileItemElement10.AnimateTransition = DevExpress.Utils.DefaultBoolean.False;
            tileItemElement10.Text = "Licence service";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement11.ImageOptions.Image = global::NorlaLix.Properties.Resources.V147C_180x180;
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement11.Text = "";
            tileItemFrame5.AnimateBackgroundImage = false;
            tileItemFrame5.AnimateImage = false;
            tileItemFrame5.AnimateText = false;
            tileItemFrame5.Appearance.BorderColor = System.Drawing.Color.Black;
            tileItemFrame5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tileItemFrame5.Appearance.ForeColor = System.Drawing.Color.White;
            tileItemFrame5.Appearance.Options.UseBorderColor = true;
            tileItemFrame5.Appearance.Options.UseFont = true;
            tileItemFrame5.Appearance.Options.UseForeColor = true;
            tileItemFrame5.Elements.Add(tileItemElement10);
            tileItemFrame5.Elements.Add(tileItemElement11);
            this.tileLicenseService.Frames.Add(tileItemFrame5);
            this.tileContainer1.SetID(this.tileLicenseService, 2);
            this.tileLicenseService.Name = "tileLicenseService";
            this.tileLicenseService.Properties.AllowCheck = DevExpress.Utils.DefaultBoolean.False;
            this.tileLicenseService.Properties.ContentAnimation = new System.Nullable<DevExpress.XtraEditors.TileItemContentAnimationType>(DevExpress.XtraEditors.TileItemContentAnimationType.Push);
            this.tileLicenseService.Properties.ItemSize = new System.Nullable<DevExpress.XtraEditors.TileItemSize>(DevExpress.XtraEditors.TileItemSize.Wide);
            // 
            // documentLicenceService
            // 
            this.documentLicenceService.Caption = "Licence service";
            this.documentLicenceService.ControlName = "document4LicenceService";
            // 
            // tileWebAppService
            // 
            this.tileWebAppService.Document = this.documentWebAppService;
            tileItemElement12.Text = "WebApp Service";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement13.ImageOptions.Image = global::NorlaLix.Properties.Resources.V188C_180x180;
            tileItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement13.Text = "";
            tileItemFrame6.AnimateBackgroundImage = false;
            tileItemFrame6.AnimateImage = false;
            tileItemFrame6.AnimateText = false;
            tileItemFrame6.Appearance.BorderColor = System.Drawing.Color.Black;
            tileItemFrame6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tileItemFrame6.Appearance.ForeColor = System.Drawing.Color.White;
            tileItemFrame6.Appearance.Options.UseBorderColor = true;
            tileItemFrame6.Appearance.Options.UseFont = true;
            tileItemFrame6.Appearance.Options.UseForeColor = true;
            tileItemFrame6.Elements.Add(tileItemElement12);
            tileItemFrame6.Elements.Add(tileItemElement13);
            this.tileWebAppService.Frames.Add(tileItemFrame6);
            this.tileContainer1.SetID(this.tileWebAppService, 5);
            this.tileWebAppService.Name = "tileWebAppService";
            this.tileWebAppService.Properties.AllowCheck = DevExpress.Utils.DefaultBoolean.False;
            this.tileWebAppService.Properties.ContentAnimation = new System.Nullable<DevExpress.XtraEditors.TileItemContentAnimationType>(DevExpress.XtraEditors.TileItemContentAnimationType.Push);
            this.tileWebAppService.Properties.ItemSize = new System.Nullable<DevExpress.XtraEditors.TileItemSize>(DevExpress.XtraEditors.TileItemSize.Wide);
            // 
            // documentWebAppService
            // 
            this.documentWebAppService.Caption = "WebApp Service";
            this.documentWebAppService.ControlName = "documentWebAppService";
            // 
            // page1
            // 
            this.page1.Caption = "Database connection A";
            this.page1.Document = this.documentDatabaseConnection;
            this.page1.Name = "page1";
            // 
            // page2
            // 
            this.page2.Caption = "TCPIP Integration service B";
            this.page2.Document = this.documentIntegrationService;
            this.page2.Name = "page2";
            // 
            // page3
            // 
            this.page3.Caption = "Communication service C";
            this.page3.Document = this.documentCommunicationService;
            this.page3.Name = "page3";
            // 
            // page4
            // 
            this.page4.Caption = "Licence service D";
            this.page4.Document = this.documentLicenceService;
            this.page4.Name = "page4";
            // 
            // pageVirtualControllerService
            // 
            this.pageVirtualControllerService.Caption = "Virtual Controller Service";
            this.pageVirtualControllerService.Document = this.documentVirtualController;
            this.pageVirtualControllerService.Name = "pageVirtualControllerService";
            // 
            // page5
            // 
            this.page5.Document = null;
            this.page5.Name = "page5";
            // 
            // pageWebAppService
            // 
            this.pageWebAppService.Caption = "WebApp Service";
            this.pageWebAppService.Document = this.documentWebAppService;
            this.pageWebAppService.Name = "pageWebAppService";
            // 
            // dockManager1
            // 
            this.dockManager1.DockModeVS2005FadeFramesCount = 3;
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // linkLabel2DrataraWebside
            // 
            this.linkLabel2DrataraWebside.ActiveLinkColor = System.Drawing.Color.Red;
            this.linkLabel2DrataraWebside.AutoSize = true;
            this.linkLabel2DrataraWebside.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel2DrataraWebside.Dock = System.Windows.Forms.DockStyle.Left;
            this.linkLabel2DrataraWebside.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.linkLabel2DrataraWebside.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkLabel2DrataraWebside.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel2DrataraWebside.Location = new System.Drawing.Point(0, 0);
            this.linkLabel2DrataraWebside.Name = "linkLabel2DrataraWebside";
            this.linkLabel2DrataraWebside.Size = new System.Drawing.Size(83, 14);
            this.linkLabel2DrataraWebside.TabIndex = 2;
            this.linkLabel2DrataraWebside.TabStop = true;
            this.linkLabel2DrataraWebside.Text = "www.dratara.example";
            this.linkLabel2DrataraWebside.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel2DrataraWebsideLinkClicked);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnSettings);
            this.panelControl1.Controls.Add(this.linkLabel2DrataraWebside);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 908);
            this.panelControl1.MaximumSize = new System.Drawing.Size(0, 20);
            this.panelControl1.MinimumSize = new System.Drawing.Size(0, 20);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(698, 20);
            this.panelControl1.TabIndex = 1;
            // 
            // btnSettings
            // 
            this.btnSettings.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.btnSettings.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.btnSettings.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnSettings.Appearance.Options.UseBackColor = true;
            this.btnSettings.Appearance.Options.UseBorderColor = true;
            this.btnSettings.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.AppearanceDisabled.Options.UseBackColor = true;
            this.btnSettings.AppearanceHovered.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.AppearanceHovered.Options.UseBackColor = true;
            this.btnSettings.AppearancePressed.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.AppearancePressed.Options.UseBackColor = true;
            this.btnSettings.AutoSize = true;
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.ImageOptions.Image")));
            this.btnSettings.Location = new System.Drawing.Point(633, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(65, 20);
            this.btnSettings.TabIndex = 3;
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(global::NorlaLix.Properties.Resources.error_16x16, "error_16x16", typeof(global::NorlaLix.Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "error_16x16");
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 928);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 1050);
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Services Manager";
            this.Load += new System.EventHandler(this.DxMainFormTabbedGroupLoad);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileDataSourceConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDatabaseConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileCommunicationService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentCommunicationService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileIntegrationService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentIntegrationService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileVirtualController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentVirtualController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageCtrlTile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageControlFlyout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageCtrlDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileLicenseService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLicenceService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileWebAppService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentWebAppService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.page1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.page2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.page3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.page4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageVirtualControllerService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.page5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageWebAppService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentDatabaseConnection;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentIntegrationService;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer tileContainer1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tileDataSourceConfiguration;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tileIntegrationService;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page page1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tileCommunicationService;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentCommunicationService;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentLicenceService;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page page2;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tileLicenseService;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page page3;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page page4;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Flyout LanguageControlFlyout;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile LanguageCtrlTile;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document LanguageCtrlDocument;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private System.Windows.Forms.LinkLabel linkLabel2DrataraWebside;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tileVirtualController;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentVirtualController;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page pageVirtualControllerService;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile tileWebAppService;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentWebAppService;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page page5;
        private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page pageWebAppService;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnSettings;
    }
}
