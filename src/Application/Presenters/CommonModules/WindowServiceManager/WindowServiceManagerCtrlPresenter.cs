/*
 * Drives one Windows service from a WinForms control. Assigning View makes this presenter the
 * view's event handler and builds a WindowsServiceManager for the view's service name, and nearly
 * every other member reads that manager. Start, stop and restart follow the same path: leave the
 * shared ServiceStatusNotifier, show a wait dialog, await the manager, close the dialog, report a
 * failure, refresh the view, then rejoin the notifier. Both status notifications and those actions
 * end in ChangeServiceInformation, which pushes state, start mode, account and version to the view
 * and forwards state changes to the main form. It reads start-mode, account and none texts back
 * from the view, so LocalizeView has to run first for those to be localized.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NLog;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using NorlaLix.Application.Presenters.MainForm;
using NorlaLix.Application.Views.CommonModules.WindowServiceManager;
using NorlaLix.Application.Views.CommonModules.WaitDialog;
using System.Collections.Generic;
using NorlaLix.Commons.ServiceStatusObserver;
using NorlaLix.Commons.Enumerators;
using Dratara.Application.Presenters.Core;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager.Localization;
using NorlaLix.Application.Views.CommonModules.WaitDialog.Localization;

namespace NorlaLix.Application.Presenters.CommonModules.WindowServiceManager
{
    /// <summary>
    /// Represents window service manager control presentation.
    /// </summary>
    public class WindowServiceManagerCtrlPresenter : IWindowServiceManagerCtrlPresenter, IWindowServiceManagerCtrlEvents, IServiceStatusObserver
    {
        #region Fields

        /// <summary>
        /// Created in the View setter and null until then; the path properties check for null, but
        /// the event handlers do not, so View must be assigned before any event arrives.
        /// </summary>
        private WindowsServiceManager _windowsServiceManager;
        /// <summary>
        /// Starts at the enum default; ChangeServiceInformation compares its ToString() with "0",
        /// which matches that default only when the enum has no named member with value zero.
        /// </summary>
        private WindowsServiceStatus _lastServiceStatus;
        private IWindowServiceManagerCtrlView _view;

        /// <summary>
        /// An object with logging functionality.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        #endregion

        #region Properties

        /// <inheritdoc />
        public string ViewName
        {
            get
            {
                // Resolved at compile time to the constant "WindowServiceManagerCtrlPresenter",
                // independent of the view.
                return nameof(WindowServiceManagerCtrlPresenter);
            }
        }

        /// <inheritdoc />
        public IWindowServiceManagerCtrlView View
        {
            get
            {
                return _view;
            }
            set
            {
                // Only the first non-null assignment is kept. A later assignment leaves _view
                // unchanged but still rebuilds the manager from the new value's ServiceName. If
                // the first value assigned is null, _view stays null and the next line throws.
                if (_view == null)
                {
                    _view = value;
                }

                // Routes the view's button and lifecycle events to this presenter's handlers.
                _view.EventsHandler = this;
                // Each assignment replaces the manager, discarding its LastException and
                // ServiceInfo.
                _windowsServiceManager = new WindowsServiceManager(value.ServiceName);
            }
        }

        /// <inheritdoc />
        public ServiceContainer serviceContainer { get; private set; }

        /// <inheritdoc />
        public string FotoStorageDirectoryPath { get { return ""; } }

        public string WindowsServiceExecutableFilePath
        {
            get
            {
                // Returns PathName as stored, including any quotes; without a manager or service
                // info it returns the localized not-found text, so callers get a display string
                // rather than null.
                if (_windowsServiceManager != null && _windowsServiceManager.ServiceInfo != null)
                {
                    return _windowsServiceManager.ServiceInfo.PathName;
                }
                else
                {
                    return WindowsServiceManagerLocalization.TextWindowsServiceWasNotFound;
                }
            }
        }

        public string WindowsServiceConfigurationFilePath
        {
            get
            {
                if (
                    _windowsServiceManager != null && 
                    _windowsServiceManager.ServiceInfo != null)
                {
                    // Only quote characters are stripped, so a path followed by arguments fails
                    // File.Exists and falls through to the not-found text.
                    if (System.IO.File.Exists(_windowsServiceManager.ServiceInfo.PathName.Replace("\"", "")))
                    {
                        var fi = new FileInfo(_windowsServiceManager.ServiceInfo.PathName.Replace("\"", ""));
                        // fi.Name keeps the extension, so "\"C:\Svc\app.exe\"" becomes
                        // C:\Svc\app.exe and yields C:\Svc\app.exe.config.
                        return Path.Combine(fi.Directory.FullName, $"{fi.Name}.config");
                    }
                    else
                    {
                        return WindowsServiceManagerLocalization.TextWindowsServiceWasNotFound;
                    }
                }
                else
                {
                    return WindowsServiceManagerLocalization.TextWindowsServiceWasNotFound;
                }
            }
        }

        #endregion

        #region IWindowServiceManagerCtrlPresenter Members
        
        /// <inheritdoc />
        public void OnChangeLanguage()
        {
            // The order matters: texts are pushed first, and only then is the view told the
            // language changed, so it re-renders with the new strings.
            View.SetInformation("Init OnChangeLanguage.");
            this.LocalizeView();
            View.NotifyLanguageChanged();
            View.SetInformation("LocalizeView has been done.");
        }

        /// <summary>
        /// Localizes view.
        /// </summary>
        private void LocalizeView()
        {
            // Each text is read from WindowsServiceManagerLocalization at call time, so it follows
            // that class's Culture or the thread's UI culture as it is at that moment.
            View.LabelNameOfWindowsServiceDescription = WindowsServiceManagerLocalization.LabelNameOfWindowsServiceText;
            View.LabelStateOfWindowsServiceDescription = WindowsServiceManagerLocalization.LabelStateOfWindowsServiceText;
            View.LabelTypeOfRunOfWindowsServiceDescription = WindowsServiceManagerLocalization.LabelTypeOfRunOfWindowsServiceText;
            View.LabelCommunicationServiceVerionDescription = WindowsServiceManagerLocalization.LabelVersionText;
            View.LabelLoginAsUserDescription = WindowsServiceManagerLocalization.LabelLoginAsUserText;
            View.LayoutControlGroupInformationCaption = WindowsServiceManagerLocalization.LabelGroupInformationText;
            View.ButtonWindowsServiceRestartText = WindowsServiceManagerLocalization.ButtonRestartService;
            View.ButtonWindowsServiceStartText = WindowsServiceManagerLocalization.ButtonStartService;
            View.ButtonWindowsServiceStopText = WindowsServiceManagerLocalization.ButtonStopService;
            // Resets the start-mode value to the unknown text until the next
            // ChangeServiceInformation writes the actual mode.
            View.LabelServiceStartModeValueText = WindowsServiceManagerLocalization.ServiceStartModeUnknow;
            View.ServiceStateStopped = WindowsServiceManagerLocalization.ServiceStateStopped;
            View.ServiceStateStartPending = WindowsServiceManagerLocalization.ServiceStateStartPending;
            View.ServiceStateStopPending = WindowsServiceManagerLocalization.ServiceStateStopPending;
            View.ServiceStateRunning = WindowsServiceManagerLocalization.ServiceStateRunning;
            View.ServiceStateContinuePending = WindowsServiceManagerLocalization.ServiceStateContinuePending;
            View.ServiceStatePausePending = WindowsServiceManagerLocalization.ServiceStatePausePending;
            View.ServiceStatePaused = WindowsServiceManagerLocalization.ServiceStatePaused;
            View.ServiceStateUnknownState = WindowsServiceManagerLocalization.ServiceStateUnknowState;
            // The start-mode, local-system and none texts are stored on the view because
            // ChangeServiceInformation and GetWinServiceTextLocalization read them back from
            // there.
            View.ServiceStartModeAuto = WindowsServiceManagerLocalization.ServiceStartModeAuto;
            View.ServiceStartModeDisabled = WindowsServiceManagerLocalization.ServiceStartModeDisabled;
            View.ServiceStartModeManual = WindowsServiceManagerLocalization.ServiceStartModeManual;
            View.ServiceStartModeUnknown = WindowsServiceManagerLocalization.ServiceStartModeUnknow;
            View.WindowsServiceStartNameLocalSystem = WindowsServiceManagerLocalization.WindowsServiceStartNameLocalSystem;
            View.NoneValue = WindowsServiceManagerLocalization.NoneValue;
            View.SetInformation("Init LocalizeView.");
        }

        /// <inheritdoc />
        public void OnFinishingLoading()
        {
            // Unlike OnChangeLanguage, this does not call NotifyLanguageChanged; it only fills in
            // the texts once loading has finished.
            this.LocalizeView();
            View.SetInformation("Module has been loaded.");
        }

        /// <inheritdoc />
        public async void OnServiceStart()
        {
            Logger.Info($"StartService button click.");
            View.SetInformation("StartService button click.");
            
            // Leaving the notifier for the duration keeps status callbacks from running
            // ChangeServiceInformation while the start is in progress; the observer rejoins at the
            // end.
            ServiceStatusNotifier.Instance.UnregisterObserver(this);
            
            WaitDialog.Show(
                this.View.ParentForm,
                StandardWaitDialogMessages.PleaseWaitTitle,
                WaitDialogMessagesLocalization.StartingServiceMessage);

            // A false result means the manager recorded LastException, which HandleException
            // inspects.
            bool isServiceStarted = await _windowsServiceManager.StartService();
            
            WaitDialog.Close();

            if (!isServiceStarted)
            {
                HandleException(WindowsServiceAction.Start);
            }

            // Runs on success and on failure, so the labels show the state the manager actually
            // reports afterwards.
            ChangeServiceInformation(_windowsServiceManager);
            
            ServiceStatusNotifier.Instance.RegisterObserver(this);
        }

        /// <inheritdoc />
        public async void OnServiceStop()
        {
            Logger.Info($"StopService button click.");
            View.SetInformation("StopService button click.");
            
            // Same sequence as OnServiceStart: the observer is paused while the stop is awaited.
            ServiceStatusNotifier.Instance.UnregisterObserver(this);
            
            WaitDialog.Show(
                this.View.ParentForm,
                StandardWaitDialogMessages.PleaseWaitTitle,
                WaitDialogMessagesLocalization.StopingServiceMessage);

            bool isServiceStoped = await _windowsServiceManager.StopService();

            WaitDialog.Close();

            if (!isServiceStoped)
            {
                HandleException(WindowsServiceAction.Stop);
            }

            ChangeServiceInformation(_windowsServiceManager);
            
            ServiceStatusNotifier.Instance.RegisterObserver(this);
        }

        /// <inheritdoc />
        public async void OnServiceRestart()
        {
            Logger.Info($"RestartService button click.");
            View.SetInformation("RestartService button click.");
            
            // Same sequence as OnServiceStart, with the restart timeout text used on failure.
            ServiceStatusNotifier.Instance.UnregisterObserver(this);
            
            WaitDialog.Show(
                this.View.ParentForm,
                StandardWaitDialogMessages.PleaseWaitTitle,
                WaitDialogMessagesLocalization.RestartingServiceMessage);

            bool isServiceRestarted = await _windowsServiceManager.RestartService();
            
            WaitDialog.Close();
            
            if (!isServiceRestarted)
            {
                HandleException(WindowsServiceAction.Restart);
            }

            ChangeServiceInformation(_windowsServiceManager);
            
            ServiceStatusNotifier.Instance.RegisterObserver(this);
        }

        /// <inheritdoc />
        public void OnStopObserver()
        {
            Logger.Info($"Observer unregistered.");
            View.SetInformation("Observer unregistered.");
            // Only unregisters; no wait dialog is touched, unlike OnRegisterObserver.
            ServiceStatusNotifier.Instance.UnregisterObserver(this);
        }

        /// <inheritdoc />
        public void OnRegisterObserver()
        {
            // This dialog is not closed here. The finally block in ChangeServiceInformation closes
            // it when the first status update arrives after registration.
            WaitDialog.Show(
                this.View.ParentForm,
                StandardWaitDialogMessages.PleaseWaitTitle,
                WaitDialogMessagesLocalization.CheckingServiceStatus);

            Logger.Info($"Observer registered.");
            View.SetInformation("Observer registered.");
            
            ServiceStatusNotifier.Instance.RegisterObserver(this);
        }
        
        #endregion

        #region Private Methods

        /// <summary>
        /// Handles a windows service exception.
        /// </summary>
        private void HandleException(WindowsServiceAction action)
        {
            // Timeouts get a localized message that depends on the action. Any other exception is
            // shown only through its InnerException message, so an exception with no inner one
            // shows nothing.
            if (_windowsServiceManager.LastException is System.ServiceProcess.TimeoutException)
            {
                XtraMessageBox.Show(
                        this.View.GetParentForm(),
                        GetTimeoutExceptionMessage(action),
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
            }
            else
            {
                if (_windowsServiceManager.LastException.InnerException != null)
                {
                    XtraMessageBox.Show(
                        this.View.GetParentForm(),
                        _windowsServiceManager.LastException.InnerException.Message,
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Writes service TimeoutException to user interface.
        /// </summary>
        /// <returns>Returns message according to windows_service_action.</returns>
        private string GetTimeoutExceptionMessage(WindowsServiceAction action)
        {
            // Maps each of the three actions to its timeout text; any other value yields an empty
            // string.
            switch (action)
            {
                case WindowsServiceAction.Start:
                    {
                        return WindowsServiceManagerLocalization.TimeoutStartingServiceExceptionMessage;
                    }
                case WindowsServiceAction.Stop:
                    {
                        return WindowsServiceManagerLocalization.TimeoutStopingServiceExceptionMessage;
                    }
                case WindowsServiceAction.Restart:
                    {
                        return WindowsServiceManagerLocalization.TimeoutRestartingServiceExceptionMessage;
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        #region IServiceStatusObserver

        /// <inheritdoc />
        public void UpdateServiceStatus(IList<ServiceStatus> serviceStatuses)
        {
            // The passed statuses are not read; the presenter re-queries its own manager for the
            // one service it shows.
            ChangeServiceInformation(_windowsServiceManager);
        }

        #endregion

        #region CommonMethods

        /// <summary>
        /// Changes information about service label.
        /// </summary>
        /// <param name="windowsServiceManager">Service manager</param>
        private void ChangeServiceInformation(WindowsServiceManager windowsServiceManager)
        {
            // Any exception is written to the view's information line rather than rethrown, so
            // neither the notifier callback nor the button handlers receive it.
            try
            {
                //Průběžné información o stavu služby pro SERVIS
                if (_lastServiceStatus != windowsServiceManager.ServiceStatus)
                {
                    // Distinguishes a first status, when the field is still at its default, from a
                    // real transition such as Stopped->Running, so only real transitions are
                    // logged as changes.
                    if (!_lastServiceStatus.ToString().Equals("0"))
                    {
                        this.View.SetInformation("Service state has been changed [" + _lastServiceStatus.ToString() + "->" + windowsServiceManager.ServiceStatus.ToString() + "].");
                    }
                    else
                    {
                        this.View.SetInformation("Service state has been set to " + windowsServiceManager.ServiceStatus.ToString() + ".");
                    }
                    
                    // Stored before the main form is notified, so a repeat of the same status
                    // skips this block even if the forwarding below throws.
                    _lastServiceStatus = windowsServiceManager.ServiceStatus;

                    // Finds the main form presenter through the view's service container; ?. skips
                    // the update while that presenter has no view.
                    this.View.serviceContainer.GetService<IServerProxy>()
                        .GetService<IMainFormPresenter>()
                        .View
                        ?.SetStateOfWindowService(windowsServiceManager.ServiceStatus, this.View.Module);
                }

                // Called on every update, even when the status has not changed.
                this.View.SetStateOfWindowService(windowsServiceManager.ServiceStatus);

                #region Nastavení typu spouštění služby
                // Only the four listed modes change the label; any other value leaves the previous
                // text in place.
                if (windowsServiceManager.ServiceInfo.StartMode == WindowsServiceStartMode.Automatic)
                {
                    this.View.LabelServiceStartModeValueText = this.View.ServiceStartModeAuto;
                }
                else if (windowsServiceManager.ServiceInfo.StartMode == WindowsServiceStartMode.Disabled)
                {
                    this.View.LabelServiceStartModeValueText = this.View.ServiceStartModeDisabled;
                }
                else if (windowsServiceManager.ServiceInfo.StartMode == WindowsServiceStartMode.Manual)
                {
                    this.View.LabelServiceStartModeValueText = this.View.ServiceStartModeManual;
                }
                else if (windowsServiceManager.ServiceInfo.StartMode == WindowsServiceStartMode.Unknown)
                {
                    this.View.LabelServiceStartModeValueText = this.View.ServiceStartModeUnknown;
                }
                #endregion

                this.View.LabelLoginAsUserValueText = GetWinServiceTextLocalization(windowsServiceManager.ServiceInfo.StartName);
                // An empty version shows the none text; any other value, including null, is passed
                // through unchanged.
                this.View.LabelCommunicationServiceVerionValueText = windowsServiceManager.ServiceInfo.Version == "" ? this.View.NoneValue : windowsServiceManager.ServiceInfo.Version; 
                
            }
            catch (Exception ex)
            {
                this.View.SetInformation(ex.Message);
            }
            finally
            {
                // Closes a dialog still open from OnRegisterObserver; the action handlers have
                // already closed theirs before calling here.
                if (WaitDialog.IsVisible)
                {
                    WaitDialog.Close();
                }
            }
        }

        /// <summary>
        /// Maps the service account name to display text: "LocalSystem" becomes the localized
        /// local-system text, an empty string becomes the none text, and anything else, such as a
        /// domain account, is returned unchanged. A null input matches no case and is returned as
        /// null.
        /// </summary>
        private string GetWinServiceTextLocalization(string inputString)
        {
            string txt = inputString;

            switch(inputString)
            {
                case "LocalSystem":
                    txt = View.WindowsServiceStartNameLocalSystem;
                    break;
                case "":
                    txt = View.NoneValue;
                    break;
                default:
                    break;
            }
            return txt;
        }
        #endregion
        #endregion
    }
}
