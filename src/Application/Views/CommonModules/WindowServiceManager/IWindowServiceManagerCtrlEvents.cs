using NorlaLix.Application.BaseViews;
namespace NorlaLix.Application.Views.CommonModules.WindowServiceManager
{
    /// <summary>
    /// Representrs window service manager control events.
    /// </summary>
    public interface IWindowServiceManagerCtrlEvents : IBaseViewEvents
    {
        /// <summary>
        /// Performs a start service action.
        /// </summary>
        void OnServiceStart();

        /// <summary>
        /// Performs a stop service action.
        /// </summary>
        void OnServiceStop();

        /// <summary>
        /// Performs a restart service action.
        /// </summary>
        void OnServiceRestart();

        /// <summary>
        /// Unregisters the service status observer.
        /// </summary>
        void OnStopObserver();

        /// <summary>
        /// Registers the service status observer.
        /// </summary>
        void OnRegisterObserver();

    }
}
