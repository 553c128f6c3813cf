/*
 * Starts the tray application. It first refuses a second running instance, then sets up WinForms
 * visual styles and the DevExpress skin. Next it builds the service container, starts the
 * service-status and database-version notifiers, and applies the configured culture. An
 * administrator gets the tray icon and a message loop with no main form. Any other user gets a
 * copy of the same executable relaunched through the "runas" verb to request elevation, and this
 * instance then ends.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using NLog;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.Core.Helpers;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using NorlaLix.Bootstrapper;
using NorlaLix.Commons.DatabaseVersionStatusObserver;
using NorlaLix.Commons.ServiceStatusObserver;
using NorlaLix.Presentation.Views.MainForm.Localization;

namespace NorlaLix
{
    internal static class Program
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private static EventWaitHandle s_event;

        [STAThread]
        static void Main()
        {
            // This check runs before any UI or service setup, so a duplicate launch only shows a
            // warning and returns.
            if (AlreadyRunning())
            {
                ShowAlreadyRunningMessage();
                return;
            }

            // These WinForms settings must come before any window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            UserLookAndFeel.Default.SkinName = "The Bezier";


            
            var serviceContainer = Bootstrapper.Bootstrapper.Bootsrapp();

            ServiceStatusNotifier.Instance.Init(serviceContainer);
            ServiceStatusNotifier.Instance.Start();
            // The observer is registered before Init and Start, so it sees status changes from the
            // first check onward.
            DatabaseVersionStatusNotifier.Instance.RegisterObserver(OnDatabaseStatusChangeServicesStopper.Instance);
            DatabaseVersionStatusNotifier.Instance.Init(serviceContainer);
            DatabaseVersionStatusNotifier.Instance.Start();

            // The culture is applied before the tray icon and menu read their localized texts.
            SetCultureFromConfig();

            if (Commons.Configuration.SystemSettingsHelper.IsUserAdministrator())
            {
                // The using block disposes the tray icon when Application.Run returns, which
                // removes the icon from the tray.
                using (var pi = new ProcessIcon(serviceContainer))
                {
                    pi.Display();
                    Logger.Info("========================================");
                    Logger.Info("Application run...");
                    // With no form passed in, the loop keeps running until Application.Exit is
                    // called from elsewhere.
                    System.Windows.Forms.Application.Run();
                }
            }
            else
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.UseShellExecute = true;
                startInfo.WorkingDirectory = Environment.CurrentDirectory;
                startInfo.FileName = System.Windows.Forms.Application.ExecutablePath;
                // With UseShellExecute set, the "runas" verb makes Windows show an elevation
                // prompt. If the user declines, Process.Start throws, the message box appears, and
                // Main returns.
                startInfo.Verb = "runas";
                try
                {
                    Logger.Info("========================================");
                    Logger.Info("Application run as...");
                    Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                System.Windows.Forms.Application.Exit();
            }
            Logger.Info("Application close.");
        }

        private static void SetCultureFromConfig()
        {
            // The base configuration wrapper is wrapped in the connection-string encrypting
            // wrapper, and the culture name is then read through that outer wrapper.
            IConfigurationManager configurationManagerWrapper =
                new ConnectionStringEncryptingConfigurationManagerWrapper(new ConfigurationManagerWrapper());

            CultureManager.SetCulture(configurationManagerWrapper.GetCultureName());
        }

        private static bool AlreadyRunning()
        {
            var assemblyInfo = new AssemblyInfoHelper(Assembly.GetExecutingAssembly());
            // The instance key is the executing assembly's Guid as a string, so every copy of the
            // same build checks the same key.
            SingleGlobalInstance singleGlobalInstance = new SingleGlobalInstance(assemblyInfo.Guid.ToString());
            return singleGlobalInstance.AlreadyRunning();
        }

        private static void ShowAlreadyRunningMessage()
        {
            XtraMessageBox.Show(GeneralLocalization.ApplicationAlreadyRunningText,
                StandardMessageBoxTitles.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
