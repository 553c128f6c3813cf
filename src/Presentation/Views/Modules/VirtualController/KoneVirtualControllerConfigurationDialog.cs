/*
 * A modal dialog that edits API connection settings plus synchronization and event-log options,
 * seeded from string arguments and read back through read-only properties. The constructor builds
 * the controls, applies localized captions and then copies each non-empty argument into its
 * editor. The two check boxes switch their interval editors on and off through CheckedChanged. The
 * OK click can reset DialogResult to None, and OnClosing refuses any close while DialogResult is
 * None, so the form stays open until the address is filled in or the user cancels.
 */
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;
using Dratara.Infrastructure.Utils.Helpers;
using System;
using System.Windows.Forms;

namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
   /// <summary>
   /// Represents the dialog form for VC Kone configuration
   /// </summary>
   public partial class KoneVirtualControllerConfigurationDialog : DevExpress.XtraEditors.XtraForm
   {
      #region Constructor

      /// <summary>
      /// Contructor
      /// </summary>
      public KoneVirtualControllerConfigurationDialog(string apiAddress, string apiKey, string apiUserName, string apiPassword,
         string formCaption, string automaticSynchronization, string automaticSyncChangesMonitoringInterval, string collectEvents, string pullingInterval)
      {
         // Must run first, since it creates every control touched below and wires the
         // CheckedChanged handlers that seeding the check boxes relies on.
         InitializeComponent();
         LocalizeView();
         // An empty argument keeps the designer default (blank address, unchecked boxes, intervals
         // of 10 and 5); a null argument is not skipped by these tests.
         if (apiAddress != string.Empty)
            this.txtApiAddress.Text = apiAddress;
         this.txtApiKey.Text = apiKey;
         this.txtApiUserName.Text = apiUserName;
         this.txtApiPassword.Text = apiPassword;
         // bool.Parse accepts only "True" or "False" in any casing, with surrounding spaces
         // allowed; other text throws and aborts construction.
         if (automaticSynchronization != string.Empty)
            this.chkAutomaticSynchronization.EditValue = bool.Parse(automaticSynchronization);
         // int.Parse throws on non-numeric text such as "10s".
         if (automaticSyncChangesMonitoringInterval != string.Empty)
            this.spinAutomaticSyncMonitoring.EditValue = int.Parse(automaticSyncChangesMonitoringInterval);

         if (collectEvents != string.Empty)
            this.chkCollectEvents.EditValue = bool.Parse(collectEvents);
         if (pullingInterval != string.Empty)
            this.spinPullingInterval.EditValue = int.Parse(pullingInterval);

         // Hooks the guard that keeps the dialog open while DialogResult is None.
         this.Closing += new System.ComponentModel.CancelEventHandler(OnClosing);
         this.Text = formCaption;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      }

      /// <summary>
      /// Localizes the view
      /// </summary>
      private void LocalizeView()
      {
         this.groupKoneAPI.Text = VirtualControllerServiceViewLocalization.KoneApiGroupCaption;
         // Item captions get a trailing colon; group captions and button texts do not.
         this.itemApiAddress.Text = VirtualControllerServiceViewLocalization.KoneApiAddressCaption + ":";
         this.itemApiKey.Text = VirtualControllerServiceViewLocalization.KoneApiKeyCaption + ":";
         this.itemApiUserName.Text = VirtualControllerServiceViewLocalization.KoneApiUserNameCaption + ":";
         this.itemApiPassword.Text = VirtualControllerServiceViewLocalization.KoneApiUserPaswordCaption + ":";

         this.groupSynchronization.Text = VirtualControllerServiceViewLocalization.KoneSynchronizationGroupCaption;
         this.itemAutomaticSynchronization.Text = VirtualControllerServiceViewLocalization.KoneAutomaticSynchronizationCaption + ":";
         this.itemAutomaticSynchronizationMonitoring.Text = VirtualControllerServiceViewLocalization.KoneAutomaticSynchronizationChangesMonitoringCaption + ":";

         this.groupEventLog.Text = VirtualControllerServiceViewLocalization.KoneEventLogGroupCaption;
         this.itemCollectEvents.Text = VirtualControllerServiceViewLocalization.KoneCollectEventsCaption + ":";
         this.itemPullingInterval.Text = VirtualControllerServiceViewLocalization.KonePullingIntervalCaption + ":";

         this.saveBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonSave;
         this.cancelBtn.Text = VirtualControllerConfigurationViewLocalization.ButtonCancel;
      }
      #endregion

      #region Private Methods

      /// <summary>
      /// Performs the view closing
      /// </summary>
      private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
      {
         // After a rejected OK click DialogResult is None, so the close is cancelled and the user
         // can correct the input.
         if (this.DialogResult == DialogResult.None)
            e.Cancel = true;
      }

      private void ChkAutomaticSynchronization_CheckedChanged(object sender, EventArgs e)
      {
         // Enables both the layout item and the editor so the interval can be edited only while
         // automatic synchronization is checked.
         itemAutomaticSynchronizationMonitoring.Enabled = spinAutomaticSyncMonitoring.Enabled = chkAutomaticSynchronization.Checked;
      }

      private void ChkCollectEvents_CheckedChanged(object sender, EventArgs e)
      {
         // Same pairing for the event-log pull interval and the collect-events box.
         itemPullingInterval.Enabled = spinPullingInterval.Enabled = chkCollectEvents.Checked;
      }

      private void SaveBtn_Click(object sender, System.EventArgs e)
      {
         // Only the address is required; key, user name and password may be empty.
         if (string.IsNullOrEmpty(this.txtApiAddress.Text))
         {
            DevExpress.XtraEditors.XtraMessageBox.Show(VirtualControllerServiceViewLocalization.AddressCannotBeEmptyCaption,
                                                          VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption);
            // Undoes the OK result set by the button, which makes OnClosing cancel the close.
            this.DialogResult = DialogResult.None;
         }
      }

      private void CancelBtn_Click(object sender, EventArgs e)
      {
         // Set explicitly so OnClosing lets the close through.
         this.DialogResult = DialogResult.Cancel;
         Close();
      }
      #endregion

      #region Public Properties
      /// <summary>
      /// Returns API address
      /// </summary>
      public string ApiAddress
      {
         get
         {
            return this.txtApiAddress.Text;
         }
      }

      ///<summary>
      ///Returns API Kay
      ///</summary>
      public string ApiKey
      {
         get
         {
            return this.txtApiKey.Text;
         }
      }

      ///<summary>
      ///Returns API User Name
      ///</summary>
      public string ApiUserName
      {
         get
         {
            return this.txtApiUserName.Text;
         }
      }

      ///<summary>
      ///Returns API User Password
      ///</summary>
      public string ApiUserPassword
      {
         get
         {
            return this.txtApiPassword.Text;
         }
      }
      ///<summary>
      ///Returns true if the Automatic Synchronization needs to be enabled.
      ///</summary>
      public bool AutomaticSynchronization
      {
         get
         {
            return chkAutomaticSynchronization.Checked;
         }
      }
      ///<summary>
      ///Returns the Automatic Synchronization monitoring interval value.
      ///</summary>
      public int? AutomaticSynchronizationChangesMonitoring
      {
         get
         {
            // Unchecked yields null whatever the editor shows, e.g. a spin value of 30 with the
            // box cleared returns null.
            return chkAutomaticSynchronization.Checked ? spinAutomaticSyncMonitoring.EditValue.AsNullableIntValue() : (int?) null;
         }
      }

      ///<summary>
      ///Returns true if the Collect Events is enabled.
      ///</summary>
      public bool CollectEvents
      {
         get
         {
            return chkCollectEvents.Checked;
         }
      }

      ///<summary>
      ///Returns the pullin interval value.
      ///</summary>
      public int? PullingInterval
      {
         get
         {
            // Same rule as the monitoring interval: null whenever event collection is unchecked.
            return chkCollectEvents.Checked ? spinPullingInterval.EditValue.AsNullableIntValue() : (int?) null;
         }
      }
      #endregion
   }
}
