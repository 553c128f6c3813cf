/*
 * Shows one service's name, state and details, keeps a timestamped log, and passes start, stop and
 * restart clicks on to a presenter bound through EventsHandler. Binding the first non-null
 * presenter calls its OnFinishingLoading once. InitializeModule stores the module, service name,
 * culture and container, and shows the name. Localized texts come through write-only setters: most
 * write straight to a control through RunOnUi, while the state texts are cached and later picked
 * by GetStateText when SetStateOfWindowService runs. The button handlers and both observer methods
 * call EventsHandler without a null check, so a presenter must be bound before they are used.
 */
using System;
using System.Windows.Forms;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using NorlaLix.Application.Views.CommonModules.WindowServiceManager;
using NorlaLix.Commons.Enumerators;

namespace NorlaLix.Presentation.Views.CommonModules.WindowServiceManager
{
    /// <summary>
    /// Shows one Windows service (name, state, start mode, log-on account, version and a log of
    /// what happened) with buttons that start, stop and restart it through the presenter.
    /// </summary>
    public partial class WindowServiceManagerCtrl : BaseUserControl, IWindowServiceManagerCtrlView
    {
        #region Private fields

        /// <summary>
        /// The bound presenter. The button handlers and observer methods read it directly, so with
        /// none bound they throw NullReferenceException.
        /// </summary>
        private IWindowServiceManagerCtrlEvents _eventsHandler;
        /// <summary>
        /// Becomes true with the first non-null presenter and never resets, so replacing the
        /// presenter, or setting null and then a new one, does not call OnFinishingLoading again.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// Cached state texts, filled by the ServiceState* setters and read only by GetStateText.
        /// Each is null until set, and the state label then gets null text.
        /// </summary>
        private string _serviceStateStopped;
        private string _serviceStateStartPending;
        private string _serviceStateStopPending;
        private string _serviceStateRunning;
        private string _serviceStateContinuePending;
        private string _serviceStatePausePending;
        private string _serviceStatePaused;
        private string _serviceStateUnknownState;

        #endregion

        #region Constructor

        public WindowServiceManagerCtrl()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised after the shown state of the service is set; it may come from a background thread.
        /// </summary>
        public event EventHandler ServiceStateChanged;

        /// <summary>
        /// Raised only by NotifyLanguageChanged, on the caller's thread.
        /// </summary>
        public event EventHandler LanguageChanged;

        #endregion

        #region Public properties

        public string ViewName
        {
            get { return nameof(WindowServiceManagerCtrl); }
        }

        public CommonEnums.Modules Module { get; private set; }

        public string ServiceName { get; set; }

        public string CultureName { get; set; }

        /// <summary>
        /// Set only by InitializeModule. The parameter there has the same name, which is why that
        /// assignment needs this.
        /// </summary>
        public ServiceContainer serviceContainer { get; private set; }

        /// <summary>
        /// The presenter. The first one bound finishes the loading of the view.
        /// </summary>
        public IWindowServiceManagerCtrlEvents EventsHandler
        {
            get { return _eventsHandler; }
            // The order matters: the field is stored before OnFinishingLoading runs, so the
            // presenter can already reach this view through EventsHandler during that call.
            set
            {
                _eventsHandler = value;
                if (_eventsHandler != null && !_isLoaded)
                {
                    _isLoaded = true;
                    _eventsHandler.OnFinishingLoading();
                }
            }
        }

        #endregion

        #region Localizable elements

        public string ButtonWindowsServiceStartText
        {
            // Each localized setter hands its assignment to RunOnUi and keeps no copy of the
            // value, so a text must be set again to change it.
            set { RunOnUi(() => btnStart.Text = value); }
        }

        public string ButtonWindowsServiceStopText
        {
            set { RunOnUi(() => btnStop.Text = value); }
        }

        public string ButtonWindowsServiceRestartText
        {
            set { RunOnUi(() => btnRestart.Text = value); }
        }

        public string LabelNameOfWindowsServiceDescription
        {
            set { RunOnUi(() => itemServiceName.Text = value); }
        }

        public string LabelStateOfWindowsServiceDescription
        {
            set { RunOnUi(() => itemServiceState.Text = value); }
        }

        public string LabelTypeOfRunOfWindowsServiceDescription
        {
            set { RunOnUi(() => itemServiceStartMode.Text = value); }
        }

        public string LabelLoginAsUserDescription
        {
            set { RunOnUi(() => itemLoginAsUser.Text = value); }
        }

        public string LabelCommunicationServiceVerionDescription
        {
            set { RunOnUi(() => itemServiceVersion.Text = value); }
        }

        public string LayoutControlGroupInformationCaption
        {
            set { RunOnUi(() => groupInformation.Text = value); }
        }

        public string LabelServiceStartModeValueText
        {
            set { RunOnUi(() => lblServiceStartModeValue.Text = value); }
        }

        public string LabelLoginAsUserValueText
        {
            set { RunOnUi(() => lblLoginAsUserValue.Text = value); }
        }

        public string LabelCommunicationServiceVerionValueText
        {
            set { RunOnUi(() => lblServiceVersionValue.Text = value); }
        }

        /// <summary>
        /// Only stores the text. The label keeps its current text until SetStateOfWindowService is
        /// called again.
        /// </summary>
        public string ServiceStateStopped
        {
            set { _serviceStateStopped = value; }
        }

        public string ServiceStateStartPending
        {
            set { _serviceStateStartPending = value; }
        }

        public string ServiceStateStopPending
        {
            set { _serviceStateStopPending = value; }
        }

        public string ServiceStateRunning
        {
            set { _serviceStateRunning = value; }
        }

        public string ServiceStateContinuePending
        {
            set { _serviceStateContinuePending = value; }
        }

        public string ServiceStatePausePending
        {
            set { _serviceStatePausePending = value; }
        }

        public string ServiceStatePaused
        {
            set { _serviceStatePaused = value; }
        }

        public string ServiceStateUnknownState
        {
            set { _serviceStateUnknownState = value; }
        }

        /// <summary>
        /// Plain stored values that no control here shows. The start mode and account labels change
        /// only through LabelServiceStartModeValueText and LabelLoginAsUserValueText.
        /// </summary>
        public string ServiceStartModeAuto { get; set; }

        public string ServiceStartModeDisabled { get; set; }

        public string ServiceStartModeManual { get; set; }

        public string ServiceStartModeUnknown { get; set; }

        public string WindowsServiceStartNameLocalSystem { get; set; }

        public string NoneValue { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Unlike the localized setters, this writes the name label directly, without RunOnUi.
        /// </summary>
        public void InitializeModule(CommonEnums.Modules module, string serviceName, string cultureName, ServiceContainer serviceContainer)
        {
            Module = module;
            ServiceName = serviceName;
            CultureName = cultureName;
            this.serviceContainer = serviceContainer;
            lblServiceNameValue.Text = serviceName;
        }

        public void SetStateOfWindowService(WindowsServiceStatus serviceState)
        {
            // The label update goes through RunOnUi, but the event is raised straight after on the
            // calling thread, which is why its handlers may run on a background thread.
            RunOnUi(() => lblServiceStateValue.Text = GetStateText(serviceState));
            ServiceStateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds a timestamped line to the information log.
        /// </summary>
        public void SetInformation(string msg)
        {
            // Appends with +=, so earlier lines stay. The time is local, in 24-hour format. For
            // example, msg "Started" at 14:03:05 adds "[<date> 14:03:05] Started" and a newline.
            RunOnUi(() => memoInformation.Text += string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}{2}", DateTime.Now, msg, Environment.NewLine));
        }

        public void StopObserver()
        {
            // Passes straight to the presenter; this view keeps no observer state of its own.
            EventsHandler.OnStopObserver();
        }

        public void RegisterObserver()
        {
            EventsHandler.OnRegisterObserver();
        }

        public void NotifyLanguageChanged()
        {
            LanguageChanged?.Invoke(this, EventArgs.Empty);
        }

        public Form GetParentForm()
        {
            // FindForm returns null while the control is not on a form.
            return FindForm();
        }

        #endregion

        #region Private methods

        private string GetStateText(WindowsServiceStatus serviceState)
        {
            // Each of the seven named states returns its cached text. Any other value falls to
            // default and gets the unknown-state text. For example, Paused gives
            // _serviceStatePaused, and a value outside the seven gives _serviceStateUnknownState.
            switch (serviceState)
            {
                case WindowsServiceStatus.Stopped:
                    return _serviceStateStopped;
                case WindowsServiceStatus.StartPending:
                    return _serviceStateStartPending;
                case WindowsServiceStatus.StopPending:
                    return _serviceStateStopPending;
                case WindowsServiceStatus.Running:
                    return _serviceStateRunning;
                case WindowsServiceStatus.ContinuePending:
                    return _serviceStateContinuePending;
                case WindowsServiceStatus.PausePending:
                    return _serviceStatePausePending;
                case WindowsServiceStatus.Paused:
                    return _serviceStatePaused;
                default:
                    return _serviceStateUnknownState;
            }
        }

        private void BtnStartClick(object sender, EventArgs e)
        {
            // Only asks the presenter to act. The shown state changes only when the presenter
            // calls SetStateOfWindowService back.
            EventsHandler.OnServiceStart();
        }

        private void BtnStopClick(object sender, EventArgs e)
        {
            EventsHandler.OnServiceStop();
        }

        private void BtnRestartClick(object sender, EventArgs e)
        {
            EventsHandler.OnServiceRestart();
        }

        #endregion
    }
}
