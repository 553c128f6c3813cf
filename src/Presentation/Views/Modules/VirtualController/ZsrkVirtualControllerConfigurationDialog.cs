/*
 * Shows a modal dialog for editing five gateway settings (two gateway addresses, a user, a
 * password and a court code) and hands the edited values back through read-only public properties.
 * The constructor fills the editors, and the caller reads the properties after the dialog closes
 * with OK. Save accepts the input only if every field is non-empty and both addresses parse as
 * endpoint addresses. Every rejected attempt leaves DialogResult at None, and the Closing handler
 * then refuses to close.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;

namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
	public class ZsrkVirtualControllerConfigurationDialog : XtraForm
	{
		private IContainer components;

		private LayoutControl layoutControl1;

		private LayoutControlGroup layoutControlGroup1;

		private SimpleButton cancelBtn;

		private SimpleButton saveBtn;

		private EmptySpaceItem emptySpaceItem1;

		private LayoutControlItem layoutControlItem2;

		private LayoutControlItem layoutControlItem3;

		private LayoutControl VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout;

		private LayoutControlGroup layoutControlGroup2;

		private LayoutControlItem layoutControl1item;

		private LayoutControlItem itemEventRegisterGatewayAddress;

		private TextEdit txtGatewayUser;

		private TextEdit txtGatewayPassword;

		private LayoutControlItem itemGatewayUser;

		private LayoutControlItem itemGatewayPassword;

		private MemoEdit txtEventRegisterGatewayAddress;

		private MemoEdit txtEventStatusGatewayAddress;

		private LayoutControlItem itemEventStatusGatewayAddress;

		private TextEdit txtCourtCode;

		private LayoutControlItem itemCourtCode;

		/// <summary>
		/// Each property reads its editor's EditValue live, so it returns the current edited text.
		/// It is null when the editor holds no value, and "" for the designer's initial value.
		/// </summary>
		public string EventRegisterGatewayAddress
		{
			get
			{
				return txtEventRegisterGatewayAddress.EditValue?.ToString();
			}
			private set
			{
				txtEventRegisterGatewayAddress.EditValue = value;
			}
		}

		public string EventStatusGatewayAddress
		{
			get
			{
				return txtEventStatusGatewayAddress.EditValue?.ToString();
			}
			private set
			{
				txtEventStatusGatewayAddress.EditValue = value;
			}
		}

		public string GatewayUser
		{
			get
			{
				return txtGatewayUser.EditValue?.ToString();
			}
			private set
			{
				txtGatewayUser.EditValue = value;
			}
		}

		public string GatewayPassword
		{
			get
			{
				return txtGatewayPassword.EditValue?.ToString();
			}
			private set
			{
				txtGatewayPassword.EditValue = value;
			}
		}

		public string CourtCode
		{
			get
			{
				return txtCourtCode.EditValue?.ToString();
			}
			private set
			{
				txtCourtCode.EditValue = value;
			}
		}

		/// <summary>
		/// InitializeComponent must run first because it creates the editors that the setters write
		/// to. Text and StartPosition come last so they replace the designer's "Form1" caption and
		/// CenterScreen position. The default formCaption gives an empty title.
		/// </summary>
		public ZsrkVirtualControllerConfigurationDialog(string eventRegisterGatewayAddress, string eventStatusGatewayAddress, string gatewayUser, string gatewayPassword, string courtCode, string formCaption = "")
		{
			InitializeComponent();
			LocalizeView();
			EventRegisterGatewayAddress = eventRegisterGatewayAddress;
			EventStatusGatewayAddress = eventStatusGatewayAddress;
			GatewayUser = gatewayUser;
			GatewayPassword = gatewayPassword;
			CourtCode = courtCode;
			this.Closing += OnClosing;
			Text = formCaption;
			this.StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>
		/// Replaces the designer's placeholder texts with localized captions, adding a trailing
		/// colon to each field label.
		/// </summary>
		private void LocalizeView()
		{
			saveBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonSave;
			cancelBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonCancel;
			itemEventRegisterGatewayAddress.Text = VirtualControllerServiceViewLocalization.ZsrkEventRegisterGatewayAddressCaption + ":";
			itemEventStatusGatewayAddress.Text = VirtualControllerServiceViewLocalization.ZsrkEventStatusGatewayAddressCaption + ":";
			itemGatewayUser.Text = VirtualControllerServiceViewLocalization.ZsrkGatewayUserCaption + ":";
			itemGatewayPassword.Text = VirtualControllerServiceViewLocalization.ZsrkGatewayPasswordCaption + ":";
			itemCourtCode.Text = VirtualControllerServiceViewLocalization.ZsrkCourtCodeCaption + ":";
		}

		private void OnClosing(object sender, CancelEventArgs e)
		{
			// A close attempted while no result is set is refused, so
			// the buttons must set a result before they call Close.
			if (this.DialogResult == DialogResult.None)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// The designer gives saveBtn a DialogResult of OK, so each rejection path resets the
		/// form's result to None. OnClosing then keeps the dialog open, and the user can correct
		/// the input and press save again.
		/// </summary>
		private void OkBtn_Click(object sender, EventArgs e)
		{
			// IsNullOrEmpty catches both null and "", but whitespace-only input passes this check.
			if (string.IsNullOrEmpty(EventRegisterGatewayAddress) || string.IsNullOrEmpty(EventStatusGatewayAddress) || string.IsNullOrEmpty(GatewayUser) || string.IsNullOrEmpty(GatewayPassword) || string.IsNullOrEmpty(CourtCode))
			{
				XtraMessageBox.Show(VirtualControllerServiceViewLocalization.ZsrkAllParametersRequired, VirtualControllerServiceViewLocalization.ZsrkParameters);
				this.DialogResult = DialogResult.None;
				return;
			}
			// The || short-circuits. If the register address fails, the status address is not
			// checked, so at most one validation message appears per click.
			if (!ValidateAddress(VirtualControllerServiceViewLocalization.ZsrkEventRegisterGatewayAddressCaption, EventRegisterGatewayAddress) || !ValidateAddress(VirtualControllerServiceViewLocalization.ZsrkEventStatusGatewayAddressCaption, EventStatusGatewayAddress))
			{
				this.DialogResult = DialogResult.None;
			}
			else
			{
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// An address is valid exactly when the WCF EndpointAddress constructor accepts it. A
		/// string that is not an absolute URI, such as a bare host name, makes it throw. The
		/// message shown is that of the exception returned by GetLastInnerException, prefixed with
		/// the field caption.
		/// </summary>
		private bool ValidateAddress(string parameterName, string uri)
		{
			string errorMessage;
			try
			{
				EndpointAddress endpointAddress = new EndpointAddress(uri);
				return true;
			}
			catch (Exception ex)
			{
				errorMessage = ex.GetLastInnerException().Message;
			}
			XtraMessageBox.Show(parameterName + ": " + errorMessage, VirtualControllerServiceViewLocalization.AddressValidationCaption);
			return false;
		}

		private void CancelBtn_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Builds the form as an outer layout control docked to fill the form and hosting
		/// layoutControl1. That inner control stacks the five editors with 170-pixel caption
		/// columns above a button row. BeginInit and SuspendLayout before the settings, with
		/// EndInit and ResumeLayout after them, apply the settings as one batch.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
			this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
			this.txtGatewayUser = new DevExpress.XtraEditors.TextEdit();
			this.txtGatewayPassword = new DevExpress.XtraEditors.TextEdit();
			this.txtEventRegisterGatewayAddress = new DevExpress.XtraEditors.MemoEdit();
			this.txtEventStatusGatewayAddress = new DevExpress.XtraEditors.MemoEdit();
			this.txtCourtCode = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.itemEventRegisterGatewayAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemGatewayUser = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemGatewayPassword = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemEventStatusGatewayAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemCourtCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControl1item = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtGatewayUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGatewayPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEventRegisterGatewayAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEventStatusGatewayAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCourtCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventRegisterGatewayAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGatewayUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGatewayPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventStatusGatewayAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCourtCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout)).BeginInit();
            this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1item)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.cancelBtn);
			this.layoutControl1.Controls.Add(this.saveBtn);
			this.layoutControl1.Controls.Add(this.txtGatewayUser);
			this.layoutControl1.Controls.Add(this.txtGatewayPassword);
			this.layoutControl1.Controls.Add(this.txtEventRegisterGatewayAddress);
			this.layoutControl1.Controls.Add(this.txtEventStatusGatewayAddress);
			this.layoutControl1.Controls.Add(this.txtCourtCode);
			this.layoutControl1.Location = new System.Drawing.Point(2, 2);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(504, 295);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// cancelBtn
			// 
			this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelBtn.Location = new System.Drawing.Point(408, 271);
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.Size = new System.Drawing.Size(94, 22);
			this.cancelBtn.StyleController = this.layoutControl1;
			this.cancelBtn.TabIndex = 6;
			this.cancelBtn.Text = "cancel";
			this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// saveBtn
			// 
			this.saveBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.saveBtn.Appearance.Options.UseBackColor = true;
			this.saveBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.saveBtn.Location = new System.Drawing.Point(310, 271);
			this.saveBtn.Name = "saveBtn";
			this.saveBtn.Size = new System.Drawing.Size(94, 22);
			this.saveBtn.StyleController = this.layoutControl1;
			this.saveBtn.TabIndex = 5;
			this.saveBtn.Text = "ok";
            this.saveBtn.Click += new System.EventHandler(this.OkBtn_Click);
			// 
			// txtGatewayUser
			// 
			this.txtGatewayUser.EditValue = "";
			this.txtGatewayUser.Location = new System.Drawing.Point(186, 189);
			this.txtGatewayUser.Name = "txtGatewayUser";
			this.txtGatewayUser.Properties.NullText = "[EditValue is null]";
			this.txtGatewayUser.Size = new System.Drawing.Size(314, 20);
			this.txtGatewayUser.StyleController = this.layoutControl1;
			this.txtGatewayUser.TabIndex = 4;
			// 
			// txtGatewayPassword
			// 
			this.txtGatewayPassword.EditValue = "";
			this.txtGatewayPassword.Location = new System.Drawing.Point(186, 217);
			this.txtGatewayPassword.Name = "txtGatewayPassword";
			this.txtGatewayPassword.Properties.NullText = "[EditValue is null]";
			this.txtGatewayPassword.Properties.UseSystemPasswordChar = true;
			this.txtGatewayPassword.Size = new System.Drawing.Size(314, 20);
			this.txtGatewayPassword.StyleController = this.layoutControl1;
			this.txtGatewayPassword.TabIndex = 4;
			// 
			// txtEventRegisterGatewayAddress
			// 
			this.txtEventRegisterGatewayAddress.EditValue = "";
			this.txtEventRegisterGatewayAddress.Location = new System.Drawing.Point(186, 4);
			this.txtEventRegisterGatewayAddress.Name = "txtEventRegisterGatewayAddress";
			this.txtEventRegisterGatewayAddress.Properties.NullText = "[EditValue is null]";
			this.txtEventRegisterGatewayAddress.Size = new System.Drawing.Size(314, 90);
			this.txtEventRegisterGatewayAddress.StyleController = this.layoutControl1;
			this.txtEventRegisterGatewayAddress.TabIndex = 4;
			// 
			// txtEventStatusGatewayAddress
			// 
			this.txtEventStatusGatewayAddress.EditValue = "";
			this.txtEventStatusGatewayAddress.Location = new System.Drawing.Point(186, 102);
			this.txtEventStatusGatewayAddress.Name = "txtEventStatusGatewayAddress";
			this.txtEventStatusGatewayAddress.Properties.NullText = "[EditValue is null]";
			this.txtEventStatusGatewayAddress.Size = new System.Drawing.Size(314, 79);
			this.txtEventStatusGatewayAddress.StyleController = this.layoutControl1;
			this.txtEventStatusGatewayAddress.TabIndex = 4;
			// 
			// txtCourtCode
			// 
			this.txtCourtCode.EditValue = "";
			this.txtCourtCode.Location = new System.Drawing.Point(186, 245);
			this.txtCourtCode.Name = "txtCourtCode";
			this.txtCourtCode.Properties.NullText = "[EditValue is null]";
			this.txtCourtCode.Size = new System.Drawing.Size(314, 20);
			this.txtCourtCode.StyleController = this.layoutControl1;
			this.txtCourtCode.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.itemEventRegisterGatewayAddress,
            this.itemGatewayUser,
            this.itemGatewayPassword,
            this.itemEventStatusGatewayAddress,
            this.itemCourtCode});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(504, 295);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.saveBtn;
			this.layoutControlItem2.Location = new System.Drawing.Point(308, 269);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(98, 26);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(98, 26);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(98, 26);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.cancelBtn;
			this.layoutControlItem3.Location = new System.Drawing.Point(406, 269);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(98, 26);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(98, 26);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(98, 26);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 269);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(308, 26);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// itemEventRegisterGatewayAddress
			// 
			this.itemEventRegisterGatewayAddress.Control = this.txtEventRegisterGatewayAddress;
			this.itemEventRegisterGatewayAddress.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemEventRegisterGatewayAddress.CustomizationFormText = "itemEventRegisterGatewayAddress";
			this.itemEventRegisterGatewayAddress.Location = new System.Drawing.Point(0, 0);
			this.itemEventRegisterGatewayAddress.Name = "itemEventRegisterGatewayAddress";
			this.itemEventRegisterGatewayAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEventRegisterGatewayAddress.Size = new System.Drawing.Size(504, 98);
			this.itemEventRegisterGatewayAddress.TextSize = new System.Drawing.Size(170, 13);
			// 
			// itemGatewayUser
			// 
			this.itemGatewayUser.Control = this.txtGatewayUser;
			this.itemGatewayUser.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemGatewayUser.CustomizationFormText = "itemGatewayUser";
			this.itemGatewayUser.Location = new System.Drawing.Point(0, 185);
			this.itemGatewayUser.Name = "itemGatewayUser";
			this.itemGatewayUser.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemGatewayUser.Size = new System.Drawing.Size(504, 28);
			this.itemGatewayUser.TextSize = new System.Drawing.Size(170, 13);
			// 
			// itemGatewayPassword
			// 
			this.itemGatewayPassword.Control = this.txtGatewayPassword;
			this.itemGatewayPassword.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemGatewayPassword.CustomizationFormText = "itemGatewayPassword";
			this.itemGatewayPassword.Location = new System.Drawing.Point(0, 213);
			this.itemGatewayPassword.Name = "itemGatewayPassword";
			this.itemGatewayPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemGatewayPassword.Size = new System.Drawing.Size(504, 28);
			this.itemGatewayPassword.TextSize = new System.Drawing.Size(170, 13);
			// 
			// itemEventStatusGatewayAddress
			// 
			this.itemEventStatusGatewayAddress.Control = this.txtEventStatusGatewayAddress;
			this.itemEventStatusGatewayAddress.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemEventStatusGatewayAddress.CustomizationFormText = "itemEventStatusGatewayAddress";
			this.itemEventStatusGatewayAddress.Location = new System.Drawing.Point(0, 98);
			this.itemEventStatusGatewayAddress.Name = "itemEventStatusGatewayAddress";
			this.itemEventStatusGatewayAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemEventStatusGatewayAddress.Size = new System.Drawing.Size(504, 87);
			this.itemEventStatusGatewayAddress.TextSize = new System.Drawing.Size(170, 13);
			// 
			// itemCourtCode
			// 
			this.itemCourtCode.Control = this.txtCourtCode;
			this.itemCourtCode.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemCourtCode.CustomizationFormText = "itemCourtCode";
			this.itemCourtCode.Location = new System.Drawing.Point(0, 241);
			this.itemCourtCode.Name = "itemCourtCode";
			this.itemCourtCode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCourtCode.Size = new System.Drawing.Size(504, 28);
			this.itemCourtCode.TextSize = new System.Drawing.Size(170, 13);
			// 
			// VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout
			// 
			this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout.Controls.Add(this.layoutControl1);
			this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout.Location = new System.Drawing.Point(0, 0);
			this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout.Name = "VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout";
			this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout.Root = this.layoutControlGroup2;
			this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout.Size = new System.Drawing.Size(508, 299);
			this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout.TabIndex = 1;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControl1item});
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(508, 299);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControl1item
			// 
			this.layoutControl1item.Control = this.layoutControl1;
			this.layoutControl1item.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1item.Name = "layoutControl1item";
			this.layoutControl1item.Size = new System.Drawing.Size(508, 299);
			this.layoutControl1item.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControl1item.TextVisible = false;
			// 
			// ZsrkVirtualControllerConfigurationDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(508, 299);
			this.Controls.Add(this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "ZsrkVirtualControllerConfigurationDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtGatewayUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGatewayPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEventRegisterGatewayAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEventStatusGatewayAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCourtCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventRegisterGatewayAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGatewayUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGatewayPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemEventStatusGatewayAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCourtCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout)).EndInit();
            this.VirtualControllerConfigurationDialoglayoutControl2ConvertedLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1item)).EndInit();
            this.ResumeLayout(false);
		}

		/// <summary>
		/// Releases the components container when it exists, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
