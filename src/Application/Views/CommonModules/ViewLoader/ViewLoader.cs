/*
 * Windows Forms view loader that implements only modal dialogs. LoadViewDialog recognizes five
 * connection-related view interfaces by the presenter's ViewType, creates the matching view,
 * attaches it to the presenter and shows it in a BaseControlContainer. Each recognized branch
 * pushes the result callback onto ResultCallbacks and records the container in LastLoadedView
 * before the blocking ShowDialog call. The splash, about and alert members and the document, tool,
 * float, bring-to-front and close members have empty bodies, so calls to them do nothing here.
 */
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.DatabaseConnectionView;

namespace NorlaLix.Application.Views.CommonModules.ViewLoader
{
    public class ViewLoader : BaseViewLoader
    {
        #region License management
        public override void ShowSplashScreen(LicenseInfo licenseInfo)
        { }

        public override void SetSplashScreenInfoText(string text)
        { }

        public override void SetSplashScreenProductVersion(string productVersion)
        { }

        public override void SetSplashScreenRelaseVersion(string releaseVersion)
        { }

        public override void ShowAboutView(IBaseView parentView, string productVersion, string configurationFormatVersion,
        string productDescription, string registeredFor, string copyright, string releaseDate, Image backgroundImage)
        { }

        public override void ShowAlertView(string caption, string text, Image image)
        { }

        public override void SetSplashScreenProductInfo(string productInf)
        { }

        public override void SetSplashScreenRegisteredForInfo(string registeredFor)
        { }
        #endregion


        public override void LoadFloatView(IBaseViewPresenter viewController)
        {
        }

        public override void LoadDocument(IBaseViewPresenter viewPresenter)
        {
        }

        public override void BringViewToFront(IBaseViewPresenter viewPresenter)
        {
        }

        public override void LoadToolView(IBaseViewPresenter viewController)
        {
        }

        public override void CloseView(IBaseViewPresenter viewPresenter)
        {
        }

        public override void LoadViewDialog(IBaseViewPresenter viewPresenter, DialogResultCallback resultCallback)
        {
            // ViewType is compared by exact type identity, so only these five interfaces match.
            // Any other type falls through with no view shown and no callback pushed.
            if (viewPresenter.ViewType == typeof(IDataSourceListView))
            {
                // The callback is pushed before ShowDialog blocks. Because ResultCallbacks is a
                // stack, a dialog opened while this one is showing pushes its callback on top of
                // this one.
                ResultCallbacks.Push(resultCallback);

                var view = new DataSourceListView();
                viewPresenter.View = view;

                // The same create, attach, wrap, record and show steps repeat unchanged in every
                // branch below; only the concrete view class differs.
                var viewContainer = new BaseControlContainer(view, false);
                LastLoadedView = viewContainer;

                viewContainer.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerConnectionView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new MsSqlServerConnectionView();
                viewPresenter.View = view;

                var viewContainer = new BaseControlContainer(view, false);
                LastLoadedView = viewContainer;

                viewContainer.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerInstanceListView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new MsSqlServerInstanceListView();
                viewPresenter.View = view;

                var viewContainer = new BaseControlContainer(view, false);
                LastLoadedView = viewContainer;

                viewContainer.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerDatabaseListView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new MsSqlServerDatabaseListView();
                viewPresenter.View = view;

                var viewContainer = new BaseControlContainer(view, false);
                LastLoadedView = viewContainer;

                viewContainer.ShowDialog();
            }
            else if (viewPresenter.ViewType == typeof(IMsSqlServerCeConnectionView))
            {
                ResultCallbacks.Push(resultCallback);

                var view = new MsSqlServerCeConnectionView();
                viewPresenter.View = view;

                var viewContainer = new BaseControlContainer(view, false);
                LastLoadedView = viewContainer;

                viewContainer.ShowDialog();
            }
        }
    }
}
