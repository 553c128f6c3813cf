using Dratara.Application.Services.Core;
using NorlaLix.Application.Views.CommonModules.WindowServiceManager;

namespace NorlaLix.Application.Presenters.CommonModules.WindowServiceManager
{
    /// <summary>
    /// Represents window service manager control presenter.
    /// </summary>
    public interface IWindowServiceManagerCtrlPresenter
    {
        /// <summary>
        /// Gets a view name.
        /// </summary>
        string ViewName { get; }

        /// <summary>
        /// Gets a windows service manager control view.
        /// </summary>
        IWindowServiceManagerCtrlView View { get; set; }

        /// <summary>
        /// Gets a service container.
        /// </summary>
        ServiceContainer serviceContainer { get; }

        /// <summary>
        /// Gets a photo storage path.
        /// </summary>
        string FotoStorageDirectoryPath { get; }

        /// <summary>
        /// Gets a windows services executable file path.
        /// </summary>
        string WindowsServiceExecutableFilePath { get; }

        /// <summary>
        /// Gets a windows services configuration file path.
        /// </summary>
        string WindowsServiceConfigurationFilePath { get; }
    }
}
