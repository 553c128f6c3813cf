using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using NorlaLix.Application.BaseViews;
using NorlaLix.Commons.Enumerators;
using System.Windows.Forms;

namespace NorlaLix.Application.Views.CommonModules.WindowServiceManager
{
    /// <summary>
    /// Representrs window service manager control view.
    /// </summary>
    public interface IWindowServiceManagerCtrlView : IBaseView, IWindowServiceManagerCtrlLocalizableElements
    {
        /// <summary>
        /// Gets a view name.
        /// </summary>
        string ViewName { get; }

        /// <summary>
        /// Gets a module.
        /// </summary>
        CommonEnums.Modules Module { get; }

        /// <summary>
        /// Gets service name.
        /// </summary>
        string ServiceName { get; }

        /// <summary>
        /// Gets or sets a window service manager control events.
        /// </summary>
        IWindowServiceManagerCtrlEvents EventsHandler { get; set; }

        /// <summary>
        /// Gets services container.
        /// </summary>
        ServiceContainer serviceContainer { get; }

        /// <summary>
        /// Sets a windows service state.
        /// </summary>
        /// <param name="serviceState">A windows service state.</param>
        void SetStateOfWindowService(WindowsServiceStatus serviceState);

        /// <summary>
        /// Sets information message on form.
        /// </summary>
        /// <param name="msg">Given message.</param>
        void SetInformation(string msg);

        /// <summary>
        /// Stop the observer.
        /// </summary>
        void StopObserver();

        /// <summary>
        /// Register the observer.
        /// </summary>
        void RegisterObserver();

        /// <summary>
        /// Notifies about language chnaged.
        /// </summary>
        void NotifyLanguageChanged();

        /// <summary>
        /// Gets parent form.
        /// </summary>
        /// <returns>Returns a parent form.</returns>
        Form GetParentForm();
    }
}
