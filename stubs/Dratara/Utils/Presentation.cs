// Stand-in for the maker's presentation helpers: standard dialog texts, the culture of the program's
// threads, running code on a control's UI thread, the texts of the about view and the check for a
// copy of the program that is already running.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Dratara.Application.Presenters.Core
{
    public static class StandardWaitDialogMessages
    {
        public static string PleaseWaitTitle
        {
            get { return "Please wait"; }
        }

        public static string LoadingDataText
        {
            get { return "Loading data..."; }
        }
    }

    public static class StandardMessageBoxTitles
    {
        public static string Warning
        {
            get { return "Warning"; }
        }
    }
}

namespace Dratara.Infrastructure.Utils.Helpers
{
    public static class CultureManager
    {
        private static CultureInfo _culture = CultureInfo.CurrentUICulture;

        /// <summary>Sets the culture of the current thread and of the threads started later.</summary>
        public static void SetCulture(string cultureName)
        {
            _culture = CultureInfo.GetCultureInfo(cultureName);
            CultureInfo.DefaultThreadCurrentCulture = _culture;
            CultureInfo.DefaultThreadCurrentUICulture = _culture;
            SetCurrentThreadCulture();
        }

        /// <summary>Gives the current thread the culture set last.</summary>
        public static void SetCurrentThreadCulture()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _culture;
        }
    }
}

namespace Dratara.Presentation.Utils.Helpers
{
    public class Invoker
    {
        private readonly Control _control;

        public Invoker(Control control)
        {
            _control = control;
        }

        /// <summary>Runs the action on the control's UI thread, at once when already there.</summary>
        public void InvokeOrRun(Action action)
        {
            if (_control.InvokeRequired)
                _control.Invoke(action);
            else
                action();
        }
    }
}

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>The texts the about view shows.</summary>
    public class AboutViewLocalizationTool
    {
        public string ProductVersionText { get; set; }

        public string RegisteredForText { get; set; }

        public string ReleaseDateText { get; set; }

        public string ProductCopyrightText { get; set; }

        public string OpenSourceLicensesLinkText { get; set; }

        public string OpenSourceFormBtnCloseCaption { get; set; }

        public string OpenSourceFormTitleText { get; set; }
    }
}

namespace Dratara.Presentation.WindowsForms.Core.Helpers
{
    /// <summary>
    /// Tells whether another copy of the program holds the instance name. On Windows a global named
    /// mutex; elsewhere (Mono, where named mutexes don't cross processes) an flock on a file in the
    /// temporary folder. The first copy holds it until it ends.
    /// </summary>
    public class SingleGlobalInstance
    {
        private const int O_RDONLY = 0;
        private const int O_CREAT = 64;
        private const int LOCK_EX = 2;
        private const int LOCK_NB = 4;
        private static object _held;
        private readonly string _name;

        public SingleGlobalInstance(string name)
        {
            _name = name;
        }

        public bool AlreadyRunning()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                bool createdNew;
                var mutex = new Mutex(true, "Global\\" + _name, out createdNew);
                if (createdNew)
                    _held = mutex;
                return !createdNew;
            }
            // Opened read-only (flock needs no more), so a file another user made can be locked by every user;
            // an existing file is opened without O_CREAT, which a sticky temp folder refuses for another's file.
            var path = Path.Combine(Path.GetTempPath(), _name + ".instance.lock");
            var descriptor = open(path, O_RDONLY, 0);
            if (descriptor < 0)
                descriptor = open(path, O_RDONLY | O_CREAT, Convert.ToInt32("666", 8));
            if (descriptor < 0)
                throw new IOException("The instance lock file can't be opened.");
            if (flock(descriptor, LOCK_EX | LOCK_NB) != 0)
            {
                close(descriptor);
                return true;
            }
            _held = descriptor;
            return false;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags, int mode);

        [DllImport("libc", SetLastError = true)]
        private static extern int flock(int descriptor, int operation);

        [DllImport("libc")]
        private static extern int close(int descriptor);
    }
}
