/*
 * Hosts a Windows service manager control and shows two editable web service addresses: one for
 * the integration service and one for the licensing server. The constructor builds the layout,
 * sets up the embedded control and subscribes to its state and language events. It also attaches
 * that control as the presenter's view when the presenter has none, and fetches a configuration
 * manager through the server proxy. On Load the texts are localized, and the licence rows are
 * either hidden or filled in. Each handler catches its own exceptions and shows the message in a
 * message box.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Presentation.WindowsForms.Common;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager;
using NorlaLix.Commons.Configuration;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Presentation.Views.CommonModules;
using NorlaLix.Presentation.Views.CommonModules.WindowServiceManager;
using NorlaLix.Presentation.Views.Modules.IntegrationService.Localization;

namespace NorlaLix.Presentation.Views.Modules.IntegrationService
{
	public class IntegrationServiceMainCtrl : BaseUserControl
	{
		/// <summary>
		/// Obtained once from the server proxy; it is used only when a new licensing address is
		/// saved.
		/// </summary>
		private readonly IConfigurationManager _configurationManager;
		private IContainer components;

		public IntegrationServiceMainCtrl(
			CommonEnums.Modules module,
			string serviceName,
			string cultureName,
			ServiceContainer serviceContainer)
		{
			// Must run first, because windowServiceManagerCtrl1 is created here and the lines
			// below dereference it.
			InitializeComponent();

			windowServiceManagerCtrl1.InitializeModule(module, serviceName, cultureName, serviceContainer);
			windowServiceManagerCtrl1.ServiceStateChanged += WindowServiceManagerCtrl1ServiceStateChanged;
			windowServiceManagerCtrl1.LanguageChanged += WindowServiceManagerCtrl1LanguageChanged;

			var presenter = serviceContainer.GetService<IServerProxy>().GetService<IWindowServiceManagerCtrlPresenter>(serviceName);

			// A presenter that already has a view keeps it, so this control is attached only when
			// none is set.
			if (presenter.View == null)
			{
				presenter.View = windowServiceManagerCtrl1;
			}

			var serverProxy = serviceContainer.GetService<IServerProxy>();
			_configurationManager = serverProxy.GetService<IConfigurationManager>();

			// Localization and the service lookup are deferred to Load rather than run in the
			// constructor.
			Load += IntegrationServiceMainCtrlLoad;
		}

		private void IntegrationServiceMainCtrlLoad(object sender, EventArgs e)
		{
			LocalizeView();
			PrepareViewForLicenceService();
		}

		private void LocalizeView()
		{
			linkLabelConfiguration.Text = IntegrationServiceViewLocalization.LabelConfiguration;
			lblServiceAddress.Text = IntegrationServiceViewLocalization.LabelAddress;
			groupConfiguration.Text = IntegrationServiceViewLocalization.GroupConfigurationText;
			linkLabelLicenceServiceConfiguration.Text = IntegrationServiceViewLocalization.LabelConfiguration;
			lblLicenceServiceAddress.Text = IntegrationServiceViewLocalization.LabelLicenceServiceAddress;
		}

		private void PrepareViewForLicenceService()
		{
			// If a service with exactly this name is installed on this machine, the three licence
			// rows are hidden; otherwise the stored licensing address is shown.
			if (DoesServiceExist("RacsLicensingServer"))
			{
				itemLinkLicenseServiceConfiguration.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				itemLicenceServiceAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				itemLicenceServiceAddressValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else
			{
				SetLicenseServiceAddress();
			}
		}

		public WindowServiceManagerCtrl WindowServiceManager => windowServiceManagerCtrl1;

		private void LinkLabelConfigurationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The using declaration disposes the dialog when the handler exits, including the
			// early return on cancel.
			using var addressConfigurationForm = new IpAddressConfigurationForm();

			try
			{
				addressConfigurationForm.AddressWithPort = SystemSettingsHelper.IntegrationServiceConfigurationManager.WebServiceAddress;
				if (addressConfigurationForm.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				// The setting is stored before the label changes, so if the setter throws, the
				// label keeps its old text and only the error is shown.
				SystemSettingsHelper.IntegrationServiceConfigurationManager.WebServiceAddress = addressConfigurationForm.AddressWithPort;

				lblServiceAddressValue.Text = addressConfigurationForm.AddressWithPort;
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		private void WindowServiceManagerCtrl1ServiceStateChanged(object sender, EventArgs e)
		{
			try
			{
				var ipAdrress = SystemSettingsHelper.IntegrationServiceConfigurationManager.WebServiceAddress;

				// Invoke runs the assignment on the label's owning thread, so this works even if
				// the state event arrives from another thread.
				lblServiceAddressValue.Invoke(new MethodInvoker(() =>
				{
					lblServiceAddressValue.Text = ipAdrress;
				}));
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		private void WindowServiceManagerCtrl1LanguageChanged(object sender, EventArgs e)
		{
			LocalizeView();
		}

		private void SetLicenseServiceAddress()
		{
			try
			{
				var ipAdrress = SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress;

				// Runs from Load on the UI thread, where Invoke simply executes the delegate
				// synchronously.
				lblLicenceServiceAddressValue.Invoke(new MethodInvoker(() =>
				{
					lblLicenceServiceAddressValue.Text = ipAdrress;
				}));
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		private void LinkLabelLicenseServiceConfigurationLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using var addressConfigurationForm = new IpAddressConfigurationForm();

			try
			{
				addressConfigurationForm.AddressWithPort = SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress;
				if (addressConfigurationForm.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				SystemSettingsHelper.LicenseServerConfigManager.WebServiceAddress = addressConfigurationForm.AddressWithPort;
				// The address is saved locally and then sent to the configuration manager; if this
				// second call throws, the local value is already changed.
				_configurationManager.SetLicensingServiceAddress(addressConfigurationForm.AddressWithPort);

				lblLicenceServiceAddressValue.Text = addressConfigurationForm.AddressWithPort;
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message);
			}
		}

		private bool DoesServiceExist(string serviceName)
		{
			// Equals is an ordinal, case-sensitive match against every service on the local
			// machine.
			return ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals(serviceName));
		}

		/// <summary>
		/// Disposes the designer container, if any, before the base control cleans up its children.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the service manager fills the top 264 pixels, the configuration group
		/// sits below it at 168, and a 40-pixel empty item is at the bottom. Inside the group, the
		/// service address rows occupy 0–70 and the licence rows 70–140.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.groupConfiguration = new DevExpress.XtraEditors.GroupControl();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.linkLabelLicenceServiceConfiguration = new System.Windows.Forms.LinkLabel();
			this.linkLabelConfiguration = new System.Windows.Forms.LinkLabel();
			this.lblLicenceServiceAddressValue = new DevExpress.XtraEditors.LabelControl();
			this.lblLicenceServiceAddress = new DevExpress.XtraEditors.LabelControl();
			this.lblServiceAddress = new DevExpress.XtraEditors.LabelControl();
			this.lblServiceAddressValue = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemServiceAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemServiceAddressValue = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemLicenceServiceAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemLicenceServiceAddressValue = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemLinkLicenseServiceConfiguration = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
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
			((System.ComponentModel.ISupportInitialize)(this.itemServiceAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemServiceAddressValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLicenceServiceAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLicenceServiceAddressValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLinkLicenseServiceConfiguration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
			this.groupConfiguration.Text = "Configuration informations:";
			// 
			// layoutControl2
			// 
			this.layoutControl2.Controls.Add(this.linkLabelLicenceServiceConfiguration);
			this.layoutControl2.Controls.Add(this.linkLabelConfiguration);
			this.layoutControl2.Controls.Add(this.lblLicenceServiceAddressValue);
			this.layoutControl2.Controls.Add(this.lblLicenceServiceAddress);
			this.layoutControl2.Controls.Add(this.lblServiceAddress);
			this.layoutControl2.Controls.Add(this.lblServiceAddressValue);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(3, 17);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(468, 209, 250, 350);
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(558, 144);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// linkLabelLicenceServiceConfiguration
			// 
			this.linkLabelLicenceServiceConfiguration.Location = new System.Drawing.Point(4, 120);
			this.linkLabelLicenceServiceConfiguration.Name = "linkLabelLicenceServiceConfiguration";
			this.linkLabelLicenceServiceConfiguration.Size = new System.Drawing.Size(550, 20);
			this.linkLabelLicenceServiceConfiguration.TabIndex = 19;
			this.linkLabelLicenceServiceConfiguration.TabStop = true;
			this.linkLabelLicenceServiceConfiguration.Text = "Configuration";
			this.linkLabelLicenceServiceConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabelLicenceServiceConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelLicenseServiceConfigurationLinkClicked);
			// 
			// linkLabelConfiguration
			// 
			this.linkLabelConfiguration.Location = new System.Drawing.Point(4, 50);
			this.linkLabelConfiguration.Name = "linkLabelConfiguration";
			this.linkLabelConfiguration.Size = new System.Drawing.Size(550, 20);
			this.linkLabelConfiguration.TabIndex = 8;
			this.linkLabelConfiguration.TabStop = true;
			this.linkLabelConfiguration.Text = "Configuration";
			this.linkLabelConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.linkLabelConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelConfigurationLinkClicked);
			// 
			// lblLicenceServiceAddressValue
			// 
			this.lblLicenceServiceAddressValue.Location = new System.Drawing.Point(4, 103);
			this.lblLicenceServiceAddressValue.Name = "lblLicenceServiceAddressValue";
			this.lblLicenceServiceAddressValue.Size = new System.Drawing.Size(550, 13);
			this.lblLicenceServiceAddressValue.StyleController = this.layoutControl2;
			this.lblLicenceServiceAddressValue.TabIndex = 17;
			// 
			// lblLicenceServiceAddress
			// 
			this.lblLicenceServiceAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F);
			this.lblLicenceServiceAddress.Appearance.Options.UseFont = true;
			this.lblLicenceServiceAddress.Location = new System.Drawing.Point(4, 74);
			this.lblLicenceServiceAddress.Name = "lblLicenceServiceAddress";
			this.lblLicenceServiceAddress.Size = new System.Drawing.Size(229, 25);
			this.lblLicenceServiceAddress.StyleController = this.layoutControl2;
			this.lblLicenceServiceAddress.TabIndex = 16;
			this.lblLicenceServiceAddress.Text = "Licence Service address:";
			// 
			// lblServiceAddress
			// 
			this.lblServiceAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblServiceAddress.Appearance.Options.UseFont = true;
			this.lblServiceAddress.Location = new System.Drawing.Point(4, 4);
			this.lblServiceAddress.Name = "lblServiceAddress";
			this.lblServiceAddress.Size = new System.Drawing.Size(153, 25);
			this.lblServiceAddress.StyleController = this.layoutControl2;
			this.lblServiceAddress.TabIndex = 14;
			this.lblServiceAddress.Text = "Service address:";
			// 
			// lblServiceAddressValue
			// 
			this.lblServiceAddressValue.Location = new System.Drawing.Point(4, 33);
			this.lblServiceAddressValue.Name = "lblServiceAddressValue";
			this.lblServiceAddressValue.Size = new System.Drawing.Size(550, 13);
			this.lblServiceAddressValue.StyleController = this.layoutControl2;
			this.lblServiceAddressValue.TabIndex = 15;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemServiceAddress,
            this.itemServiceAddressValue,
            this.itemLicenceServiceAddress,
            this.itemLicenceServiceAddressValue,
            this.itemLinkLicenseServiceConfiguration,
            this.layoutControlItem1});
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup2.Size = new System.Drawing.Size(558, 144);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// itemServiceAddress
			// 
			this.itemServiceAddress.Control = this.lblServiceAddress;
			this.itemServiceAddress.CustomizationFormText = "itemServiceAddress";
			this.itemServiceAddress.Location = new System.Drawing.Point(0, 0);
			this.itemServiceAddress.Name = "itemServiceAddress";
			this.itemServiceAddress.Size = new System.Drawing.Size(554, 29);
			this.itemServiceAddress.TextSize = new System.Drawing.Size(0, 0);
			this.itemServiceAddress.TextVisible = false;
			// 
			// itemServiceAddressValue
			// 
			this.itemServiceAddressValue.Control = this.lblServiceAddressValue;
			this.itemServiceAddressValue.CustomizationFormText = "itemServiceAddressValue";
			this.itemServiceAddressValue.Location = new System.Drawing.Point(0, 29);
			this.itemServiceAddressValue.Name = "itemServiceAddressValue";
			this.itemServiceAddressValue.Size = new System.Drawing.Size(554, 17);
			this.itemServiceAddressValue.TextSize = new System.Drawing.Size(0, 0);
			this.itemServiceAddressValue.TextVisible = false;
			// 
			// itemLicenceServiceAddress
			// 
			this.itemLicenceServiceAddress.Control = this.lblLicenceServiceAddress;
			this.itemLicenceServiceAddress.CustomizationFormText = "itemLicenceServiceAddress";
			this.itemLicenceServiceAddress.Location = new System.Drawing.Point(0, 70);
			this.itemLicenceServiceAddress.Name = "itemLicenceServiceAddress";
			this.itemLicenceServiceAddress.Size = new System.Drawing.Size(554, 29);
			this.itemLicenceServiceAddress.TextSize = new System.Drawing.Size(0, 0);
			this.itemLicenceServiceAddress.TextVisible = false;
			// 
			// itemLicenceServiceAddressValue
			// 
			this.itemLicenceServiceAddressValue.Control = this.lblLicenceServiceAddressValue;
			this.itemLicenceServiceAddressValue.CustomizationFormText = "itemLicenceServiceAddressValue";
			this.itemLicenceServiceAddressValue.Location = new System.Drawing.Point(0, 99);
			this.itemLicenceServiceAddressValue.Name = "itemLicenceServiceAddressValue";
			this.itemLicenceServiceAddressValue.Size = new System.Drawing.Size(554, 17);
			this.itemLicenceServiceAddressValue.TextSize = new System.Drawing.Size(0, 0);
			this.itemLicenceServiceAddressValue.TextVisible = false;
			// 
			// itemLinkLicenseServiceConfiguration
			// 
			this.itemLinkLicenseServiceConfiguration.Control = this.linkLabelLicenceServiceConfiguration;
			this.itemLinkLicenseServiceConfiguration.CustomizationFormText = "itemLinkLicenseServiceConfiguration";
			this.itemLinkLicenseServiceConfiguration.Location = new System.Drawing.Point(0, 116);
			this.itemLinkLicenseServiceConfiguration.Name = "itemLinkLicenseServiceConfiguration";
			this.itemLinkLicenseServiceConfiguration.Size = new System.Drawing.Size(554, 24);
			this.itemLinkLicenseServiceConfiguration.TextSize = new System.Drawing.Size(0, 0);
			this.itemLinkLicenseServiceConfiguration.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.linkLabelConfiguration;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 46);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(554, 24);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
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
			// IntegrationServiceMainCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.DoubleBuffered = true;
			this.Name = "IntegrationServiceMainCtrl";
			this.Size = new System.Drawing.Size(568, 472);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			this.groupConfiguration.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemServiceAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemServiceAddressValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLicenceServiceAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLicenceServiceAddressValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLinkLicenseServiceConfiguration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemServiceInformation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemConfigurationInformation)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// All of these fields are created and wired in InitializeComponent.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private CommonModules.WindowServiceManager.WindowServiceManagerCtrl windowServiceManagerCtrl1;
		private DevExpress.XtraLayout.LayoutControlItem itemServiceInformation;
		private LinkLabel linkLabelConfiguration;
		private DevExpress.XtraEditors.LabelControl lblServiceAddress;
		private DevExpress.XtraEditors.LabelControl lblServiceAddressValue;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.GroupControl groupConfiguration;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem itemServiceAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemServiceAddressValue;
		private DevExpress.XtraLayout.LayoutControlItem itemConfigurationInformation;
		private LinkLabel linkLabelLicenceServiceConfiguration;
		private DevExpress.XtraEditors.LabelControl lblLicenceServiceAddressValue;
		private DevExpress.XtraEditors.LabelControl lblLicenceServiceAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemLicenceServiceAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemLicenceServiceAddressValue;
		private DevExpress.XtraLayout.LayoutControlItem itemLinkLicenseServiceConfiguration;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
	}
}
