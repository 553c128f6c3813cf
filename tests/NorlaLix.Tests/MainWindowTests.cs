/*
 * Tests the program's UI on a UI thread that Ui.Run provides, using forms and presenters from a
 * fresh bootstrapped container in each test. Ui.Answer registers a handler for a form that is
 * about to appear, before the click that opens it, and returns a check that the handler ran. The
 * status and database notifiers and the services stopper are shared singletons, so every test ends
 * by detaching its presenter with Unregister; otherwise the next test's events would also reach
 * the old presenter. Tests that use the database notifier leave it at an OK database so the next
 * test starts from OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Utils.Helpers;
using NorlaLix.Application.Presenters.ContextMenu.Localization;
using NorlaLix.Application.Presenters.MainForm;
using NorlaLix.Application.Presenters.MainForm.Localization;
using NorlaLix.Commons.DatabaseVersionStatusObserver;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Commons.ServiceStatusObserver;
using VISOServicesManager.Presentation.Views.MainForm;
using Xunit;

namespace NorlaLix.Tests
{
    /// <summary>
    /// The start of the program: its tray icon and menu, the main window and its tiles, banner,
    /// language change and pages, joined as Program joins them.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void TheTrayMenuHasItsLocalizedCaptionsAndExitEndsTheMessageLoop()
        {
            TestEnvironment.UseServiceRegistry();
            Ui.Run(() =>
            {
                var container = Bootstrapper.Bootstrapper.Bootsrapp();
                using (var icon = new ProcessIcon(container))
                {
                    icon.Display();
                    var menu = TrayMenu(icon);
                    // The menu has three items: show, a separator and exit. The separator's text
                    // is compared as an empty string.
                    Assert.Equal(new[] { ContextMenuLocalization.ShowGraphicalUserInterfaceText, "", ContextMenuLocalization.ExitTextCaption },
                        menu.Items.Cast<ToolStripItem>().Select(i => i.Text ?? ""));
                    // Reading Handle creates the menu's window handle if it does not exist yet, so
                    // a non-zero value shows the menu can be created on this thread.
                    Assert.NotEqual(IntPtr.Zero, menu.Handle);

                    // Exit while the main window is open: it ends the window's loop and the tray's.
                    var exited = Ui.Answer(f => f is MainForm, form => menu.Items[2].PerformClick());
                    // A Forms timer ticks only through this thread's message loop, so Show is
                    // clicked once Application.Run has started. The click opens the main form, and
                    // that form's appearance then triggers the Exit click.
                    var timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) => { timer.Stop(); menu.Items[0].PerformClick(); };
                    timer.Start();
                    var stillRunning = false;
                    // If Exit does not end the loop, this timer ends it after 15 seconds and sets
                    // stillRunning, so the test fails instead of hanging.
                    var fallback = new Timer { Interval = 15000 };
                    fallback.Tick += (s, e) => { fallback.Stop(); stillRunning = true; System.Windows.Forms.Application.ExitThread(); };
                    fallback.Start();
                    System.Windows.Forms.Application.Run();
                    fallback.Stop();

                    Assert.True(exited());
                    Assert.False(stillRunning, "the tray's message loop went on after Exit");
                    Unregister(container);
                }
            });
        }

        [Fact]
        public void ShowingTheWindowCreatesTheMainFormOnceAndASecondShowBringsItToTheFront()
        {
            TestEnvironment.UseServiceRegistry();
            Ui.Run(() =>
            {
                var container = Bootstrapper.Bootstrapper.Bootsrapp();
                using (var icon = new ProcessIcon(container))
                {
                    icon.Display();
                    var show = TrayMenu(icon).Items[0];
                    var forms = new List<MainForm>();
                    var restored = false;
                    // Inside the handler the form is minimized and Show is clicked again: a second
                    // Show must restore this window, not create another. Every other MainForm
                    // still open is added to forms, so Assert.Single fails if one was created.
                    var shown = Ui.Answer(f => f is MainForm, form =>
                    {
                        forms.Add((MainForm)form);
                        form.WindowState = FormWindowState.Minimized;
                        show.PerformClick();
                        restored = form.WindowState == FormWindowState.Normal;
                        forms.AddRange(System.Windows.Forms.Application.OpenForms.OfType<MainForm>().Where(f => f != form));
                        form.Close();
                    });

                    // The first click creates the form; the answer above runs once it appears and
                    // closes it at the end.
                    show.PerformClick();

                    Assert.True(shown());
                    Assert.Single(forms);
                    Assert.True(restored);
                    // The form that was shown must also be the one the presenter holds as its
                    // View.
                    Assert.Same(forms[0], container.GetService<IServerProxy>().GetService<IMainFormPresenter>().View);
                    Unregister(container);
                }
            });
        }

        [Fact]
        public void TheTilesOfServicesThatAreNotInstalledAreHidden()
        {
            TestEnvironment.UseServiceRegistry("RacsIntegrationService", "RacsCommunicationServer", "RacsWebAppService");
            var communicationServer = TestEnvironment.CopySample("Dratara.Racs.CommunicationServer.exe");
            // With the communication server's executable present, its tile is shown together with
            // the tiles of the installed services and the data source tile.
            TestEnvironment.InAnotherFolder(() => WithMainWindow((form, container) =>
            {
                Assert.Equal(new[] { "tileCommunicationService", "tileDataSourceConfiguration", "tileIntegrationService", "tileWebAppService" },
                    TileNames(form));
            }));

            TestEnvironment.UseServiceRegistry("RacsLicensingServer", "RacsCommunicationServer");
            // The second window has RacsCommunicationServer in the registry but its executable
            // deleted, and its tile is expected to be hidden.
            File.Delete(communicationServer);
            WithMainWindow((form, container) => Assert.Equal(new[] { "tileDataSourceConfiguration", "tileLicenseService" }, TileNames(form)));
        }

        [Fact]
        public void AStatusUpdateSetsTheImagesOfTheTiles()
        {
            TestEnvironment.UseServiceRegistry();
            WithMainWindow((form, container) =>
            {
                var presenter = container.GetService<IServerProxy>().GetService<IMainFormPresenter>();
                ((IServiceStatusObserver)presenter).UpdateServiceStatus(new[]
                {
                    new ServiceStatus(CommonEnums.Modules.IntegrationService, CommonEnums.Status.Running),
                    new ServiceStatus(CommonEnums.Modules.VirtualControllerService, CommonEnums.Status.StoppedOrError),
                    new ServiceStatus(CommonEnums.Modules.WebAppService, CommonEnums.Status.NotInstalled),
                    new ServiceStatus(CommonEnums.Modules.DatasourceConfiguration, CommonEnums.Status.StoppedOrError)
                });

                // Running gives green, StoppedOrError gives red and NotInstalled gives grey.
                Assert.Equal(Green, TileColor(form, "tileIntegrationService"));
                Assert.Equal(Red, TileColor(form, "tileVirtualController"));
                Assert.Equal(Grey, TileColor(form, "tileWebAppService"));
                Assert.Equal(Red, TileColor(form, "tileDataSourceConfiguration"));

                ((IServiceStatusObserver)presenter).UpdateServiceStatus(new[] { new ServiceStatus(CommonEnums.Modules.DatasourceConfiguration, CommonEnums.Status.Running) });
                Assert.Equal(Green, TileColor(form, "tileDataSourceConfiguration"));
            });
        }

        [Fact]
        public void TheFirstStatusArrivingWhileTheWaitDialogOpensEndsTheWait()
        {
            TestEnvironment.UseServiceRegistry();
            Ui.Run(() =>
            {
                var container = Bootstrapper.Bootstrapper.Bootsrapp();
                var presenter = container.GetService<IServerProxy>().GetService<IMainFormPresenter>();
                using (var form = new MainForm(container))
                {
                    presenter.View = form;
                    Assert.NotEqual(IntPtr.Zero, form.Handle);
                    // The view loads on another thread here, whose wait dialog waits for this UI
                    // thread; the first status arrives in that gap, as from the notifier's thread.
                    Exception failure = null;
                    var loading = new System.Threading.Thread(() =>
                    {
                        // Async continuations of OnViewLoaded are posted to this context, so an
                        // exception thrown after one of its awaits lands in failure instead of
                        // ending the process.
                        System.Threading.SynchronizationContext.SetSynchronizationContext(new FailureCatchingContext(e => failure = e));
                        form.EventsHandler.OnViewLoaded();
                    });
                    loading.Start();
                    // The pause gives the loading thread time to open its wait dialog before the
                    // status arrives.
                    System.Threading.Thread.Sleep(1000);
                    ((IServiceStatusObserver)presenter).UpdateServiceStatus(new List<ServiceStatus>());
                    Ui.WaitFor(() => !loading.IsAlive, "the view to load");
                    Assert.Null(failure);
                    // The dialog closing shows that the status that arrived during loading ended
                    // the wait.
                    Ui.WaitFor(() => !NorlaLix.Application.Views.CommonModules.WaitDialog.WaitDialog.IsVisible, "the wait dialog to close");
                }
            });
        }

        /// <summary>Runs what is posted to it at once, and hands on what that throws (an async void method's exception).</summary>
        private class FailureCatchingContext : System.Threading.SynchronizationContext
        {
            private readonly Action<Exception> _failed;

            public FailureCatchingContext(Action<Exception> failed)
            {
                _failed = failed;
            }

            public override void Post(System.Threading.SendOrPostCallback callback, object state)
            {
                try
                {
                    // Running the callback inline keeps the async continuation on the loading
                    // thread, so that thread ends only after the load has finished.
                    callback(state);
                }
                catch (Exception exception)
                {
                    _failed(exception);
                }
            }
        }

        [Fact]
        public void ADatabaseOfAnotherVersionPutsUpItsBannerAndStopsTheServicesAndOkTakesItDown()
        {
            TestEnvironment.UseServiceRegistry();
            var newer = TestEnvironment.CreateDatabase("norlalix_banner_newer", "3.3.0");
            var ok = TestEnvironment.CreateDatabase("norlalix_banner_ok", "3.2.1");
            var notRacs = TestEnvironment.CreateDatabase("norlalix_banner_not_racs", null);
            WithMainWindow((form, container) =>
            {
                var notifier = DatabaseVersionStatusNotifier.Instance;
                // The shared notifier is given this test's container, and the stopper is
                // registered so that a status change stops the services.
                notifier.Init(container);
                notifier.RegisterObserver(OnDatabaseStatusChangeServicesStopper.Instance);
                try
                {
                    // A database of the program's version first: only a change of the status stops the services.
                    TestEnvironment.UseConnection(ok);
                    notifier.ForceStatusCheckAndNotificationAndReturnResult();
                    // The pause lets the stopper's task handle OK; that status stops nothing, but
                    // it makes the next status a change.
                    System.Threading.Thread.Sleep(500);

                    TestEnvironment.UseConnection(newer);
                    notifier.ForceStatusCheckAndNotificationAndReturnResult();
                    Ui.WaitFor(() => Banner(form) != null, "the banner");
                    Assert.StartsWith(MainViewLocalization.DatabaseVersionNewerThanDrataraSVCErrorMessage, Banner(form));
                    // The services are stopped on the stopper's task, so the test waits for the
                    // registry state and then for the banner to gain its success part.
                    Ui.WaitFor(() => TestEnvironment.GetService("RacsIntegrationService", "State") == "Stopped", "the stopped services");
                    Ui.WaitFor(() => Banner(form).Contains(MainViewLocalization.ServicesStoppedWithSuccessPartErrorMessage), "the banner of the stopped services");

                    TestEnvironment.UseConnection(ok);
                    notifier.ForceStatusCheckAndNotificationAndReturnResult();
                    Ui.WaitFor(() => Banner(form) == null, "the banner to go");

                    // One service is started again so that the second stop has a running service
                    // to stop after the status went back through OK.
                    TestEnvironment.SetService("RacsWebAppService", "State", "Running");
                    TestEnvironment.UseConnection(notRacs);
                    notifier.ForceStatusCheckAndNotificationAndReturnResult();
                    Ui.WaitFor(() => TestEnvironment.GetService("RacsWebAppService", "State") == "Stopped", "the stopped services");
                    Ui.WaitFor(() => Banner(form) != null && Banner(form).Contains(MainViewLocalization.ServicesStoppedWithSuccessPartErrorMessage), "the banner");
                    Assert.StartsWith(MainViewLocalization.DatabaseIsProbablyNotRacsDatabaseDrataraSVCErrorMessage, Banner(form));
                }
                finally
                {
                    // Forcing an OK check after removing the stopper leaves the shared notifier at
                    // OK, without stopping anything, for the next test.
                    notifier.UnregisterObserver(OnDatabaseStatusChangeServicesStopper.Instance);
                    TestEnvironment.UseConnection(ok);
                    notifier.ForceStatusCheckAndNotificationAndReturnResult();
                }
            });
        }

        [Fact]
        public void ChangingTheLanguageSavesItAndRelocalizesTheWindowThePagesAndTheTrayMenuAndCancelPutsTheChoiceBack()
        {
            TestEnvironment.UseServiceRegistry();
            TestEnvironment.CopySample("Dratara.Racs.IntegrationService.exe.config");
            // This wrapper reads the culture name the program saves, so the test checks the saved
            // choice and not only the window's captions.
            var configuration = new ConnectionStringEncryptingConfigurationManagerWrapper(new ConfigurationManagerWrapper());
            try
            {
                WithMainWindow((form, container) =>
                {
                    using (var icon = new ProcessIcon(container))
                    {
                        icon.Display();
                        // Opening the integration service page and going back first lets the test
                        // check that a page that is no longer shown is still relocalized, as its
                        // information memo logs.
                        Click(form, "tileIntegrationService");
                        var information = Ui.Find<MemoEdit>(form, "memoInformation");
                        Back(form);

                        ChooseLanguage(form, "Polski", "flyoutButtonOK");

                        Assert.Equal("pl", configuration.GetCultureName());
                        Assert.StartsWith("Menedżer usług NorlaLix", form.Text);
                        Assert.Equal("Pokaż okno główne", TrayMenu(icon).Items[0].Text);
                        Assert.Contains("Init OnChangeLanguage.", information.Text);

                        // The banner shown here and the height recorded next let the test check
                        // that the flyout gives the banner back and restores the window's size.
                        form.ShowErrorOnTop("Banner");
                        var height = form.Height;
                        var combo = ChooseLanguage(form, "English", "flyoutButtonCancel");

                        // Cancel keeps the saved culture as "pl", and the combo shows Polski again
                        // although English was picked.
                        Assert.Equal("pl", configuration.GetCultureName());
                        Assert.Equal("Polski", combo.EditValue.ToString());
                        // The banner leaves while the flyout is open and is back after it, the window as high as before.
                        Assert.Equal("Banner", Banner(form));
                        Assert.Equal(height, form.Height);
                    }
                });
            }
            finally
            {
                // The culture is set back to English in the config and in the running program, so
                // later tests see English captions.
                configuration.SetCultureName("en");
                CultureManager.SetCulture("en");
            }
        }

        [Fact]
        public void OpeningAPageRegistersItsObserverAndGoingBackStopsIt()
        {
            TestEnvironment.UseServiceRegistry();
            TestEnvironment.CopySample("Dratara.Racs.IntegrationService.exe.config");
            WithMainWindow((form, container) =>
            {
                Click(form, "tileIntegrationService");
                var information = Ui.Find<MemoEdit>(form, "memoInformation");
                var state = Ui.Find<LabelControl>(form, "lblServiceStateValue");
                // Opening the page registers its observer, which the page logs in its information
                // memo.
                Assert.Contains("Observer registered.", information.Text);

                // An empty status list is enough to make the page fill its service state label.
                ServiceStatusNotifier.Instance.Notify(new List<ServiceStatus>());
                Ui.WaitFor(() => state.Text.Length > 0, "the service state");

                Back(form);
                Assert.Contains("Observer unregistered.", information.Text);
                // After the page has gone back, the service is stopped and another notification is
                // sent. The label must keep its old text, which shows the page no longer listens.
                // DoEvents first runs any update that may have been posted.
                TestEnvironment.SetService("RacsIntegrationService", "State", "Stopped");
                var before = state.Text;
                ServiceStatusNotifier.Instance.Notify(new List<ServiceStatus>());
                System.Windows.Forms.Application.DoEvents();
                Assert.Equal(before, state.Text);
            });
        }

        [Fact]
        public void TheAboutBoxShowsTheVersionAndTheReleaseDate()
        {
            TestEnvironment.UseServiceRegistry();
            WithMainWindow((form, container) =>
            {
                string texts = null;
                // The about box is answered by collecting its texts and closing it; the handler is
                // registered before the click that opens it.
                var answered = Ui.Answer(f => f.Name == "AboutViewForm", about => { texts = Ui.Texts(about); about.Close(); });
                Ui.Find<SimpleButton>(form, "btnSettings").PerformClick();
                Action("About", form).PerformClick();
                Ui.WaitFor(answered, "the about box");

                Assert.Contains("Version 3.2.1.0", texts);
                // The release date is the last write time of the assembly that holds MainForm, in
                // the current culture's short date format.
                Assert.Contains(File.GetLastWriteTimeUtc(typeof(MainForm).Assembly.Location).ToShortDateString(), texts);
            });
        }

        [Fact]
        public void ASecondInstanceIsSeen()
        {
            var alreadyRunning = typeof(Program).GetMethod("AlreadyRunning", BindingFlags.Static | BindingFlags.NonPublic);

            // A first call returns false and a second call in the same process returns true, so
            // the first call's effect lasts beyond it.
            Assert.False((bool)alreadyRunning.Invoke(null, null));
            Assert.True((bool)alreadyRunning.Invoke(null, null));
        }

        /// <summary>
        /// The expected tile colours; TileColor drops the alpha channel, so these opaque colours
        /// compare equal to it.
        /// </summary>
        private static readonly Color Red = Color.FromArgb(200, 40, 40);
        private static readonly Color Green = Color.FromArgb(40, 160, 60);
        private static readonly Color Grey = Color.FromArgb(140, 140, 140);

        /// <summary>Shows the main window as the tray menu does and runs the body once it is up; closes it after.</summary>
        private static void WithMainWindow(Action<MainForm, ServiceContainer> body)
        {
            // The window is made ready with OnFinishingLoading rather than OnViewLoaded, and then
            // shown. DoEvents handles the show messages, and an empty status update gives the
            // presenter its first status before the body runs.
            Ui.Run(() =>
            {
                var container = Bootstrapper.Bootstrapper.Bootsrapp();
                var presenter = container.GetService<IServerProxy>().GetService<IMainFormPresenter>();
                var form = new MainForm(container);
                presenter.View = form;
                form.EventsHandler.OnFinishingLoading();
                form.Show();
                try
                {
                    System.Windows.Forms.Application.DoEvents();
                    ((IServiceStatusObserver)presenter).UpdateServiceStatus(new List<ServiceStatus>());
                    body(form, container);
                }
                finally
                {
                    // The presenter is detached from the shared notifiers before the form closes,
                    // even when the body fails.
                    Unregister(container);
                    form.Close();
                }
            });
        }

        /// <summary>
        /// The presenters leave the shared notifiers and the services stopper, as the program's end
        /// would (the program has one main window; a test that leaves its presenter listening would
        /// have it handle the next test's events).
        /// </summary>
        private static void Unregister(ServiceContainer container)
        {
            var presenter = container.GetService<IServerProxy>().GetService<IMainFormPresenter>();
            ServiceStatusNotifier.Instance.UnregisterObserver((IServiceStatusObserver)presenter);
            DatabaseVersionStatusNotifier.Instance.UnregisterObserver((IDatabaseVersionStatusObserver)presenter);
            presenter.View?.EventsHandler.OnStopObservers();
            // The stopper's three events are read through their private backing delegate fields.
            // Every handler whose target is this presenter is removed, and the remainder is
            // written back. Handlers of other targets stay, and a field whose last handler was
            // removed becomes null.
            foreach (var name in new[] { "StoppingServicesStarted", "StoppingServicesFinishedWithError", "StoppingServicesFinishedWithSuccess" })
            {
                var field = typeof(OnDatabaseStatusChangeServicesStopper).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                var handlers = (Delegate)field.GetValue(OnDatabaseStatusChangeServicesStopper.Instance);
                // GetInvocationList returns a separate array, so removing from handlers inside the
                // loop does not disturb it; a null field gives an empty sequence.
                foreach (var handler in handlers?.GetInvocationList().Where(h => h.Target == presenter) ?? Enumerable.Empty<Delegate>())
                    handlers = Delegate.Remove(handlers, handler);
                field.SetValue(OnDatabaseStatusChangeServicesStopper.Instance, handlers);
            }
        }

        private static ContextMenuStrip TrayMenu(ProcessIcon icon)
        {
            // The tray icon is reached through ProcessIcon's private field ni.
            var notifyIcon = (NotifyIcon)typeof(ProcessIcon).GetField("ni", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(icon);
            return notifyIcon.ContextMenuStrip;
        }

        /// <summary>The tiles the window shows.</summary>
        private static string[] TileNames(Form form)
        {
            // A tile counts as shown when any control with its name, searched through all child
            // controls, is visible; the result is sorted so the order of this list does not
            // matter.
            return new[] { "tileDataSourceConfiguration", "tileCommunicationService", "tileIntegrationService", "tileLicenseService", "tileVirtualController", "tileWebAppService" }
                .Where(name => form.Controls.Find(name, true).Any(c => c.Visible)).OrderBy(n => n).ToArray();
        }

        /// <summary>The colour of the state image of a tile (the images stand in as plain colours).</summary>
        private static Color TileColor(Form form, string tileName)
        {
            // The tile is a private field of MainForm. Its first frame's second element holds the
            // state image, and the colour is read at the pixel in the centre of that image.
            var tile = (DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile)typeof(MainForm).GetField(tileName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            var image = (Bitmap)tile.Frames[0].Elements[1].Image;
            var pixel = image.GetPixel(image.Width / 2, image.Height / 2);
            return Color.FromArgb(pixel.R, pixel.G, pixel.B);
        }

        private static string Banner(Form form)
        {
            // Pending UI work, such as an update posted from the stopper's task, is run before the
            // banner is read. lblError is searched among the form's direct controls only, and null
            // means no banner.
            System.Windows.Forms.Application.DoEvents();
            return form.Controls.Find("lblError", false).SingleOrDefault()?.Text;
        }

        private static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true).Single()).PerformClick();
            // DoEvents lets the click's effects, such as a page change, be handled before the
            // caller goes on.
            System.Windows.Forms.Application.DoEvents();
        }

        private static void Back(Form form)
        {
            Click(form, "windowsUIViewBackButton");
        }

        private static Button Action(string caption, Form form)
        {
            // The action buttons are found by caption, so captions that change with the language
            // still match when the caller passes the localized text.
            return form.Controls.Find("windowsUIViewActionsBar", true).Single().Controls.OfType<Button>().Single(b => b.Text == caption);
        }

        private static ComboBoxEdit ChooseLanguage(Form form, string language, string answer)
        {
            Ui.Find<SimpleButton>(form, "btnSettings").PerformClick();
            // The action is found by its localized caption, so this works whichever language is
            // active.
            Action(MainViewLocalization.LanguageChangeActionCaption, form).PerformClick();
            // DoEvents lets the language flyout build its combo before the test looks it up.
            System.Windows.Forms.Application.DoEvents();
            var combo = Ui.Find<ComboBoxEdit>(form, "cmbLanguage");
            // The item is picked by its displayed text; Single throws if no item or more than one
            // has that text.
            combo.EditValue = combo.Properties.Items.Cast<object>().Single(i => i.ToString() == language);
            Click(form, answer);
            return combo;
        }
    }
}
