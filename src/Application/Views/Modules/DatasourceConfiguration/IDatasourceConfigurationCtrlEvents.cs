/*
 * Callbacks the data source configuration control raises: a request to configure the connection,
 * and stopping or registering its observer.
 */
using NorlaLix.Application.BaseViews;
using NorlaLix.Commons.Enumerators;

namespace NorlaLix.Application.Views.Modules.DatasourceConfiguration
{
    public interface IDatasourceConfigurationCtrlEvents : IBaseViewEvents
    {
        void OnConfigureConnection();

        void OnStopObserver();

        void OnRegisterObserver();
    }
}
