/*
 * Keeps at most one wait form in a static field guarded by a lock. Show moves itself onto the
 * owner's UI thread, closes any form already held, builds a new one, stores it and then shows and
 * paints it. Close takes the form and clears the field inside the lock, then closes the form
 * outside the lock, posting the close to the form's thread when called from another one. IsVisible
 * reports whether a form is held, not whether it is on screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorlaLix.Application.Views.CommonModules.WaitDialog
{
    /// <summary>
    /// A single "please wait" window shown over a form while a longer action runs. Closing it more
    /// than once, or from another thread, is harmless.
    /// </summary>
    public static class WaitDialog
    {
        #region Private fields

        /// <summary>
        /// Guards every read and write of _dialog, so Show, Close and IsVisible can run on
        /// different threads.
        /// </summary>
        private static readonly object _sync = new object();
        private static Form _dialog;

        #endregion

        #region Public properties

        public static bool IsVisible
        {
            get
            {
                lock (_sync)
                {
                    return _dialog != null;
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Shows the dialog over the owner form (or alone when there is none), replacing one that is open.
        /// </summary>
        public static void Show(Form owner, string title, string text)
        {
            if (owner != null && owner.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run Show; that nested call sees
                // InvokeRequired false and takes the direct path.
                owner.Invoke(new Action(() => Show(owner, title, text)));
                return;
            }

            // Clears the held form first, so a second Show replaces the window instead of leaving
            // two open.
            Close();
            var dialog = CreateDialog(title, text);
            lock (_sync)
            {
                _dialog = dialog;
            }
            dialog.Show(owner);
            // Refresh paints the label right away, so the text appears before control returns even
            // if the UI thread stays busy afterwards.
            dialog.Refresh();
        }

        public static void Close()
        {
            Form dialog;
            lock (_sync)
            {
                // Taking and clearing the field in one locked step means only one of two racing
                // Close calls gets the form.
                dialog = _dialog;
                _dialog = null;
            }
            // A form that is already disposed would throw if it were closed again.
            if (dialog == null || dialog.IsDisposed)
            {
                return;
            }
            if (dialog.InvokeRequired)
            {
                // BeginInvoke posts the close to the form's thread without waiting for it.
                dialog.BeginInvoke(new Action(dialog.Close));
            }
            else
            {
                dialog.Close();
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The form has no close box and no taskbar entry, so Close is the only way the code
        /// dismisses it.
        /// </summary>
        private static Form CreateDialog(string title, string text)
        {
            var dialog = new Form
            {
                Name = "WaitDialog",
                Text = title,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                ControlBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterParent,
                ClientSize = new Size(320, 90)
            };
            dialog.Controls.Add(new Label
            {
                Name = "labelWaitText",
                Text = text,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter
            });
            return dialog;
        }

        #endregion
    }
}
