using System;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace NorlaLix.Presentation.Views.CommonModules {
    /// <summary>
    /// This class represents a base-user-control.
    /// </summary>
    public class BaseUserControl : XtraUserControl {
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseUserControl"/> class.
        /// </summary>
        public BaseUserControl() {
            // Runs in the constructor, so every derived control takes the skin that is current
            // when it is created.
            ChangeSkinFontColor();
        }

        /// <summary>
        /// This method applies the application's default skin to the user-control.
        /// </summary>
        private void ChangeSkinFontColor() {
            // A skin changed later on the default look and feel is not copied here again by this
            // class.
            LookAndFeel.SkinName = UserLookAndFeel.Default.SkinName;
        }

        /// <summary>
        /// Runs the action on the control's own thread: presenters set the views' texts from the
        /// status notifier's thread too.
        /// </summary>
        protected void RunOnUi(Action action) {
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }
    }
}
