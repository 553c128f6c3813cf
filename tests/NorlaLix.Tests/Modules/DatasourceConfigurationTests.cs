/*
 * Drives the datasource configuration page end to end inside Ui.Run. Each test points the
 * environment at a freshly created database and builds the page through the bootstrapped container
 * and its presenter. It then either pushes database statuses through the shared status notifier,
 * or walks the connection wizard by answering its dialogs and clicking the configure button. The
 * wizard tests read the saved connection string back through the encrypting configuration wrapper,
 * check the page's labels and log, and check whether the two running dependent services had their
 * Started value changed. Tests that register the page's observer stop it before they end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Presentation.WindowsForms.Common;
using NorlaLix.Application.Presenters.Modules.DatasourceConfiguration;
using NorlaLix.Application.Presenters.Modules.DatasourceConfiguration.Localization;
using NorlaLix.Application.Views.CommonModules.WaitDialog;
using NorlaLix.Commons.DatabaseVersionStatusObserver;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Commons.ServiceStatusObserver;
using NorlaLix.Presentation.Views.Modules.DatasourceConfiguration;
using Xunit;

namespace NorlaLix.Tests.Modules
{
    public class DatasourceConfigurationTests
    {
        /// <summary>
        /// A start sets Started to true: a running service whose Started is false (as WMI could
        /// never say) was not restarted since.
        /// </summary>
        private const string NotRestarted = "false";
        /// <summary>
        /// PrepareServices marks both of these as not restarted. AssertNotRestarted checks the mark
        /// is still there, and the wizard test waits for both to report Started as "true".
        /// </summary>
        private static readonly string[] RunningDependentServices = { "RacsCommunicationServer", "RacsIntegrationService" };

        [Fact]
        public void ThePageShowsTheConnectionAndLogsEachChangeOfItsStatusOnce()
        {
            // The version given here is the one the page must show in lblDataSourceVersionValue.
            TestEnvironment.UseConnection(TestEnvironment.CreateDatabase("norlalix_datasource_page", "3.2.1"));
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var log = Ui.Find<MemoEdit>(page, "memoInformation");

                // The observer is registered before any notification so the page receives them.
                // Two identical Running statuses must leave a single log line, because only a
                // change of status is written.
                page.RegisterObserver();
                Notify(CommonEnums.Status.Running);
                Notify(CommonEnums.Status.Running);

                Assert.Equal("Microsoft SQL Server", Ui.Find<LabelControl>(page, "lblDataSourceTypeValue").Text);
                Assert.Equal("localhost", Ui.Find<LabelControl>(page, "lblDataSourceValue").Text);
                Assert.Equal("3.2.1", Ui.Find<LabelControl>(page, "lblDataSourceVersionValue").Text);
                Assert.Equal(DatasourceConfigurationLocalization.InformationConnectionSuccessfullText, Ui.Find<LabelControl>(page, "lblConnectionStateValue").Text);
                Assert.Equal(DatasourceConfigurationLocalization.ButtonConfigureConnectionText, Ui.Find<SimpleButton>(page, "btnConfigureConnection").Text);
                Assert.Single(Lines(log));
                Assert.EndsWith(DatasourceConfigurationLocalization.InformationConnectionSuccessfullText, Lines(log)[0]);
                Assert.False(WaitDialog.IsVisible);

                // Running to StoppedOrError is a change, so a second line is appended and the
                // state label switches to the unsuccessful text.
                Notify(CommonEnums.Status.StoppedOrError);

                Assert.Equal(2, Lines(log).Length);
                Assert.EndsWith(DatasourceConfigurationLocalization.InformationConnectionUnsuccessfullText, Lines(log)[1]);
                Assert.Equal(DatasourceConfigurationLocalization.InformationConnectionUnsuccessfullText, Ui.Find<LabelControl>(page, "lblConnectionStateValue").Text);
                // The notifier is a shared instance, so the page is taken off it before the test
                // ends.
                page.StopObserver();
            });
        }

        [Fact]
        public void ADatabaseWithoutSystemParametersShowsAnEmptyVersion()
        {
            // With a null version the database is created without system parameters. The version
            // label must then be an empty string, not left unset.
            TestEnvironment.UseConnection(TestEnvironment.CreateDatabase("norlalix_datasource_bare", null));
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);

                page.RegisterObserver();
                Notify(CommonEnums.Status.Running);
                page.StopObserver();

                Assert.Equal("localhost", Ui.Find<LabelControl>(page, "lblDataSourceValue").Text);
                Assert.Equal(string.Empty, Ui.Find<LabelControl>(page, "lblDataSourceVersionValue").Text);
            });
        }

        [Fact]
        public void TheWizardSavesTheNewConnectionShowsItAndRestartsTheRunningDependentServices()
        {
            // This runs before the connection is set up so the registry holds the not-restarted
            // marks when the wizard finishes.
            PrepareServices();
            TestEnvironment.UseConnection(TestEnvironment.CreateDatabase("norlalix_datasource_old", "3.2.1"));
            // This database is only created, not connected, so the wizard can pick it from its
            // database list.
            TestEnvironment.CreateDatabase("norlalix_datasource_new", "3.2.1");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);

                var answered = AnswerWizard("norlalix_datasource_new");
                // Set up before the click so a restart error box is closed instead of blocking the
                // test. The test then checks failed() after waiting.
                var failed = Ui.Answer(f => Ui.Texts(f).Contains(DatasourceConfigurationLocalization.RestartingServicesErrorMessage), box => box.Close());
                Ui.Find<SimpleButton>(page, "btnConfigureConnection").PerformClick();

                Assert.True(answered());
                AssertSavedConnection("norlalix_datasource_new");
                Assert.Equal("localhost", Ui.Find<LabelControl>(page, "lblDataSourceValue").Text);
                Assert.Equal("3.2.1", Ui.Find<LabelControl>(page, "lblDataSourceVersionValue").Text);
                Assert.EndsWith(DatasourceConfigurationLocalization.InformationConnectionSuccessfullText, Lines(Ui.Find<MemoEdit>(page, "memoInformation")).Last());
                // && binds tighter than ||, so the wait ends either on a failure box or once both
                // services report Started "true" and the wait dialog has closed. The restart
                // finishes after the click returns.
                Ui.WaitFor(() => failed() || RunningDependentServices.All(s => TestEnvironment.GetService(s, "Started") == "true") && !WaitDialog.IsVisible, "the restart of the running services");
                Assert.False(failed(), "the restart failed");
                // This service is not among the running dependent services, so the restart must
                // leave it in its Stopped state.
                Assert.Equal("Stopped", TestEnvironment.GetService("RacsVirtualControllerServer", "State"));
            });
        }

        [Fact]
        public void WhenTheNewDatabaseVersionIsNotOkNoServiceIsRestarted()
        {
            PrepareServices();
            TestEnvironment.UseConnection(TestEnvironment.CreateDatabase("norlalix_datasource_old", "3.2.1"));
            // An older version than the current 3.2.1. The connection is still saved and its
            // version shown, but no wait dialog appears and neither service is restarted.
            TestEnvironment.CreateDatabase("norlalix_datasource_older", "3.1.0");
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);

                var answered = AnswerWizard("norlalix_datasource_older");
                Ui.Find<SimpleButton>(page, "btnConfigureConnection").PerformClick();

                Assert.True(answered());
                AssertSavedConnection("norlalix_datasource_older");
                Assert.Equal("3.1.0", Ui.Find<LabelControl>(page, "lblDataSourceVersionValue").Text);
                Assert.False(WaitDialog.IsVisible);
                AssertNotRestarted();
            });
        }

        [Fact]
        public void AConnectionThatDoesNotOpenIsRefusedAndCancelChangesNothing()
        {
            PrepareServices();
            TestEnvironment.UseConnection(TestEnvironment.CreateDatabase("norlalix_datasource_old", "3.2.1"));
            Ui.Run(() =>
            {
                var page = CreatePage();
                Ui.Show(page);
                var log = Ui.Find<MemoEdit>(page, "memoInformation");
                // Holds the status text read while the connection view is open, so it can be
                // checked after the dialog closes.
                string refusal = null;
                var answered = Ui.Answer(IsConnectionView, form =>
                {
                    Ui.Find<TextBox>(form, "textBoxPassword").Text = "wrong";
                    // With the wrong password, OK must keep the view open and put the failure in
                    // labelStatus. Cancel then closes the view without saving.
                    Ui.Find<Button>(form, "buttonOk").PerformClick();
                    Assert.True(form.Visible);
                    refusal = Ui.Find<Label>(form, "labelStatus").Text;
                    Ui.Find<Button>(form, "buttonCancel").PerformClick();
                });

                Ui.Find<SimpleButton>(page, "btnConfigureConnection").PerformClick();

                Assert.True(answered());
                Assert.StartsWith("The connection failed", refusal);
                // The configuration is read fresh. It must still hold the environment's connection
                // name and its original password, proving Cancel saved nothing.
                var configuration = new ConnectionStringEncryptingConfigurationManagerWrapper(new ConfigurationManagerWrapper());
                Assert.Equal(TestEnvironment.ConnectionName, configuration.ConnectionString.Name);
                Assert.Equal("norlalix", configuration.ConnectionString.Get("Password"));
                // No observer was registered and nothing was saved, so the log stays empty.
                Assert.Equal(string.Empty, log.Text);
                AssertNotRestarted();
            });
        }

        /// <summary>The page as MainForm creates it, with the container the program runs with.</summary>
        private static DatasourceConfigurationCtrl CreatePage()
        {
            // Each call builds a new container. The two notifier singletons are re-initialised
            // with it so they work against the container this page uses.
            var container = Bootstrapper.Bootstrapper.Bootsrapp();
            ServiceStatusNotifier.Instance.Init(container);
            DatabaseVersionStatusNotifier.Instance.Init(container);
            // The presenter comes through the server proxy. Giving it the view wires the two
            // together, and the view is cast back to the concrete control so tests can search its
            // children.
            var presenter = container.GetService<IServerProxy>().GetService<IDatasourceConfigurationCtrlPresenter>();
            presenter.View = new DatasourceConfigurationCtrl(container);
            return (DatasourceConfigurationCtrl)presenter.View;
        }

        /// <summary>Sends the database status to the registered observers, as the status notifier does.</summary>
        private static void Notify(CommonEnums.Status status)
        {
            // A single status entry for the DatasourceConfiguration module, which is the entry the
            // page's observer reacts to.
            ServiceStatusNotifier.Instance.Notify(new List<ServiceStatus> { new ServiceStatus(CommonEnums.Modules.DatasourceConfiguration, status) });
        }

        /// <summary>
        /// Goes through the wizard as a user: the connection view (server, user, password), its
        /// database list (choosing the database), then OK.
        /// </summary>
        private static Func<bool> AnswerWizard(string database)
        {
            // The returned function reports whether the connection view was answered. The tests
            // assert it after the configure click returns.
            return Ui.Answer(IsConnectionView, form =>
            {
                Ui.Find<TextBox>(form, "textBoxServer").Text = "localhost";
                Ui.Find<TextBox>(form, "textBoxUser").Text = "norlalix";
                Ui.Find<TextBox>(form, "textBoxPassword").Text = "norlalix";
                // The nested answer must be registered before buttonDatabaseList is clicked,
                // because that click opens the list dialog.
                var listed = Ui.Answer(f => f is BaseControlContainer && f.Controls.Find("MsSqlServerDatabaseListView", true).Any(), list =>
                {
                    // The ListView's string indexer finds an item by its key, so this needs an
                    // item keyed by the database name.
                    Ui.Find<ListView>(list, "listViewDatabases").Items[database].Selected = true;
                    Ui.Find<Button>(list, "buttonOk").PerformClick();
                });
                Ui.Find<Button>(form, "buttonDatabaseList").PerformClick();
                Assert.True(listed());
                // Closing the list with OK must copy the chosen name into textBoxDatabase before
                // the connection is confirmed.
                Assert.Equal(database, Ui.Find<TextBox>(form, "textBoxDatabase").Text);
                Ui.Find<Button>(form, "buttonOk").PerformClick();
            });
        }

        private static bool IsConnectionView(Form form)
        {
            // The connection view and the database list share the container form type. They are
            // told apart by a recursive search for the hosted view's control name.
            return form is BaseControlContainer && form.Controls.Find("MsSqlServerConnectionView", true).Any();
        }

        /// <summary>All services installed; the two running dependent services marked as not restarted.</summary>
        private static void PrepareServices()
        {
            TestEnvironment.UseServiceRegistry();
            foreach (var service in RunningDependentServices)
            {
                TestEnvironment.SetService(service, "Started", NotRestarted);
            }
        }

        /// <summary>
        /// Every dependent service must still carry the mark PrepareServices set, meaning none was
        /// started since.
        /// </summary>
        private static void AssertNotRestarted()
        {
            foreach (var service in RunningDependentServices)
            {
                Assert.Equal(NotRestarted, TestEnvironment.GetService(service, "Started"));
            }
        }

        /// <summary>The wizard saved the connection under the page's name and made it the current one.</summary>
        private static void AssertSavedConnection(string database)
        {
            // Read back from configuration after the wizard closes, so this checks what was
            // written, not the page's state.
            var connectionString = new ConnectionStringEncryptingConfigurationManagerWrapper(new ConfigurationManagerWrapper()).ConnectionString;
            Assert.Equal("VISO", connectionString.Name);
            Assert.Equal(database, connectionString.Get("Initial Catalog"));
            Assert.Equal("localhost", connectionString.DataSource);
        }

        private static string[] Lines(MemoEdit log)
        {
            // Empty entries are dropped so a trailing newline adds no line. An empty log gives
            // zero lines.
            return log.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
