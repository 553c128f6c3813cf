/*
 * Puts the application in the system tray. The constructor stores the service container and
 * creates the icon. Display fills in the icon, its tooltip and its menu, and connects the menu
 * view to a presenter obtained through the server proxy. A left click then asks that menu to show
 * the graphical interface. Dispose releases only the tray icon.
 */
using System;
using System.Windows.Forms;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using NorlaLix.Application.Presenters.ContextMenu;
using NorlaLix.Application.Presenters.MainForm.Localization;

namespace NorlaLix
{
    internal class ProcessIcon : IDisposable
    {
        private readonly ServiceContainer _serviceContainer;

        private NotifyIcon ni;
        private Presentation.Views.ContextMenu.MainContextMenu _contextMenu;

        public ProcessIcon(ServiceContainer serviceContainer)
        {           
            if (serviceContainer == null)
            {
                throw new ArgumentNullException("serviceContainer");
            }

            _serviceContainer = serviceContainer;
            ni = new NotifyIcon();
        }

        public void Dispose()
        {
            ni.Dispose();
        }

        /// <summary>
        /// The click handler and visibility are set up before the menu exists, but NiMouseClick can
        /// only run once the icon is visible.
        /// </summary>
        public void Display()
        {
            ni.MouseClick += NiMouseClick;
            ni.Icon = Properties.Resources.Application;
            ni.Text = MainViewLocalization.MainFormCaption.FormatWith(GetProductVersion());
            ni.Visible = true;

            IContextMenuPresenter contextMenuPresenter = _serviceContainer.GetService<IServerProxy>().GetService<IContextMenuPresenter>();
            _contextMenu = new Presentation.Views.ContextMenu.MainContextMenu(_serviceContainer);
            // The view is attached to the presenter before OnFinishingLoading runs and before
            // Create builds the strip assigned to the icon.
            contextMenuPresenter.View = _contextMenu;
            _contextMenu.OnFinishingLoading();

            ni.ContextMenuStrip = _contextMenu.Create();
        }

        private void NiMouseClick(object sender, MouseEventArgs e)
        {
            // Right clicks are not handled here, because NotifyIcon opens its ContextMenuStrip on
            // a right click by itself.
            if (e.Button == MouseButtons.Left)
            {
                _contextMenu.OnShowGraphicalUserInterface();
            }
        }

        private string GetProductVersion()
        {
            // The version is read from the entry assembly, which is the executable that was
            // started, not necessarily the assembly that holds this class.
            AssemblyInfoHelper assemblyInfo = new AssemblyInfoHelper(System.Reflection.Assembly.GetEntryAssembly());
            return assemblyInfo.AssemblyVersion;
        }
    }
}
