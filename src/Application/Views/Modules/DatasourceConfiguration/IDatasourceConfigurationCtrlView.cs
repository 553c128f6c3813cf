/*
 * Data source configuration control contract. On top of the base view and its localizable text, it
 * shows connection details, information and error messages, and connection state, and starts or
 * stops its observer.
 */
using Dratara.Application.Services.Core;
using NorlaLix.Application.BaseViews;

namespace NorlaLix.Application.Views.Modules.DatasourceConfiguration
{
    public interface IDatasourceConfigurationCtrlView : IBaseView, IDatasourceConfigurationCtrlLocalizableElements
    {
        string ViewName { get; }

        IDatasourceConfigurationCtrlEvents EventsHandler { get; set; }

        ServiceContainer ServiceContainer { get; }

        /// <summary>
        /// Provider, source and version arrive as three separate strings, one for each displayed
        /// field.
        /// </summary>
        void FillDatabaseConnectionInfo(string dataProvider,
                                        string dataSource,
                                        string version);

        void ClearDatabaseConnectionInfo();

        void SetInformation(string msg);

        void ClearAndSetInformation(string msg);

        void ShowError(string msg);

        void SetStateOfDatabaseConnection(bool result);

        void StopObserver();

        void RegisterObserver();
    }
}
