/*
 * Builds the program's service container. Configuration, connection and data context factories go
 * into a server proxy, and the configuration manager is shared by the connection factory and the
 * data source presenter. Six window service presenters are registered under one interface, each
 * keyed by a service name. The container receives the proxy before a view presenter manager is
 * built with that container. The manager is given creator callbacks for two list presenters and is
 * then registered in the container too.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Migration;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using NorlaLix.Application.Presenters.CommonModules.WindowServiceManager;
using NorlaLix.Application.Presenters.ContextMenu;
using NorlaLix.Application.Presenters.MainForm;
using NorlaLix.Application.Presenters.Modules;
using NorlaLix.Application.Presenters.Modules.DatasourceConfiguration;
using NorlaLix.Application.Views.CommonModules.ViewLoader;
using NorlaLix.Commons;

namespace NorlaLix.Bootstrapper
{
    /// <summary>
    /// Builds the service container the program runs with: the server proxy and what it serves.
    /// </summary>
    public static class Bootstrapper
    {
        #region Public methods

        public static ServiceContainer Bootsrapp()
        {
            var serverProxy = new ServerProxy();

            // One wrapped configuration manager serves every consumer: the connection factory, the
            // proxy and the data source configuration presenter all get this same instance.
            IConfigurationManager configurationManager = new ConnectionStringEncryptingConfigurationManagerWrapper(new ConfigurationManagerWrapper());
            IDatabaseConnectionFactory databaseConnectionFactory = new DatabaseConnectionFactory(configurationManager);
            serverProxy.Register(configurationManager);
            serverProxy.Register(databaseConnectionFactory);
            // The data context factory reuses the connection factory built above, so both read the
            // same configuration.
            serverProxy.Register<IRacsDataContextFactory>(new RacsDataContextFactory(databaseConnectionFactory));

            // One presenter per service, looked up by the service name.
            foreach (var serviceName in new[] { ServiceNames.INTEGRATION_SERVICE, ServiceNames.COMMUNICATION_SERVICE, ServiceNames.LICENSING_SERVICE,
                ServiceNames.VIRTUAL_CONTROLLER_SERVICE, ServiceNames.WEB_APP_SERVICE, ServiceNames.RCPMASTER_MONITORING_SERVICE })
            {
                // A new presenter is created on each pass and registered with the service name as
                // its key. This gives six separate instances under one interface, one for each
                // entry in the array.
                serverProxy.Register<IWindowServiceManagerCtrlPresenter>(new WindowServiceManagerCtrlPresenter(), serviceName);
            }

            serverProxy.Register<IMainFormPresenter>(new MainFormPresenter());
            serverProxy.Register<IContextMenuPresenter>(new ContextMenuPresenter());

            var serviceContainer = new ServiceContainer();
            // The proxy goes into the container before the view presenter manager below is given
            // that container.
            serviceContainer.Register<IServerProxy>(serverProxy);

            #region Database connection page and wizard

            serverProxy.Register<IDatasourceConfigurationCtrlPresenter>(new DatasourceConfigurationCtrlPresenter(configurationManager));
            serverProxy.Register<IDataContextFactory>(new NullDataContextFactory());
            serverProxy.Register<IDatabaseSchemaMigratorFactory>(new NullDatabaseSchemaMigrationFactory());
            serverProxy.Register<IContextService>(new ContextService());
            // The wizard's views are shown by the program's view loader; its data source and database
            // lists are the program's own presenters.
            var viewPresenterManager = new ViewPresenterManager(serviceContainer, new ViewLoader());
            // Each interface gets the creator callback of the program's own presenter type, so the
            // manager builds those types for these two lists.
            viewPresenterManager.SetPresenterCreatorCallback<IDataSourceListViewPresenter>(CustomDataSourceListViewPresenter.PresenterCreatorCallback);
            viewPresenterManager.SetPresenterCreatorCallback<IMsSqlServerDatabaseListViewPresenter>(CustomMsSqlServerDatabaseListViewPresenter.PresenterCreatorCallback);
            serviceContainer.Register<IViewPresenterManager>(viewPresenterManager);

            #endregion

            // The container holds only the proxy and the view presenter manager; every other
            // service is reached through the proxy.
            return serviceContainer;
        }

        #endregion
    }
}
