/*
 * Data-source list presenter that limits the provider choice to SQL Server. The static
 * PresenterCreatorCallback has the creator shape of services plus run parameters, and it just
 * builds an instance that hands both to the base constructor.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Configuration.Core.ConnectionString;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace NorlaLix.Application.Presenters.Modules
{
    public class CustomDataSourceListViewPresenter : DataSourceListViewPresenter
    {
        #region Factory

        public static IDataSourceListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CustomDataSourceListViewPresenter(services, viewRunParameters);
        }

        #endregion


        public CustomDataSourceListViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters) { }

        public override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                // The provider list becomes a one-element array, so FirstOrDefault below picks
                // that single SQL Server entry as the selection.
                AvailableDataSourceProviders = new[] { ConnectionStringFactory.Providers.SqlServer };
                SelectedDataSourceProvider = AvailableDataSourceProviders.FirstOrDefault();

                return GetDataFromDatasourceResult.CompletedSuccessfully;
            }
            catch (Exception exc)
            {
                // Failures are not rethrown. The exception is kept in LastException and reported
                // through the ExceptionThrown result.
                LastException = exc;

                return GetDataFromDatasourceResult.ExceptionThrown;
            }
        }
    }
}
