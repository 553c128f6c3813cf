namespace NorlaLix.Application.Views.CommonModules.WindowServiceManager
{
    /// <summary>
    /// Represents window service manager control localizable elements.
    /// </summary>
    public interface IWindowServiceManagerCtrlLocalizableElements
    {
        /// <summary>
        /// Sets a window service start button text.
        /// </summary>
        string ButtonWindowsServiceStartText { set; }

        /// <summary>
        /// Sets a window service stop button text.
        /// </summary>
        string ButtonWindowsServiceStopText { set; }

        /// <summary>
        /// Sets a window service restart button text.
        /// </summary>
        string ButtonWindowsServiceRestartText { set; }

        /// <summary>
        /// Sets a window service name description.
        /// </summary>
        string LabelNameOfWindowsServiceDescription { set; }

        /// <summary>
        /// Sets a window service state description.
        /// </summary>
        string LabelStateOfWindowsServiceDescription { set; }

        /// <summary>
        /// Sets a windows service run type description.
        /// </summary>
        string LabelTypeOfRunOfWindowsServiceDescription { set; }

        /// <summary>
        /// Sets a login as user description.
        /// </summary>
        string LabelLoginAsUserDescription { set; }

        /// <summary>
        /// Sets a communication service version description.
        /// </summary>
        string LabelCommunicationServiceVerionDescription { set; }

        /// <summary>
        /// Sets a layout control group information caption.
        /// </summary>
        string LayoutControlGroupInformationCaption { set; }

        /// <summary>
        /// Sets a service start mode value text.
        /// </summary>
        string LabelServiceStartModeValueText { set; }

        /// <summary>
        /// Sets a service login as user value text.
        /// </summary>
        string LabelLoginAsUserValueText { set; }

        /// <summary>
        /// Sets a communication service version value text.
        /// </summary>
        string LabelCommunicationServiceVerionValueText { set; }

        /// <summary>
        /// Sets a service state stoped string.
        /// </summary>
        string ServiceStateStopped { set; }

        /// <summary>
        /// Sets a service state start pending string.
        /// </summary>
        string ServiceStateStartPending { set; }

        /// <summary>
        /// Sets a service state stop pending string.
        /// </summary>
        string ServiceStateStopPending { set; }

        /// <summary>
        /// Sets a service state running string.
        /// </summary>
        string ServiceStateRunning { set; }

        /// <summary>
        /// Sets a service state continue pending string.
        /// </summary>
        string ServiceStateContinuePending { set; }

        /// <summary>
        /// Sets a service state paused pending string.
        /// </summary>
        string ServiceStatePausePending { set; }

        /// <summary>
        /// Sets a service state paused string.
        /// </summary>
        string ServiceStatePaused { set; }

        /// <summary>
        /// Sets a service state unknown state string.
        /// </summary>
        string ServiceStateUnknownState { set; }

        /// <summary>
        /// Gets or sets a service start mode Auto.
        /// </summary>
        string ServiceStartModeAuto { get; set; }

        /// <summary>
        /// Gets or sets a service start mode Disabled.
        /// </summary>
        string ServiceStartModeDisabled { get; set; }

        /// <summary>
        /// Gets or sets a service start mode Manual.
        /// </summary>
        string ServiceStartModeManual { get; set; }

        /// <summary>
        /// Gets or sets a service start mode Unknown.
        /// </summary>
        string ServiceStartModeUnknown { get; set; }

        /// <summary>
        /// Gets or sets a windows service start name like local system.
        /// </summary>
        string WindowsServiceStartNameLocalSystem { get; set; }

        /// <summary>
        /// Gets or sets a none value for services.
        /// </summary>
        string NoneValue { get; set; }
    }
}
