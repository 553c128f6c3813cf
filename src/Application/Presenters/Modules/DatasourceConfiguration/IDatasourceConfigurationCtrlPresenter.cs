using Dratara.Application.Services.Core;
using NorlaLix.Application.Views.Modules.DatasourceConfiguration;

namespace NorlaLix.Application.Presenters.Modules.DatasourceConfiguration
{
    /// <summary>
    /// Represents datasource configuration control presentation.
    /// </summary>
    public interface IDatasourceConfigurationCtrlPresenter
    {
        /// <summary>
        /// Gets a datasource configuration control view.
        /// </summary>
        IDatasourceConfigurationCtrlView View { get; set; }

        /// <summary>
        /// Gets services container.
        /// </summary>
        ServiceContainer ServiceContainer { get; }
    }
}
