// Stand-in for the maker's view loader base: a program derives its own loader from it, which makes and
// shows the views its presenters ask for (dialogs modally); the base keeps the result callbacks of the
// open dialogs and gives the results back. Also the licence information the splash screen would show
// and the licence state type.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Application.Views.Core
{
    /// <summary>A view of the framework (a WinForms control here).</summary>
    public interface IBaseView
    {
    }
}

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>The licence a splash screen shows; the program shows none, so it carries nothing here.</summary>
    public class LicenseInfo
    {
    }

    /// <summary>The state of a licence; nothing here reads one, so it has no members.</summary>
    public enum LicenseStates
    {
    }
}

namespace Dratara.Presentation.WindowsForms.Core
{
    public abstract class BaseViewLoader
    {
        protected BaseViewLoader()
        {
            ResultCallbacks = new Stack<DialogResultCallback>();
        }

        /// <summary>The callbacks of the dialogs now open, the innermost on top; LoadViewDialog pushes.</summary>
        public Stack<DialogResultCallback> ResultCallbacks { get; private set; }

        /// <summary>The form of the dialog shown last.</summary>
        public Form LastLoadedView { get; protected set; }

        /// <summary>Gives the innermost open dialog's result to its callback and takes the callback off.</summary>
        public void SetDialogResult(object result)
        {
            if (ResultCallbacks.Count > 0)
            {
                ResultCallbacks.Pop()(result);
            }
        }

        public abstract void ShowSplashScreen(LicenseInfo licenseInfo);

        public abstract void SetSplashScreenInfoText(string text);

        public abstract void SetSplashScreenProductVersion(string productVersion);

        public abstract void SetSplashScreenRelaseVersion(string releaseVersion);

        public abstract void SetSplashScreenProductInfo(string productInf);

        public abstract void SetSplashScreenRegisteredForInfo(string registeredFor);

        public abstract void ShowAboutView(IBaseView parentView, string productVersion, string configurationFormatVersion,
            string productDescription, string registeredFor, string copyright, string releaseDate, Image backgroundImage);

        public abstract void ShowAlertView(string caption, string text, Image image);

        public abstract void LoadFloatView(IBaseViewPresenter viewController);

        public abstract void LoadDocument(IBaseViewPresenter viewPresenter);

        public abstract void BringViewToFront(IBaseViewPresenter viewPresenter);

        public abstract void LoadToolView(IBaseViewPresenter viewController);

        public abstract void CloseView(IBaseViewPresenter viewPresenter);

        /// <summary>Shows the presenter's view as a modal dialog; its result goes to the callback (SetDialogResult).</summary>
        public abstract void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback);
    }
}
