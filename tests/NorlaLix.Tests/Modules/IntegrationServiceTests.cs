/*
 * Exercises the integration service page, built directly with a fresh container, against the test
 * environment's service registry and copied sample config files. Tests press the page's start,
 * stop and restart buttons, or change registry values behind the page. They wait for labels to
 * follow instead of asserting right after a click. Message boxes and the address form are answered
 * by handlers set up before the click that opens them. Tests that register the page's observer
 * stop it before they end.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager.Localization;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Commons.ServiceStatusObserver;
using NorlaLix.Presentation.Views.Modules.IntegrationService;
using Xunit;

namespace NorlaLix.Tests.Modules
{
    public class IntegrationServiceTests
    {
        private const string ServiceName = "RacsIntegrationService";

        [Fact]
        public void TheServiceControlStartsStopsAndRestartsTheServiceAndShowsIt()
        {
            TestEnvironment.UseServiceRegistry();
            TestEnvironment.CopySample("Dratara.Racs.IntegrationService.exe.config");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var state = Ui.Find<LabelControl>(page, "lblServiceStateValue");

                // Before any action the start button shows its localized start text.
                Assert.Equal(WindowsServiceManagerLocalization.ButtonStartService, Ui.Find<SimpleButton>(page, "btnStart").Text);

                Ui.Find<SimpleButton>(page, "btnStop").PerformClick();
                // After stopping, the page must show the start mode and login account read for the
                // service.
                Ui.WaitFor(() => state.Text == WindowsServiceManagerLocalization.ServiceStateStopped, "the stopped state");
                Assert.Equal("Stopped", TestEnvironment.GetService(ServiceName, "State"));
                Assert.Equal(WindowsServiceManagerLocalization.ServiceStartModeAuto, Ui.Find<LabelControl>(page, "lblServiceStartModeValue").Text);
                Assert.Equal(WindowsServiceManagerLocalization.WindowsServiceStartNameLocalSystem, Ui.Find<LabelControl>(page, "lblLoginAsUserValue").Text);

                Ui.Find<SimpleButton>(page, "btnStart").PerformClick();
                Ui.WaitFor(() => state.Text == WindowsServiceManagerLocalization.ServiceStateRunning, "the running state");
                Assert.Equal("Running", TestEnvironment.GetService(ServiceName, "State"));

                // The start mode is changed only in the registry. The label reaching Manual after
                // the restart shows the page re-read the service, and the restart is logged in
                // memoInformation.
                TestEnvironment.SetService(ServiceName, "StartMode", "Manual");
                Ui.Find<SimpleButton>(page, "btnRestart").PerformClick();
                Ui.WaitFor(() => Ui.Find<LabelControl>(page, "lblServiceStartModeValue").Text == WindowsServiceManagerLocalization.ServiceStartModeManual, "the new start mode");
                Assert.Equal(WindowsServiceManagerLocalization.ServiceStateRunning, state.Text);
                Assert.Contains("RestartService button click.", Ui.Find<MemoEdit>(page, "memoInformation").Text);
                page.WindowServiceManager.StopObserver();
            });
        }

        [Fact]
        public void AStartThatFailsShowsTheReason()
        {
            TestEnvironment.UseServiceRegistry();
            // A stopped, disabled service cannot start, so clicking Start must raise a message box
            // titled "Info" whose text mentions "disabled".
            TestEnvironment.SetService(ServiceName, "State", "Stopped");
            TestEnvironment.SetService(ServiceName, "StartMode", "Disabled");
            TestEnvironment.CopySample("Dratara.Racs.IntegrationService.exe.config");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                string message = null;
                // The box's text is captured and the box closed, so the wait below can end.
                var answered = Ui.Answer(f => f.Text == "Info", box => { message = Ui.Texts(box); box.Close(); });

                Ui.Find<SimpleButton>(page, "btnStart").PerformClick();

                Ui.WaitFor(answered, "the error message");
                Assert.Contains("disabled", message);
                Ui.WaitFor(() => Ui.Find<LabelControl>(page, "lblServiceStateValue").Text == WindowsServiceManagerLocalization.ServiceStateStopped, "the stopped state");
                Assert.Equal("Stopped", TestEnvironment.GetService(ServiceName, "State"));
                page.WindowServiceManager.StopObserver();
            });
        }

        [Fact]
        public void ThePageShowsTheServiceAddressAndWritesTheOneTheFormReturns()
        {
            TestEnvironment.UseServiceRegistry();
            var config = TestEnvironment.CopySample("Dratara.Racs.IntegrationService.exe.config");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var address = Ui.Find<LabelControl>(page, "lblServiceAddressValue");

                // Opening the page registers its observer; the first status shows the address.
                page.WindowServiceManager.RegisterObserver();
                // An empty status list is enough to trigger the refresh that shows the address
                // read from the copied config.
                ServiceStatusNotifier.Instance.Notify(new List<ServiceStatus>());
                Ui.WaitFor(() => address.Text == "localhost:8735", "the service address");
                page.WindowServiceManager.StopObserver();

                string refusal = null;
                // The address form is answered by its control name. The first save with an empty
                // address must be refused by a box with the form's title, and the form stays open.
                var refused = Ui.Answer(f => f.Name == "IpAddressConfigurationForm", form =>
                {
                    Ui.Find<TextEdit>(form, "txtAddress").EditValue = "";
                    Ui.Answer(f => f.Text == form.Text && f != form, box => { refusal = Ui.Texts(box); box.Close(); });
                    Ui.Find<SimpleButton>(form, "btnSave").PerformClick();
                    Assert.True(form.Visible);
                    Ui.Find<TextEdit>(form, "txtAddress").EditValue = "racs-server";
                    Ui.Find<TextEdit>(form, "txtPort").EditValue = "9100";
                    Ui.Find<SimpleButton>(form, "btnSave").PerformClick();
                });
                Click(Ui.Find<LinkLabel>(page, "linkLabelConfiguration"));

                Ui.WaitFor(refused, "the address form");
                Assert.Contains(NorlaLix.Application.Presenters.Modules.CommunicationService.Localization.WebServiceConfigurationViewLocalization.EmptyServiceAddressMessage, refusal);
                Assert.Contains("http://racs-server:9100/IntegrationService", File.ReadAllText(config));
                Assert.Equal("racs-server:9100", address.Text);
            });
        }

        [Fact]
        public void TheLicensingRowsAreHiddenWhenTheLicensingServerIsInstalledHere()
        {
            // The licensing server config is copied first. With the default registry the licensing
            // rows are hidden.
            TestEnvironment.CopySample("Dratara.LicensingServer.exe.config");
            Ui.Run(() =>
            {
                TestEnvironment.UseServiceRegistry();
                var page = CreatePage();
                Ui.Show(page);
                Assert.False(Ui.Find<LabelControl>(page, "lblLicenceServiceAddressValue").Visible);
                Assert.False(Ui.Find<LinkLabel>(page, "linkLabelLicenceServiceConfiguration").Visible);

                // With the registry given only this service name, the rows are visible and show
                // the address from the copied licensing config.
                TestEnvironment.UseServiceRegistry(ServiceName);
                page = CreatePage();
                Ui.Show(page);
                Assert.True(Ui.Find<LabelControl>(page, "lblLicenceServiceAddressValue").Visible);
                Assert.Equal("localhost:8732", Ui.Find<LabelControl>(page, "lblLicenceServiceAddressValue").Text);
            });
        }

        private static IntegrationServiceMainCtrl CreatePage()
        {
            // A new container is built for every page, so each page starts from fresh services.
            return new IntegrationServiceMainCtrl(CommonEnums.Modules.IntegrationService, ServiceName, "pl", Bootstrapper.Bootstrapper.Bootsrapp());
        }

        private static void Click(LinkLabel link)
        {
            // OnLinkClicked is protected, so it is invoked by reflection on the first link. This
            // raises LinkClicked as a user click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }
    }
}
