using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorlaLix.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: on a UI thread of their own, with the message
    /// loop pumped while the test waits, and modal dialogs answered when they open.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> _bodies = new BlockingCollection<Action>();

        static Ui()
        {
            // One UI thread for all tests: the windowing system of WinForms under Mono keeps to it.
            var thread = new Thread(() =>
            {
                foreach (var body in _bodies.GetConsumingEnumerable())
                    body();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs the test body on the UI thread, as the program runs its windows; closes the windows it leaves open.</summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            _bodies.Add(() =>
            {
                var open = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
                // A window nobody answers would keep its modal loop, and the test, waiting forever.
                string unanswered = null;
                var watchdog = new System.Windows.Forms.Timer { Interval = 20000 };
                watchdog.Tick += (s, e) =>
                {
                    watchdog.Stop();
                    var windows = System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(open).Where(f => f.Modal).ToList();
                    unanswered = string.Join("; ", windows.Select(Texts));
                    windows.ForEach(f => f.Close());
                };
                watchdog.Start();
                try
                {
                    body();
                }
                catch (Exception exception)
                {
                    failure = exception;
                }
                watchdog.Dispose();
                if (unanswered != null)
                    failure = new Exception("a window was left unanswered: " + unanswered, failure);
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Except(open).ToList())
                    form.Dispose();
                done.Set();
            });
            done.Wait();
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Shows the control in a form of its own.</summary>
        public static Form Show(Control control)
        {
            var form = new Form { Width = 800, Height = 700 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            System.Windows.Forms.Application.DoEvents();
            return form;
        }

        /// <summary>Pumps messages until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, string what, int timeoutMilliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMilliseconds, "timed out waiting for " + what);
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers the next modal window whose caption or content fits: the handler gets it once it
        /// is shown and closes it (sets editors, clicks a button). Returns a check that it was answered.
        /// </summary>
        public static Func<bool> Answer(Func<Form, bool> fits, Action<Form> handler)
        {
            var known = System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList();
            var answered = false;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f) && f.Visible && fits(f));
                if (dialog == null)
                    return;
                timer.Stop();
                answered = true;
                handler(dialog);
            };
            timer.Start();
            return () => answered;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            var found = parent.Controls.Find(name, true);
            Assert.True(found.Length == 1, "no single control named " + name);
            return (T)found[0];
        }

        /// <summary>The texts of a window, its own and its controls', to see what it shows (a message box draws its message itself).</summary>
        public static string Texts(Control control)
        {
            var message = control.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(control);
            return control.Text + " " + message + " " + string.Join(" ", control.Controls.Cast<Control>().Select(Texts));
        }
    }
}
