/*
 * Tests the virtual controller service page: its grid of controller types, the configuration
 * dialog that each type's Configuration link opens, and the security mode and identification
 * forms. Dialog values go to the app settings read through the shared Settings wrapper, which the
 * tests also use to clear or seed values before a page opens. Security mode and identification
 * data go to the server config, which Prepare copies and AppSetting reads. Each interaction
 * follows one order: Expect registers a handler for the next fitting form, a click through
 * ClickConfiguration or Click opens the form, and the action Expect returned is then called to
 * rethrow any handler failure and to check that a form was shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Cryptography;
using Dratara.Infrastructure.VirtualController.Core;
using Dratara.Infrastructure.VirtualController.WebService;
using NorlaLix.Commons.Configuration.Localization;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Presentation.Views.Modules.Common.Localization;
using NorlaLix.Presentation.Views.Modules.CommunicationService;
using NorlaLix.Presentation.Views.Modules.VirtualController;
using NorlaLix.Presentation.Views.Modules.VirtualController.Localization;
using NorlaLix.Presentation.Views.Modules.VirtualControllerService;
using Xunit;

namespace NorlaLix.Tests.Modules
{
    public class VirtualControllerServiceTests
    {
        private const string ServiceName = "RacsVirtualControllerServer";
        private const string ServerConfig = "Dratara.Racs.VirtualControllerServer.exe.config";

        /// <summary>
        /// One wrapper is shared by all tests; they use it to clear or seed app settings before a
        /// page opens and to read back what a dialog saved.
        /// </summary>
        private static readonly IConfigurationManager Settings = new ConfigurationManagerWrapper();

        [Fact]
        public void TheGridListsTheConfigurableControllersByName()
        {
            // With no keys given, Prepare only installs the services and copies the server config.
            Prepare();
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var grid = Ui.Find<GridControl>(page, "gridControlVirtualController");
                var rows = Rows(grid);

                // Exactly these ten types are listed; they are sorted here because the row order
                // is checked separately against the visible grid.
                Assert.Equal(new[] { 1, 4, 16, 32, 128, 256, 1024, 2048, 32768, 262144 }, rows.Select(r => r.Type).OrderBy(t => t));
                // Each row's name comes from VirtualControllerTypes for that row's type.
                Assert.All(rows, r => Assert.Equal(VirtualControllerTypes.GetVirtualControllerName(r.Type), r.Name));
                // The GridControl exposes a DataGridView as Grid, and the formatted values of its
                // first column must match the data rows in the same order.
                var shown = grid.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue).ToList();
                Assert.Equal(rows.Select(r => (object)r.Name), shown);
                // The second column shows the configuration label as its cell text.
                Assert.Equal(VirtualControllerServiceViewLocalization.LabelControllerGridRowConfiguration, grid.Grid.Rows[0].Cells[1].FormattedValue);
            });
        }

        [Fact]
        public void KoneAccessSettingsAreSavedOnOkWithTheSecretsEncryptedAndShownAgainDecrypted()
        {
            // These keys are cleared first, so the dialog starts empty and every value checked
            // below comes from this save.
            Prepare("KoneAccessVirtualControllerApiAddress", "KoneAccessVirtualControllerApiKey", "KoneAccessVirtualControllerApiUserName",
                "KoneAccessVirtualControllerApiUserPassword", "KoneAccessEnableAutomaticSynchronization", "KoneAccessAutomaticSynchronizationChangesMonitoringInterval",
                "KoneAccessEnableEventsCollecting", "KoneAccessEventsCollectingPullingInterval");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var grid = Ui.Find<GridControl>(page, "gridControlVirtualController");

                // The handler is registered before the click; it fills in type 1024's dialog and
                // saves it, and calling saved afterwards brings its failures into the test.
                var saved = Expect(f => f is KoneVirtualControllerConfigurationDialog, dialog =>
                {
                    Assert.Equal("KONE Access - " + VirtualControllerServiceViewLocalization.LabelControllerGridRowConfiguration, dialog.Text);
                    Ui.Find<TextEdit>(dialog, "txtApiAddress").EditValue = "https://kone.example/api";
                    Ui.Find<TextEdit>(dialog, "txtApiKey").EditValue = "api-key-1";
                    Ui.Find<TextEdit>(dialog, "txtApiUserName").EditValue = "operator";
                    Ui.Find<TextEdit>(dialog, "txtApiPassword").EditValue = "pass-1";
                    Ui.Find<CheckEdit>(dialog, "chkAutomaticSynchronization").Checked = true;
                    Ui.Find<SpinEdit>(dialog, "spinAutomaticSyncMonitoring").EditValue = 30m;
                    Ui.Find<SimpleButton>(dialog, "saveBtn").PerformClick();
                });
                ClickConfiguration(grid, 1024);

                saved();
                Assert.Equal("https://kone.example/api", Settings.GetApplicationSettingByKey("KoneAccessVirtualControllerApiAddress"));
                Assert.Equal("operator", Settings.GetApplicationSettingByKey("KoneAccessVirtualControllerApiUserName"));
                // The API key and the password are stored encrypted, while the address and the
                // user name stay plain text.
                AssertEncrypted("api-key-1", Settings.GetApplicationSettingByKey("KoneAccessVirtualControllerApiKey"));
                AssertEncrypted("pass-1", Settings.GetApplicationSettingByKey("KoneAccessVirtualControllerApiUserPassword"));
                // Check boxes are stored as True or False, and the spinner's decimal 30 is stored
                // as 30; events collecting, never touched, is stored as False while its interval
                // stays empty.
                Assert.Equal("True", Settings.GetApplicationSettingByKey("KoneAccessEnableAutomaticSynchronization"));
                Assert.Equal("30", Settings.GetApplicationSettingByKey("KoneAccessAutomaticSynchronizationChangesMonitoringInterval"));
                Assert.Equal("False", Settings.GetApplicationSettingByKey("KoneAccessEnableEventsCollecting"));
                Assert.Equal("", Settings.GetApplicationSettingByKey("KoneAccessEventsCollectingPullingInterval"));

                // Shown again decrypted; Cancel keeps what is stored.
                var storedKey = Settings.GetApplicationSettingByKey("KoneAccessVirtualControllerApiKey");
                // On reopening, the saved values are shown with the secrets decrypted; the key is
                // then changed and the dialog cancelled.
                var cancelled = Expect(f => f is KoneVirtualControllerConfigurationDialog, dialog =>
                {
                    Assert.Equal("https://kone.example/api", Ui.Find<TextEdit>(dialog, "txtApiAddress").Text);
                    Assert.Equal("api-key-1", Ui.Find<TextEdit>(dialog, "txtApiKey").Text);
                    Assert.Equal("pass-1", Ui.Find<TextEdit>(dialog, "txtApiPassword").Text);
                    Assert.True(Ui.Find<CheckEdit>(dialog, "chkAutomaticSynchronization").Checked);
                    Assert.Equal(30m, Ui.Find<SpinEdit>(dialog, "spinAutomaticSyncMonitoring").Value);
                    Ui.Find<TextEdit>(dialog, "txtApiKey").EditValue = "another-key";
                    Ui.Find<SimpleButton>(dialog, "cancelBtn").PerformClick();
                });
                ClickConfiguration(grid, 1024);

                cancelled();
                // Cancel leaves the key as the same ciphertext that was stored before.
                Assert.Equal(storedKey, Settings.GetApplicationSettingByKey("KoneAccessVirtualControllerApiKey"));
            });
        }

        [Fact]
        public void KeyDepositorSettingsAreSavedOnOkWithThePasswordEncryptedAndCancelSavesNothing()
        {
            Prepare("KeyDepositorTerminalIpAddress", "KeyDepositorTerminalPort", "KeyDepositorTerminalPassword", "KeyDepositorTerminalUseTls");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var grid = Ui.Find<GridControl>(page, "gridControlVirtualController");

                // The first dialog is cancelled after an address was typed, which leaves the
                // cleared setting empty.
                var cancelled = Expect(f => f is KeyDepositorControllerConfigurationDialog, dialog =>
                {
                    Ui.Find<TextEdit>(dialog, "txtIpAddress").EditValue = "10.0.0.9";
                    Ui.Find<SimpleButton>(dialog, "cancelBtn").PerformClick();
                });
                ClickConfiguration(grid, 128);
                cancelled();
                Assert.Equal("", Settings.GetApplicationSettingByKey("KeyDepositorTerminalIpAddress"));

                var saved = Expect(f => f is KeyDepositorControllerConfigurationDialog, dialog =>
                {
                    Ui.Find<TextEdit>(dialog, "txtIpAddress").EditValue = "10.0.0.7";
                    // The port is entered as the decimal 4001 and is stored as the text 4001, with
                    // no fraction.
                    Ui.Find<SpinEdit>(dialog, "spinPort").EditValue = 4001m;
                    Ui.Find<TextEdit>(dialog, "txtPassword").EditValue = "depositor-secret";
                    Ui.Find<CheckEdit>(dialog, "chkUseTls").Checked = true;
                    Ui.Find<SimpleButton>(dialog, "saveBtn").PerformClick();
                });
                ClickConfiguration(grid, 128);

                saved();
                Assert.Equal("10.0.0.7", Settings.GetApplicationSettingByKey("KeyDepositorTerminalIpAddress"));
                Assert.Equal("4001", Settings.GetApplicationSettingByKey("KeyDepositorTerminalPort"));
                Assert.Equal("True", Settings.GetApplicationSettingByKey("KeyDepositorTerminalUseTls"));
                AssertEncrypted("depositor-secret", Settings.GetApplicationSettingByKey("KeyDepositorTerminalPassword"));

                // Reopening shows the saved values with the password decrypted; the dialog is then
                // cancelled so nothing is written.
                var shown = Expect(f => f is KeyDepositorControllerConfigurationDialog, dialog =>
                {
                    Assert.Equal("10.0.0.7", Ui.Find<TextEdit>(dialog, "txtIpAddress").Text);
                    Assert.Equal(4001m, Ui.Find<SpinEdit>(dialog, "spinPort").Value);
                    Assert.Equal("depositor-secret", Ui.Find<TextEdit>(dialog, "txtPassword").Text);
                    Assert.True(Ui.Find<CheckEdit>(dialog, "chkUseTls").Checked);
                    Ui.Find<SimpleButton>(dialog, "cancelBtn").PerformClick();
                });
                ClickConfiguration(grid, 128);
                shown();
            });
        }

        [Fact]
        public void TheOtisPortIsReadOnlyWhenReaderNotificationsAreAllowed()
        {
            Prepare("OtisVirtualControllerSecuritySystemIPAddress", "AllowOtisSecurityCredentialDataFromRacsReader", "OtisRacsCredentialDataNotificationPort");
            // Values are seeded before the page is created: reader notifications not allowed, and
            // a stored port of 9000.
            Settings.SetApplicationSettingByKey("OtisVirtualControllerSecuritySystemIPAddress", "10.0.0.5");
            Settings.SetApplicationSettingByKey("AllowOtisSecurityCredentialDataFromRacsReader", "False");
            Settings.SetApplicationSettingByKey("OtisRacsCredentialDataNotificationPort", "9000");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var grid = Ui.Find<GridControl>(page, "gridControlVirtualController");

                var notAllowed = Expect(f => f is OtisVirtualControllerConfigurationDialog, dialog =>
                {
                    Assert.Equal("10.0.0.5", Ui.Find<TextEdit>(dialog, "txtIpAddress").Text);
                    // While the reader is not allowed, the port spinner is disabled and shows
                    // 7080, not the stored 9000.
                    Assert.Equal(7080m, Ui.Find<SpinEdit>(dialog, "spinPort").Value);
                    Assert.False(Ui.Find<SpinEdit>(dialog, "spinPort").Enabled);
                    // Allowing the reader enables the port; saving stores all three.
                    Ui.Find<CheckEdit>(dialog, "chkAllowReader").Checked = true;
                    Assert.True(Ui.Find<SpinEdit>(dialog, "spinPort").Enabled);
                    Ui.Find<SpinEdit>(dialog, "spinPort").EditValue = 9100m;
                    Ui.Find<SimpleButton>(dialog, "saveBtn").PerformClick();
                });
                ClickConfiguration(grid, 16);
                notAllowed();
                // Saving with the reader allowed stores True, and reopening shows the port 9100
                // entered here.
                Assert.Equal("True", Settings.GetApplicationSettingByKey("AllowOtisSecurityCredentialDataFromRacsReader"));

                var allowed = Expect(f => f is OtisVirtualControllerConfigurationDialog, dialog =>
                {
                    Assert.Equal(9100m, Ui.Find<SpinEdit>(dialog, "spinPort").Value);
                    Assert.True(Ui.Find<CheckEdit>(dialog, "chkAllowReader").Checked);
                    Ui.Find<SimpleButton>(dialog, "cancelBtn").PerformClick();
                });
                ClickConfiguration(grid, 16);
                allowed();
            });
        }

        [Fact]
        public void EachConfigurableTypeOpensItsDialogAndWhatIsSavedIsReadBack()
        {
            Prepare("VirtualControllerLocalIPAddress", "GalaxyConfigurationDataDirectoryPath", "PortVirtualControllerDatabaseInterfaceAddress",
                "PortVirtualControllerDatabaseInterfacePort", "PortAccessEnableAutomaticSynchronization", "PortAccessAutomaticSynchronizationChangesMonitoringInterval",
                "KoneGroupControllerInterfaceEndianess", "EnableKoneRemoteCallGivingInterface", "EnableKoneGroupControllerInterface",
                "KoneGroupControllerInterfaceAccessNotificationPort", "Polon6000ConfigurationDataDirectoryPath");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var grid = Ui.Find<GridControl>(page, "gridControlVirtualController");

                // Configure opens each type's dialog, checks its concrete type, applies the edit
                // and saves, so these lines also pin which dialog each type opens.
                Configure(grid, 1, d => Assert.IsType<CommonVirtualControllerConfigurationDialog>(d), d => Ui.Find<TextEdit>(d, "txtIpAddress").EditValue = "192.168.1.10");
                Configure(grid, 32, d => Assert.IsType<GalaxyVirtualControllerConfigurationDialog>(d), d => Ui.Find<TextEdit>(d, "txtConfigurationDataDirectoryPath").EditValue = "/data/galaxy");
                Configure(grid, 256, d => Assert.IsType<PortVirtualControllerConfigurationDialog>(d), d =>
                {
                    Ui.Find<TextEdit>(d, "txtIpAddress").EditValue = "192.168.1.20";
                    Ui.Find<SpinEdit>(d, "spinPort").EditValue = 5000m;
                    Ui.Find<CheckEdit>(d, "chkAutomaticSynchronization").Checked = true;
                    Ui.Find<SpinEdit>(d, "spinAutomaticSyncMonitoring").EditValue = 15m;
                });
                Configure(grid, 2048, d => Assert.IsType<KoneGroupVirtualControllerConfigurationDialog>(d), d =>
                {
                    // The byte order is chosen by its index, and index 1 is stored as "1".
                    Ui.Find<ComboBoxEdit>(d, "cmbByteOrder").SelectedIndex = 1;
                    Ui.Find<CheckEdit>(d, "chkGroupControllerInterface").Checked = true;
                    Ui.Find<SpinEdit>(d, "spinPort").EditValue = 7090m;
                });
                Configure(grid, 262144, d => Assert.IsType<Polon6000VirtualControllerConfigurationDialog>(d), d => Ui.Find<TextEdit>(d, "txtConfigurationDataDirectoryPath").EditValue = "/data/polon");

                Assert.Equal("192.168.1.10", Settings.GetApplicationSettingByKey("VirtualControllerLocalIPAddress"));
                Assert.Equal("/data/galaxy", Settings.GetApplicationSettingByKey("GalaxyConfigurationDataDirectoryPath"));
                Assert.Equal("5000", Settings.GetApplicationSettingByKey("PortVirtualControllerDatabaseInterfacePort"));
                Assert.Equal("15", Settings.GetApplicationSettingByKey("PortAccessAutomaticSynchronizationChangesMonitoringInterval"));
                Assert.Equal("1", Settings.GetApplicationSettingByKey("KoneGroupControllerInterfaceEndianess"));
                Assert.Equal("/data/polon", Settings.GetApplicationSettingByKey("Polon6000ConfigurationDataDirectoryPath"));

                // The next time each dialog opens with what was saved (type 4 shares type 1's address).
                Configure(grid, 4, d => Assert.Equal("192.168.1.10", Ui.Find<TextEdit>(d, "txtIpAddress").Text), null);
                // A null edit makes Configure cancel, so these checks read the dialogs back
                // without writing anything.
                Configure(grid, 32, d => Assert.Equal("/data/galaxy", Ui.Find<TextEdit>(d, "txtConfigurationDataDirectoryPath").Text), null);
                Configure(grid, 256, d =>
                {
                    Assert.Equal("192.168.1.20", Ui.Find<TextEdit>(d, "txtIpAddress").Text);
                    Assert.Equal(5000m, Ui.Find<SpinEdit>(d, "spinPort").Value);
                    // The sync interval spinner is enabled because automatic synchronization was
                    // saved as on.
                    Assert.True(Ui.Find<SpinEdit>(d, "spinAutomaticSyncMonitoring").Enabled);
                    Assert.Equal(15m, Ui.Find<SpinEdit>(d, "spinAutomaticSyncMonitoring").Value);
                }, null);
                Configure(grid, 2048, d =>
                {
                    Assert.Equal(1, Ui.Find<ComboBoxEdit>(d, "cmbByteOrder").SelectedIndex);
                    // The remote call giving interface stays off because its setting was cleared
                    // and never set.
                    Assert.False(Ui.Find<CheckEdit>(d, "chkRemoteCallGivingInterface").Checked);
                    Assert.True(Ui.Find<CheckEdit>(d, "chkGroupControllerInterface").Checked);
                    Assert.Equal(7090m, Ui.Find<SpinEdit>(d, "spinPort").Value);
                }, null);
                Configure(grid, 262144, d => Assert.Equal("/data/polon", Ui.Find<TextEdit>(d, "txtConfigurationDataDirectoryPath").Text), null);

                // A stored database interface port above the Int16 range opens as it is.
                Settings.SetApplicationSettingByKey("PortVirtualControllerDatabaseInterfacePort", "40000");
                // 40000 is above Int16's maximum of 32767, and the spinner still shows it
                // unchanged.
                Configure(grid, 256, d => Assert.Equal(40000m, Ui.Find<SpinEdit>(d, "spinPort").Value), null);

                // Type 32768's dialog is only opened and cancelled, which checks that its link
                // opens ZsrkVirtualControllerConfigurationDialog.
                var zsrk = Expect(f => f is ZsrkVirtualControllerConfigurationDialog, d => Ui.Find<SimpleButton>(d, "cancelBtn").PerformClick());
                ClickConfiguration(grid, 32768);
                zsrk();
            });
        }

        [Fact]
        public void SaveRefusesAnEmptyRequiredValue()
        {
            // The three required values are cleared, so Save has nothing it can accept.
            Prepare("VirtualControllerLocalIPAddress", "KoneAccessVirtualControllerApiAddress", "GalaxyConfigurationDataDirectoryPath");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var grid = Ui.Find<GridControl>(page, "gridControlVirtualController");

                foreach (var type in new[] { 1, 1024, 32 })
                {
                    string refusal = null;
                    // Any configuration dialog fits, matched by its title ending with the
                    // configuration label; the error box's answer is registered from inside the
                    // dialog before Save is clicked.
                    var answered = Expect(f => f.Text.EndsWith(VirtualControllerServiceViewLocalization.LabelControllerGridRowConfiguration), dialog =>
                    {
                        Ui.Answer(f => f.Text == VirtualControllerServiceViewLocalization.ErrorMessageBoxFormCaption, box => { refusal = BoxText(box); box.Close(); });
                        Ui.Find<SimpleButton>(dialog, "saveBtn").PerformClick();
                        // A refused save leaves the dialog open, so the test closes it with
                        // Cancel.
                        Assert.True(dialog.Visible, "open after the refused save");
                        Ui.Find<SimpleButton>(dialog, "cancelBtn").PerformClick();
                    });
                    ClickConfiguration(grid, type);

                    answered();
                    // Type 32 refuses an empty directory path, while types 1 and 1024 refuse an
                    // empty address.
                    Assert.Contains(type == 32 ? VirtualControllerConfigurationViewLocalization.DirectoryPathCannotBeEmptyMessage : VirtualControllerServiceViewLocalization.AddressCannotBeEmptyCaption, refusal);
                }
                // None of the refused saves wrote a value.
                Assert.Equal("", Settings.GetApplicationSettingByKey("VirtualControllerLocalIPAddress"));
                Assert.Equal("", Settings.GetApplicationSettingByKey("KoneAccessVirtualControllerApiAddress"));
                Assert.Equal("", Settings.GetApplicationSettingByKey("GalaxyConfigurationDataDirectoryPath"));
            });
        }

        [Fact]
        public void SecurityModeAndIdentificationDataAreWrittenToTheServersConfigAndShown()
        {
            // The returned path is the server config, which AppSetting reads after each form
            // saves.
            var config = Prepare();
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                // With the sample config, the security level label reads None.
                Assert.Equal("None", Ui.Find<LabelControl>(page, "lblSelectedSecurityLevel").Text);

                var mode = Expect(f => f is SecurityModeConfigureForm, form =>
                {
                    // Choosing index 2 of the combo writes Message to the server config and to the
                    // label.
                    Ui.Find<ComboBoxEdit>(form, "cmbSecurityMode").SelectedIndex = 2;
                    Ui.Find<SimpleButton>(form, "saveBtn").PerformClick();
                });
                Click(Ui.Find<LinkLabel>(page, "linkLabelVirtualControllerSecurityModeConfiguration"));
                mode();
                Assert.Equal("Message", AppSetting(config, "SecurityMode"));
                Assert.Equal("Message", Ui.Find<LabelControl>(page, "lblSelectedSecurityLevel").Text);

                string generated = null;
                var identification = Expect(f => f is IdentificationDataConfigureForm, form =>
                {
                    // Copy stays disabled until Generate fills the server ID.
                    Assert.False(Ui.Find<SimpleButton>(form, "copyBtn").Enabled);
                    Ui.Find<SimpleButton>(form, "generateBtn").PerformClick();
                    generated = Ui.Find<TextEdit>(form, "txtServerId").Text;
                    Assert.True(Ui.Find<SimpleButton>(form, "copyBtn").Enabled);
                    Ui.Find<TextEdit>(form, "txtServerName").EditValue = "VC-1";
                    Ui.Find<TextEdit>(form, "txtNATDeviceAddress").EditValue = "203.0.113.5";
                    Ui.Find<SimpleButton>(form, "saveBtn").PerformClick();
                });
                Click(Ui.Find<LinkLabel>(page, "linkLabelAdditionalIdentificationDataConfiguration"));
                identification();
                // The generated value must parse as a GUID, and it is written as UniqueID, with
                // the server name and NAT address beside it.
                Assert.True(Guid.TryParse(generated, out _));
                Assert.Equal(generated, AppSetting(config, "UniqueID"));
                Assert.Equal("VC-1", AppSetting(config, "ServerName"));
                Assert.Equal("203.0.113.5", AppSetting(config, "NATDeviceAddress"));
                Assert.Equal(generated, Ui.Find<TextEdit>(page, "txtUniqueID").Text);
                Assert.Equal("VC-1", Ui.Find<TextEdit>(page, "txtName").Text);
                Assert.True(Ui.Find<SimpleButton>(page, "btnCopyUniqueId").Enabled);
                // The service's address is still there.
                Assert.Contains("net.tcp://localhost:8734/VirtualControllerService", File.ReadAllText(config));

                // A new page reads them back.
                var again = CreatePage();
                // A second page created from scratch reads the saved values back from the server
                // config.
                Ui.Show(again);
                Assert.Equal("Message", Ui.Find<LabelControl>(again, "lblSelectedSecurityLevel").Text);
                Assert.Equal(generated, Ui.Find<TextEdit>(again, "txtUniqueID").Text);
                Assert.Equal("203.0.113.5", Ui.Find<TextEdit>(again, "txtNATDeviceAddress").Text);

                var shown = Expect(f => f is SecurityModeConfigureForm, form =>
                {
                    // The form opens on the saved index, and cancelling leaves the file's mode as
                    // it was.
                    Assert.Equal(2, Ui.Find<ComboBoxEdit>(form, "cmbSecurityMode").SelectedIndex);
                    Ui.Find<SimpleButton>(form, "cancelBtn").PerformClick();
                });
                Click(Ui.Find<LinkLabel>(again, "linkLabelVirtualControllerSecurityModeConfiguration"));
                shown();
                Assert.Equal("Message", AppSetting(config, "SecurityMode"));
            });
        }

        [Fact]
        public void TheCopyButtonIsOffForAnEmptyUniqueIdAndForTheNoneText()
        {
            var config = Prepare();
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var uniqueId = Ui.Find<TextEdit>(page, "txtUniqueID");
                var copy = Ui.Find<SimpleButton>(page, "btnCopyUniqueId");

                // With no ID and no name stored, both fields show the None text and Copy is off.
                Assert.Equal(CommonTextLocalization.NoneText, uniqueId.Text);
                Assert.Equal(CommonTextLocalization.NoneText, Ui.Find<TextEdit>(page, "txtName").Text);
                Assert.False(copy.Enabled);

                // Copy follows the ID field's text: it is on for an ID and off again once the
                // field is emptied.
                uniqueId.EditValue = "1b4e28ba-2fa1-11d2-883f-0016d3cca427";
                Assert.True(copy.Enabled);
                uniqueId.EditValue = "";
                Assert.False(copy.Enabled);

                // Saving identification data without an ID shows the None text again.
                var identification = Expect(f => f is IdentificationDataConfigureForm, form =>
                {
                    Ui.Find<TextEdit>(form, "txtServerName").EditValue = "VC-2";
                    Ui.Find<SimpleButton>(form, "saveBtn").PerformClick();
                });
                Click(Ui.Find<LinkLabel>(page, "linkLabelAdditionalIdentificationDataConfiguration"));
                identification();
                Assert.Equal("VC-2", AppSetting(config, "ServerName"));
                // IsNullOrEmpty accepts both an empty value and a missing entry, since AppSetting
                // returns null for a key that is absent.
                Assert.True(string.IsNullOrEmpty(AppSetting(config, "UniqueID")));
                Assert.Equal(CommonTextLocalization.NoneText, uniqueId.Text);
                Assert.False(copy.Enabled);
            });
        }

        [Fact]
        public void WithoutTheServersConfigTheFormsShowTheError()
        {
            var config = Prepare();
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                // The config is deleted only after the page has shown its values from it, so only
                // the forms opened later miss it.
                File.Delete(config);

                string message = null;
                // Any form fits, but the first one to appear must be the error box, not the
                // security mode form; its text is captured before the box is closed.
                var error = Expect(f => true, box =>
                {
                    Assert.IsNotType<SecurityModeConfigureForm>(box);
                    message = BoxText(box);
                    box.Close();
                });
                Click(Ui.Find<LinkLabel>(page, "linkLabelVirtualControllerSecurityModeConfiguration"));

                error();
                Assert.Contains(ConfigurationManagerLocalization.FileNotExistExceptionMessage, message);
                // The security level label keeps the None text.
                Assert.Equal("None", Ui.Find<LabelControl>(page, "lblSelectedSecurityLevel").Text);
            });
        }

        /// <summary>All services installed, the server's config beside the program, the named app settings cleared; returns the config's path.</summary>
        private static string Prepare(params string[] clearedSettings)
        {
            TestEnvironment.UseServiceRegistry();
            // Clearing writes an empty string, which the tests read back as "" for settings a
            // dialog does not save.
            foreach (var key in clearedSettings)
                Settings.SetApplicationSettingByKey(key, string.Empty);
            return TestEnvironment.CopySample(ServerConfig);
        }

        private static VirtualControllerServiceMainCtrl CreatePage()
        {
            return new VirtualControllerServiceMainCtrl(CommonEnums.Modules.VirtualControllerService, ServiceName, "pl", Bootstrapper.Bootstrapper.Bootsrapp());
        }

        private static VirtualControllerData[] Rows(GridControl grid)
        {
            // Rows are read in the order of the main GridView and cast to VirtualControllerData.
            var view = (GridView)grid.MainView;
            return Enumerable.Range(0, view.RowCount).Select(i => (VirtualControllerData)view.GetRow(i)).ToArray();
        }

        /// <summary>Clicks the "Configuration" link of the controller type's row, as a user does.</summary>
        private static void ClickConfiguration(GridControl grid, int type)
        {
            // FindIndex gives -1 when no row has the type.
            var row = Array.FindIndex(Rows(grid), r => r.Type == type);
            // Exactly one link column must exist, or Single throws.
            var column = grid.Grid.Columns.Cast<DataGridViewColumn>().Single(c => c is DataGridViewLinkColumn);
            // The protected OnCellClick is invoked for that cell, raising CellClick as a user's
            // click would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid.Grid, new object[] { new DataGridViewCellEventArgs(column.Index, row) });
        }

        /// <summary>Opens the type's dialog; the check runs on it, then an edit is saved, else the dialog is cancelled.</summary>
        private static void Configure(GridControl grid, int type, Action<Form> check, Action<Form> edit)
        {
            // Fits any dialog whose title ends with the configuration label; check runs first,
            // then with no edit the dialog is cancelled, and otherwise the edit is applied and
            // saved.
            var answered = Expect(f => f.Text.EndsWith(VirtualControllerServiceViewLocalization.LabelControllerGridRowConfiguration), dialog =>
            {
                check(dialog);
                if (edit == null)
                {
                    Ui.Find<SimpleButton>(dialog, "cancelBtn").PerformClick();
                    return;
                }
                edit(dialog);
                Ui.Find<SimpleButton>(dialog, "saveBtn").PerformClick();
            });
            // The click comes after the handler is registered, and calling answered afterwards
            // brings any failure into the test.
            ClickConfiguration(grid, type);
            answered();
        }

        /// <summary>
        /// Answers the next dialog that fits. The returned check fails when none was shown or the
        /// handler failed; a failing handler cancels the dialog, so the test does not hang on it.
        /// </summary>
        private static Action Expect(Func<Form, bool> fits, Action<Form> handler)
        {
            // Both closures share failure: the handler sets it, and the returned action rethrows
            // it.
            Exception failure = null;
            var answered = Ui.Answer(fits, dialog =>
            {
                try
                {
                    handler(dialog);
                }
                catch (Exception exception)
                {
                    // The exception is kept rather than thrown inside the handler, so it surfaces
                    // in the test's own flow when the returned action runs.
                    failure = exception;
                    dialog.DialogResult = DialogResult.Cancel;
                    dialog.Close();
                }
            });
            return () =>
            {
                // ExceptionDispatchInfo rethrows the handler's exception with its original stack
                // trace, before the check that a dialog was shown.
                if (failure != null)
                    ExceptionDispatchInfo.Capture(failure).Throw();
                // answered reports whether a fitting dialog was handled, so false means none
                // appeared.
                Assert.True(answered(), "a dialog was to be shown");
            };
        }

        private static void AssertEncrypted(string plain, string stored)
        {
            // The stored value must be non-empty, must not contain the plain text, and must
            // decrypt back to it through SymmetricEncriptionService.
            Assert.NotEqual("", stored);
            Assert.DoesNotContain(plain, stored);
            Assert.Equal(plain, SymmetricEncriptionService.Decrypt(stored, ""));
        }

        private static string AppSetting(string config, string key)
        {
            // The file is loaded again on each call, so it sees what the forms just wrote;
            // SingleOrDefault gives null for an absent key and throws on a duplicate.
            return XDocument.Load(config).Descendants("appSettings").Elements("add").Where(a => (string)a.Attribute("key") == key)
                .Select(a => (string)a.Attribute("value")).SingleOrDefault();
        }

        /// <summary>The texts of a message box, the message included (a field of the box under Mono, not a control).</summary>
        private static string BoxText(Form box)
        {
            // Reads every private string field of the box's concrete type; fields that are null
            // add nothing but a separating space.
            var fields = box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string));
            return Ui.Texts(box) + " " + string.Join(" ", fields.Select(f => (string)f.GetValue(box)));
        }

        private static void Click(LinkLabel link)
        {
            // Works as in the service page tests: it invokes OnLinkClicked with the first link, so
            // the label must hold at least one link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }
    }
}
