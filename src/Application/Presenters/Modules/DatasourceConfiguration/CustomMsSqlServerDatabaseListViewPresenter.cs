/*
 * SQL Server database-list presenter that fills Databases from a server-side query without calling
 * the base LoadDatabases. Because the constructor is protected, outside code obtains instances
 * through the static PresenterCreatorCallback.
 */
using System;
using Dratara.Application.Presenters.DatabaseConnectionView;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.DatabaseConnectionView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace NorlaLix.Application.Presenters.Modules.DatasourceConfiguration
{
    public class CustomMsSqlServerDatabaseListViewPresenter : MsSqlServerDatabaseListViewPresenter
    {
        public static IMsSqlServerDatabaseListViewPresenter PresenterCreatorCallback(IServiceProvider services, string viewRunParameters)
        {
            return new CustomMsSqlServerDatabaseListViewPresenter(services, viewRunParameters);
        }

        protected CustomMsSqlServerDatabaseListViewPresenter(IServiceProvider services, string viewRunParameters) 
            : base(services, viewRunParameters) { }

        protected override void LoadDatabases(string connectionString, string connectionProviderName)
        {
            // The query goes through the server proxy's IContextService and uses the presenter's
            // ConnectionString property.
            var result = Services.GetService<IServerProxy>().GetService<IContextService>().GetMsSqlServerDatabases(ConnectionString);
            // A null result or an empty table adds nothing. Rows are appended to Databases, which
            // this method does not clear first.
            if (result != null && result.Rows.Count > 0)
            {
                foreach (System.Data.DataRow row in result.Rows)
                {
                    // Each row must have database_name and create_date columns, or the indexer
                    // throws. Both values are stored as text, a DBNull becomes an empty string,
                    // and Version is left empty.
                    var name = row["database_name"].ToString();
                    var createDate = row["create_date"].ToString();
                    Databases.Add(new DrataraDb()
                    {
                        Name = name,
                        Version = string.Empty,
                        CreatedDate = createDate
                    });
                }
            }
        }
    }
}
