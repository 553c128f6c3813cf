/*
 * Handles the tray context menu's events: it localizes the menu's three captions, and opens the
 * main window as a modal dialog or, when that window is already open, restores it and brings it to
 * the front. Whether the window is open is tracked in the shared SystemSettingsHelper.IsGuiLoaded
 * flag, which is set before showing and cleared when the form closes.
 */
using System;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using NorlaLix.Application.Presenters.ContextMenu.Localization;
using NorlaLix.Application.Presenters.MainForm;
using NorlaLix.Application.Views.ContextMenu;
using NorlaLix.Commons.Configuration;
using VISOServicesManager.Presentation.Views.MainForm;

namespace NorlaLix.Application.Presenters.ContextMenu
{
    public class ContextMenuPresenter : IContextMenuPresenter, IContextMenuEvents
    {
        private VISOServicesManager.Presentation.Views.MainForm.MainForm _userGui;
        private IContextMenuView _view;
        /// <summary>
        /// Only the first non-null view is stored, and later assignments are ignored. Each set
        /// still reattaches this presenter as the events handler of the kept view.
        /// </summary>
        public IContextMenuView View
        {
            get { return _view; }
            set
            {
                if (_view == null)
                {
                    _view = value;
                }

                _view.EventsHandler = this;
            }
        }

        #region Interface Members Impelentation
        public void OnChangeLanguage()
        {
            LocalizeView();
        }

        public void OnFinishingLoading()
        {
            LocalizeView();
        }

        public void OnPageAboutShow()
        {
        }

        public void OnShowGraphicalUserInterface()
        {
            if (!SystemSettingsHelper.IsGuiLoaded)
            {
                // If the main form presenter already holds a view, that window is reused.
                // Otherwise a new one is created and handed to it, and its loading handler runs
                // once to fill captions and register the status observers.
                var mainFormPresenter = View.serviceContainer.GetService<IServerProxy>().GetService<IMainFormPresenter>();
                if (mainFormPresenter.View != null)
                {
                    _userGui = (VISOServicesManager.Presentation.Views.MainForm.MainForm)mainFormPresenter.View;
                }
                else
                {
                    _userGui = new VISOServicesManager.Presentation.Views.MainForm.MainForm(View.serviceContainer);
                    mainFormPresenter.View = _userGui;

                    mainFormPresenter.View.EventsHandler.OnFinishingLoading();
                }
                SystemSettingsHelper.IsGuiLoaded = true;
                // The flag is cleared when the form closes, so the next request runs the show path
                // again. The form is reused, so the handler is subscribed to it once.
                _userGui.FormClosed -= UserGuiFormClosed;
                _userGui.FormClosed += UserGuiFormClosed;
                // ShowDialog blocks this call until the window closes.
                _userGui.ShowDialog();
            }
            else
            {
                OnGraphicalUserInterfaceShowOnTop();
            }
        }

        public void OnGraphicalUserInterfaceShowOnTop()
        {
            // A minimized or maximized window is put back to normal size before it is raised.
            if (_userGui != null && _userGui.WindowState != FormWindowState.Normal)
            {
                _userGui.WindowState = FormWindowState.Normal;
            }

            if (_userGui != null)
            {
                MakeOnTop();
            }
        }

        public void MakeOnTop()
        {
            // Invoke runs the change on the form's UI thread, and callers check that _userGui is
            // set. Setting TopMost and clearing it again raises the window above others without
            // leaving it pinned there.
            _userGui.Invoke(new Action(() =>
            {
                _userGui.TopMost = true;
                _userGui.TopMost = false;
            }));
        }

        private void UserGuiFormClosed(object sender, FormClosedEventArgs e)
        {
            SystemSettingsHelper.IsGuiLoaded = false;
        }
        #endregion

        /// <summary>
        /// This method is used to localize the view.
        /// </summary>
        private void LocalizeView()
        {
            // The three captions are assigned before SetLocalizeElemets, which applies them to the
            // menu.
            View.ShowGraphicalUserInterfaceText = ContextMenuLocalization.ShowGraphicalUserInterfaceText;
            View.AboutTextCaption = ContextMenuLocalization.AboutTextCaption;
            View.ExitTextCaption = ContextMenuLocalization.ExitTextCaption;

            View.SetLocalizeElemets();
        }
    }
}
