/*
 * Drives the communication, licence and web app service pages through their controls. Each test
 * sets up the service registry and copies the sample configs. Inside Ui.Run it builds a page with
 * CreatePage, shows it, finds controls by their designer names and clicks them. Address changes go
 * through ChangeAddress, which registers an answer for IpAddressConfigurationForm before running
 * the action that opens it, then waits until the form was answered. Afterwards the tests read the
 * written config files back with File or XDocument. The two tests that delete a config or change
 * the program's own config put it back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Dratara.Infrastructure.Configuration.Core;
using DevExpress.XtraEditors;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager.Localization;
using NorlaLix.Commons.Configuration.Localization;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Presentation.Views.CommonModules.WindowServiceManager;
using NorlaLix.Presentation.Views.Modules.Common;
using NorlaLix.Presentation.Views.Modules.CommunicationService;
using NorlaLix.Presentation.Views.Modules.LicenceService;
using NorlaLix.Presentation.Views.Modules.WebAppService;
using Xunit;

namespace NorlaLix.Tests.Modules
{
    /// <summary>
    /// The communication, licence and web app service pages, created as the main window creates
    /// them, on the Bootstrapper's container.
    /// </summary>
    public class ServicePagesTests
    {
        /// <summary>
        /// Runs once per service name; CreatePage's switch maps each name to its page, and the
        /// third name falls through to the web app page.
        /// </summary>
        [Theory]
        [InlineData("RacsCommunicationServer")]
        [InlineData("RacsLicensingServer")]
        [InlineData("RacsWebAppService")]
        public void EachPageStartsAndStopsItsOwnService(string serviceName)
        {
            // Every service is installed and all sample configs are copied before the page exists,
            // so the page finds its service and its files when it is shown.
            TestEnvironment.UseServiceRegistry();
            CopySamples();
            Ui.Run(() =>
            {
                var page = CreatePage(serviceName);
                Ui.Show(page);
                var state = Ui.Find<LabelControl>(page, "lblServiceStateValue");
                // The page shows the service name it was given, and the registry checks below
                // confirm that its buttons act on that same service.
                Assert.Equal(serviceName, Ui.Find<LabelControl>(page, "lblServiceNameValue").Text);

                Ui.Find<SimpleButton>(page, "btnStop").PerformClick();
                // The state label is polled with Ui.WaitFor rather than read once, and the
                // registry entry is checked only after the label has changed.
                Ui.WaitFor(() => state.Text == WindowsServiceManagerLocalization.ServiceStateStopped, "the stopped state");
                Assert.Equal("Stopped", TestEnvironment.GetService(serviceName, "State"));
                // Stopping one service must leave another running: for the web app page the
                // integration service is checked, for the other two pages the web app service, so
                // the checked service is never the one just stopped.
                Assert.Equal("Running", TestEnvironment.GetService(serviceName == "RacsWebAppService" ? "RacsIntegrationService" : "RacsWebAppService", "State"));

                Ui.Find<SimpleButton>(page, "btnStart").PerformClick();
                Ui.WaitFor(() => state.Text == WindowsServiceManagerLocalization.ServiceStateRunning, "the running state");
                Assert.Equal("Running", TestEnvironment.GetService(serviceName, "State"));
                // The embedded WindowServiceManagerCtrl is found by its designer name through
                // WindowServiceManagerOf, and its observer is stopped before the run ends.
                WindowServiceManagerOf(page).StopObserver();
            });
        }

        [Fact]
        public void TheCommunicationPageShowsItsAddressAndWritesTheOneTheFormReturns()
        {
            TestEnvironment.UseServiceRegistry();
            // CopySample returns the path of the copied file, which is read back after the form
            // saves.
            var config = TestEnvironment.CopySample("Dratara.Racs.CommunicationServer.exe.config");
            Ui.Run(() =>
            {
                var page = CreatePage("RacsCommunicationServer");
                Ui.Show(page);
                var address = Ui.Find<LabelControl>(page, "lblServiceAddressValue");
                // The sample's endpoint is shown as host and port only, without the scheme or the
                // service path.
                Assert.Equal("localhost:8733", address.Text);

                // The form must offer the current address, split over its address and port fields,
                // before the new host and port are entered and saved.
                ChangeAddress(() => Click(Ui.Find<LinkLabel>(page, "linkLabelConfiguration")), "localhost:8733", "racs-server", "9101");

                // The new endpoint keeps the net.tcp scheme and the CommunicationService path; the
                // quotes require it to be the whole attribute value.
                Assert.Contains("\"net.tcp://racs-server:9101/CommunicationService\"", File.ReadAllText(config));
                Assert.Equal("racs-server:9101", address.Text);
            });
        }

        [Fact]
        public void TheCommunicationAddressUsesHttpWhenCommunicationSecureIsTrue()
        {
            TestEnvironment.UseServiceRegistry();
            var config = TestEnvironment.CopySample("Dratara.Racs.CommunicationServer.exe.config");
            // ConfigManager reads the program's own config beside the executing assembly,
            // NorlaLix.exe.config, whatever the current folder.
            var programConfig = ConfigManager.ApplicationConfigFilePath.ExeConfigFilename;
            // The program's config is kept as text so it can be restored in finally; null means
            // there was none, and the file is then deleted afterwards.
            var saved = File.Exists(programConfig) ? File.ReadAllText(programConfig) : null;
            // Without an existing file a bare configuration root is built, so the setting can
            // still be written.
            var document = saved == null ? new XDocument(new XElement("configuration")) : XDocument.Parse(saved);
            var appSettings = document.Root.Element("appSettings");
            if (appSettings == null)
                document.Root.Add(appSettings = new XElement("appSettings"));
            // Any existing CommunicationSecure entries are removed first, so exactly one entry
            // remains, with the value true.
            appSettings.Elements("add").Where(a => (string)a.Attribute("key") == "CommunicationSecure").Remove();
            appSettings.Add(new XElement("add", new XAttribute("key", "CommunicationSecure"), new XAttribute("value", "true")));
            document.Save(programConfig);
            try
            {
                // Running from another current folder shows that the program's config and the
                // server config are still found.
                TestEnvironment.InAnotherFolder(() => Ui.Run(() =>
                {
                    var page = CreatePage("RacsCommunicationServer");
                    Ui.Show(page);

                    // No offered address is checked here, because only the scheme of what gets
                    // written matters.
                    ChangeAddress(() => Click(Ui.Find<LinkLabel>(page, "linkLabelConfiguration")), null, "racs-server", "9102");
                    // With CommunicationSecure set to true, the endpoint is written with http
                    // instead of net.tcp.
                    Assert.Contains("\"http://racs-server:9102/CommunicationService\"", File.ReadAllText(config));

                    // A fresh page reads the http endpoint back from the file and shows it as host
                    // and port.
                    page = CreatePage("RacsCommunicationServer");
                    Ui.Show(page);
                    Assert.Equal("racs-server:9102", Ui.Find<LabelControl>(page, "lblServiceAddressValue").Text);
                }));
            }
            finally
            {
                // Restoring in finally keeps the setting out of later tests, even when an
                // assertion has failed.
                if (saved == null)
                    File.Delete(programConfig);
                else
                    File.WriteAllText(programConfig, saved);
            }
        }

        [Fact]
        public void TheCommunicationPageHidesTheLicensingRowsWhenTheLicensingServerIsInstalledHere()
        {
            // Both samples are copied before Ui.Run, while the registry is set up inside it
            // because the test switches the registry between its two pages.
            TestEnvironment.CopySample("Dratara.Racs.CommunicationServer.exe.config");
            var licensingConfig = TestEnvironment.CopySample("Dratara.LicensingServer.exe.config");
            Ui.Run(() =>
            {
                TestEnvironment.UseServiceRegistry();
                var page = CreatePage("RacsCommunicationServer");
                Ui.Show(page);
                // With every service installed, the licensing server among them, the licensing
                // address row and its link are hidden.
                Assert.False(Ui.Find<LabelControl>(page, "lblLicenceServiceAddressValue").Visible);
                Assert.False(Ui.Find<LinkLabel>(page, "linkLabelLicenceServiceConfiguration").Visible);

                // With the registry set up for the communication server alone, a newly created
                // page shows the licensing rows and reads the address from the licensing server's
                // config.
                TestEnvironment.UseServiceRegistry("RacsCommunicationServer");
                page = CreatePage("RacsCommunicationServer");
                Ui.Show(page);
                var address = Ui.Find<LabelControl>(page, "lblLicenceServiceAddressValue");
                Assert.True(address.Visible);
                Assert.Equal("localhost:8732", address.Text);

                ChangeAddress(() => Click(Ui.Find<LinkLabel>(page, "linkLabelLicenceServiceConfiguration")), "localhost:8732", "licence-host", "8740");
                // The licence link writes the licensing server's config, not the communication
                // server's, and keeps the LicenseManagementService path.
                Assert.Contains("\"net.tcp://licence-host:8740/LicenseManagementService\"", File.ReadAllText(licensingConfig));
                Assert.Equal("licence-host:8740", address.Text);
            });
        }

        [Fact]
        public void TheLicencePageShowsTheLicensingAddressAndWritesTheOneTheFormReturns()
        {
            TestEnvironment.UseServiceRegistry();
            var config = TestEnvironment.CopySample("Dratara.LicensingServer.exe.config");
            Ui.Run(() =>
            {
                var page = CreatePage("RacsLicensingServer");
                Ui.Show(page);
                var address = Ui.Find<LabelControl>(page, "lblLicensingServiceAddressValue");
                Assert.Equal("localhost:8732", address.Text);
                Assert.Equal("Configure service address", Ui.Find<SimpleButton>(page, "btnConfigureServiceAddress").Text);

                // On this page a button opens the address form, not a link.
                ChangeAddress(() => Ui.Find<SimpleButton>(page, "btnConfigureServiceAddress").PerformClick(), "localhost:8732", "licence-host", "8741");

                Assert.Contains("\"net.tcp://licence-host:8741/LicenseManagementService\"", File.ReadAllText(config));
                // Besides the licensing server's config, the program's own LicensingServiceAddress
                // app setting receives the same host and port.
                Assert.Equal("licence-host:8741", new ConfigurationManagerWrapper().GetApplicationSettingByKey("LicensingServiceAddress"));
                Assert.Equal("licence-host:8741", address.Text);
            });
        }

        [Fact]
        public void TheLicencePageShowsWhyTheAddressCannotBeRead()
        {
            TestEnvironment.UseServiceRegistry();
            var config = TestEnvironment.CopySample("Dratara.LicensingServer.exe.config");
            // The copied config is deleted at once, so the page finds no licensing config.
            File.Delete(config);
            try
            {
                Ui.Run(() =>
                {
                    string message = null;
                    // The answer for the modal box is registered before the page is created, so it
                    // is in place when the error appears; the box's texts are kept and the box is
                    // closed.
                    var answered = Ui.Answer(f => f.Modal, box => { message = Ui.Texts(box); box.Close(); });
                    var page = CreatePage("RacsLicensingServer");
                    Ui.Show(page);

                    Ui.WaitFor(answered, "the error message");
                    // The product's message text has no place for the file name.
                    Assert.Contains(ConfigurationManagerLocalization.FileNotExistExceptionMessage, message);
                    // After the error, the address label is left empty.
                    Assert.Equal("", Ui.Find<LabelControl>(page, "lblLicensingServiceAddressValue").Text);
                });
            }
            finally
            {
                // The sample is copied again so that later tests find the licensing config.
                TestEnvironment.CopySample("Dratara.LicensingServer.exe.config");
            }
        }

        [Fact]
        public void TheWebAppPageShowsBothAddressesAndWritesTheOnesTheFormReturns()
        {
            TestEnvironment.UseServiceRegistry();
            CopySamples();
            // The web site address lives in the web app service's own config, and the integration
            // address lives in the Web.config under VISO_WEB.
            var exeConfig = Path.Combine(TestEnvironment.BaseDirectory, "Dratara.Racs.WebAppService.exe.config");
            var webConfig = Path.Combine(TestEnvironment.BaseDirectory, "VISO_WEB", "Web.config");
            Ui.Run(() =>
            {
                var page = CreatePage("RacsWebAppService");
                Ui.Show(page);
                var webSite = Ui.Find<LabelControl>(page, "lblWebSiteAddressValue");
                var integration = Ui.Find<LabelControl>(page, "lblIntegrationServiceAddressValue");
                Assert.Equal("localhost:8090", webSite.Text);
                Assert.Equal("localhost:8735", integration.Text);

                ChangeAddress(() => Click(Ui.Find<LinkLabel>(page, "linkLabelWebSiteConfiguration")), "localhost:8090", "web-host", "8091");
                // Host and port are stored as two separate app settings; ToDictionary throws if a
                // key appears twice, so each key must be unique.
                var settings = XDocument.Load(exeConfig).Descendants("appSettings").Elements("add").ToDictionary(a => (string)a.Attribute("key"), a => (string)a.Attribute("value"));
                Assert.Equal("web-host", settings["VisoWebAppAddress"]);
                Assert.Equal("8091", settings["VisoWebAppPort"]);
                Assert.Equal("web-host:8091", webSite.Text);

                ChangeAddress(() => Click(Ui.Find<LinkLabel>(page, "linkLabelIntegrationServiceConfiguration")), "localhost:8735", "racs-server", "9100");
                // Both endpoints in Web.config receive the new host and port, in document order,
                // and each keeps its own service path.
                var endpoints = XDocument.Load(webConfig).Descendants("endpoint").Select(e => (string)e.Attribute("address")).ToList();
                Assert.Equal(new[] { "http://racs-server:9100/IntegrationService/Users", "http://racs-server:9100/IntegrationService/Events" }, endpoints);
                Assert.Equal("racs-server:9100", integration.Text);
            });
        }

        #region Helpers

        /// <summary>
        /// Copies every sample the three pages use, including the web app service executable beside
        /// its config and the Web.config under VISO_WEB.
        /// </summary>
        private static void CopySamples()
        {
            foreach (var sample in new[] { "Dratara.Racs.CommunicationServer.exe.config", "Dratara.LicensingServer.exe.config", "Dratara.Racs.WebAppService.exe",
                "Dratara.Racs.WebAppService.exe.config", Path.Combine("VISO_WEB", "Web.config") })
            {
                TestEnvironment.CopySample(sample);
            }
        }

        /// <summary>The page MainForm creates for the service's tile.</summary>
        private static Control CreatePage(string serviceName)
        {
            // Each call bootstraps a new container, and every page is created with its module
            // value and the culture name "pl".
            var container = Bootstrapper.Bootstrapper.Bootsrapp();
            switch (serviceName)
            {
                case "RacsCommunicationServer":
                    return new CommunicationServiceMainCtrl(CommonEnums.Modules.CommunicationService, serviceName, "pl", container);
                case "RacsLicensingServer":
                    return new LicenceServiceMainCtrl(CommonEnums.Modules.LicenceService, serviceName, "pl", container);
                // Any name other than the two above gives the web app page.
                default:
                    return new WebAppServiceMainCtrl(CommonEnums.Modules.WebAppService, serviceName, "pl", container);
            }
        }

        private static WindowServiceManagerCtrl WindowServiceManagerOf(Control page)
        {
            return Ui.Find<WindowServiceManagerCtrl>(page, "windowServiceManagerCtrl1");
        }

        /// <summary>Opens the address form, checks the address it offers (when given), enters a new one and saves it.</summary>
        private static void ChangeAddress(Action open, string offered, string address, string port)
        {
            string shown = null;
            // The handler is registered before open runs so that it is in place when the form
            // appears; it records what the form offered as address:port, then enters the new
            // values and clicks Save.
            var answered = Ui.Answer(f => f.Name == "IpAddressConfigurationForm", form =>
            {
                shown = Ui.Find<TextEdit>(form, "txtAddress").Text + ":" + Ui.Find<TextEdit>(form, "txtPort").Text;
                Ui.Find<TextEdit>(form, "txtAddress").EditValue = address;
                Ui.Find<TextEdit>(form, "txtPort").EditValue = port;
                Ui.Find<SimpleButton>(form, "btnSave").PerformClick();
            });
            open();
            // Waiting until the form was answered means the save has happened before the caller
            // reads the files.
            Ui.WaitFor(answered, "the address form");
            // Passing null for offered skips the check of the prefilled address.
            if (offered != null)
                Assert.Equal(offered, shown);
        }

        private static void Click(LinkLabel link)
        {
            // Invokes the protected OnLinkClicked with the label's first link, which raises
            // LinkClicked as a user's click would; the label must therefore hold at least one
            // link.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        #endregion
    }
}
