// Stand-in for the maker's database connection wizard (its presenters): the connection view (server,
// user, password, database, with a list of the server's databases), the data source (provider) list
// and the database list. On OK the connection is tried and saved under its name in the application's
// configuration. SQL Server can't be had here: the SQL Server connection strings the wizard makes are
// opened on PostgreSQL (see DatabaseConnectionFactory), so the server named is a PostgreSQL server.
using System;
using System.Collections.Generic;
using System.Data.Common;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Configuration.Core.ConnectionString;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.Migration;
using Dratara.Presentation.WindowsForms.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.DatabaseConnectionView.Core
{
    public enum DatabaseConnectionViewDialogResult
    {
        /// <summary>Cancelled, or closed: the configuration is as it was.</summary>
        NoChangesApplied = 0,
        ChangesAppliedSuccessfully = 1
    }

    public enum GetDataFromDatasourceResult
    {
        CompletedSuccessfully,
        ExceptionThrown
    }

    /// <summary>How the connection wizard runs.</summary>
    public class DatabaseConnectionViewParameters
    {
        /// <param name="saveConnection">Save the connection under connectionName in the configuration on OK.</param>
        /// <param name="showDataSourceList">Let the user choose the provider first.</param>
        /// <param name="connectionName">The name of the connection in the configuration.</param>
        /// <param name="checkConnection">Accept only a connection that opens.</param>
        /// <param name="showDatabaseList">Offer the list of the server's databases.</param>
        public DatabaseConnectionViewParameters(bool saveConnection, bool showDataSourceList, string connectionName, bool checkConnection, bool showDatabaseList = false)
        {
            SaveConnection = saveConnection;
            ShowDataSourceList = showDataSourceList;
            ConnectionName = connectionName;
            CheckConnection = checkConnection;
            ShowDatabaseList = showDatabaseList;
        }

        public bool SaveConnection { get; private set; }

        public bool ShowDataSourceList { get; private set; }

        public string ConnectionName { get; private set; }

        public bool CheckConnection { get; private set; }

        public bool ShowDatabaseList { get; private set; }
    }

    public interface IDatabaseConnectionViewPresenter : IBaseViewPresenter
    {
        /// <summary>The name the connection was saved under.</summary>
        string ConnectionName { get; }

        /// <summary>Runs the wizard modally; the callback gets a DatabaseConnectionViewDialogResult.</summary>
        void ShowDialog(DialogResultCallback resultCallback, DatabaseConnectionViewParameters parameters);
    }

    /// <summary>The connection wizard's SQL Server connection view, and what that view calls.</summary>
    public interface IMsSqlServerConnectionViewPresenter : IDatabaseConnectionViewPresenter
    {
        void OnShowDatabaseList();

        void OnTestConnection();

        void OnAccept();

        void OnCancel();
    }

    public interface IDataSourceListViewPresenter : IBaseViewPresenter
    {
        IList<ConnectionStringProvider> AvailableDataSourceProviders { get; }

        ConnectionStringProvider SelectedDataSourceProvider { get; set; }

        Exception LastException { get; }

        GetDataFromDatasourceResult GetDataFromDatasource();

        /// <summary>Shows the providers modally; the callback gets the chosen provider, or null.</summary>
        void ShowDialog(DialogResultCallback resultCallback);

        void OnAccept();

        void OnCancel();
    }

    public interface IMsSqlServerDatabaseListViewPresenter : IBaseViewPresenter
    {
        /// <summary>The server's connection string (its database may be empty).</summary>
        string ConnectionString { get; set; }

        IList<DrataraDb> Databases { get; }

        /// <summary>Shows the server's databases modally; the callback gets the chosen DrataraDb, or null.</summary>
        void ShowDialog(DialogResultCallback resultCallback);

        void OnAccept();

        void OnCancel();
    }

    /// <summary>A presenter whose view the view loader shows as a modal dialog.</summary>
    public abstract class BaseDialogViewPresenter : IBaseViewPresenter
    {
        private IBaseView _view;

        protected BaseDialogViewPresenter(IServiceProvider services, string viewRunParameters)
        {
            Services = services;
            ViewRunParameters = viewRunParameters;
        }

        public abstract Type ViewType { get; }

        /// <summary>Set by the view loader before it shows the view; the presenter then fills it.</summary>
        public IBaseView View
        {
            get { return _view; }
            set
            {
                _view = value;
                if (_view != null)
                {
                    OnViewSet();
                }
            }
        }

        protected IServiceProvider Services { get; private set; }

        protected string ViewRunParameters { get; private set; }

        protected BaseViewLoader ViewLoader
        {
            get { return Services.GetService<BaseViewLoader>(); }
        }

        protected IViewPresenterManager ViewPresenterManager
        {
            get { return Services.GetService<IViewPresenterManager>(); }
        }

        protected abstract void OnViewSet();

        /// <summary>
        /// Shows the view modally. The callback is called once: with what Finish gives, or with
        /// cancelResult when the dialog is closed otherwise or the loader shows no such view.
        /// </summary>
        protected void ShowViewDialog(DialogResultCallback resultCallback, object cancelResult)
        {
            var viewLoader = ViewLoader;
            var openDialogs = viewLoader.ResultCallbacks.Count;
            viewLoader.LoadViewDialog(this, resultCallback);
            if (viewLoader.ResultCallbacks.Count > openDialogs)
            {
                viewLoader.SetDialogResult(cancelResult);
            }
            else if (_view == null)
            {
                resultCallback(cancelResult);
            }
            _view = null;
        }

        /// <summary>Gives the result to the dialog's callback and closes the view.</summary>
        protected void Finish(object result)
        {
            ViewLoader.SetDialogResult(result);
            var view = _view as IDatabaseConnectionDialogView;
            if (view != null)
            {
                view.CloseView();
            }
        }

        protected IServerProxy ServerProxy
        {
            get { return Services.GetService<IServerProxy>(); }
        }
    }

    /// <summary>The providers a connection can be made for: SQL Server (the only one this stand-in has).</summary>
    public class DataSourceListViewPresenter : BaseDialogViewPresenter, IDataSourceListViewPresenter
    {
        public DataSourceListViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            AvailableDataSourceProviders = new List<ConnectionStringProvider>();
        }

        public override Type ViewType
        {
            get { return typeof(IDataSourceListView); }
        }

        public IList<ConnectionStringProvider> AvailableDataSourceProviders { get; protected set; }

        public ConnectionStringProvider SelectedDataSourceProvider { get; set; }

        public Exception LastException { get; protected set; }

        /// <summary>Fills AvailableDataSourceProviders; nothing is preselected.</summary>
        public virtual GetDataFromDatasourceResult GetDataFromDatasource()
        {
            AvailableDataSourceProviders = new List<ConnectionStringProvider> { ConnectionStringFactory.Providers.SqlServer };
            return GetDataFromDatasourceResult.CompletedSuccessfully;
        }

        public void ShowDialog(DialogResultCallback resultCallback)
        {
            LastException = null;
            GetDataFromDatasource();
            ShowViewDialog(resultCallback, null);
        }

        protected override void OnViewSet()
        {
            var view = (IDataSourceListView)View;
            view.Presenter = this;
            view.ShowProviders(AvailableDataSourceProviders, SelectedDataSourceProvider);
            if (LastException != null)
            {
                view.ShowStatus(LastException.Message);
            }
        }

        /// <summary>Without a chosen provider the view stays open and says so.</summary>
        public void OnAccept()
        {
            var view = (IDataSourceListView)View;
            if (view.SelectedProvider == null)
            {
                view.ShowStatus("Choose a data source.");
                return;
            }
            SelectedDataSourceProvider = view.SelectedProvider;
            Finish(SelectedDataSourceProvider);
        }

        public void OnCancel()
        {
            Finish(null);
        }
    }
}

namespace Dratara.Application.Presenters.DatabaseConnectionView
{
    /// <summary>The connection view of the wizard, for a SQL Server connection (opened on PostgreSQL here).</summary>
    public class MsSqlServerConnectionViewPresenter : BaseDialogViewPresenter, IMsSqlServerConnectionViewPresenter
    {
        private DatabaseConnectionViewParameters _parameters = new DatabaseConnectionViewParameters(true, false, string.Empty, true);

        public MsSqlServerConnectionViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
        }

        public override Type ViewType
        {
            get { return typeof(IMsSqlServerConnectionView); }
        }

        public string ConnectionName { get; private set; }

        /// <summary>The connection string accepted last.</summary>
        public string ConnectionString { get; private set; }

        private IMsSqlServerConnectionView ConnectionView
        {
            get { return (IMsSqlServerConnectionView)View; }
        }

        private IConfigurationManager ConfigurationManager
        {
            get { return ServerProxy.GetService<IConfigurationManager>(); }
        }

        /// <summary>With ShowDataSourceList the provider list comes first; cancelling it ends the wizard.</summary>
        public void ShowDialog(DialogResultCallback resultCallback, DatabaseConnectionViewParameters parameters)
        {
            _parameters = parameters;
            ConnectionName = parameters.ConnectionName;

            if (parameters.ShowDataSourceList)
            {
                var dataSourceListPresenter = ViewPresenterManager.GetPresenterInstance<IDataSourceListViewPresenter>()
                                              ?? ViewPresenterManager.CreatePresenterInstance<IDataSourceListViewPresenter>();
                object provider = null;
                dataSourceListPresenter.ShowDialog(result => provider = result);
                if (provider != ConnectionStringFactory.Providers.SqlServer)
                {
                    resultCallback(DatabaseConnectionViewDialogResult.NoChangesApplied);
                    return;
                }
            }

            ShowViewDialog(resultCallback, DatabaseConnectionViewDialogResult.NoChangesApplied);
        }

        /// <summary>The view starts with the current connection, when it is a SQL Server one.</summary>
        protected override void OnViewSet()
        {
            var view = ConnectionView;
            view.Presenter = this;
            view.DatabaseListVisible = _parameters.ShowDatabaseList;

            var current = ConfigurationManager.ConnectionString;
            if (current != null && current.Provider == ConnectionStringFactory.Providers.SqlServer && !string.IsNullOrEmpty(current.Value))
            {
                view.ServerName = current.DataSource ?? string.Empty;
                view.UserName = current.Get("User ID") ?? string.Empty;
                view.Password = current.Get("Password") ?? string.Empty;
                view.DatabaseName = current.Get("Initial Catalog") ?? string.Empty;
            }
        }

        /// <summary>The chosen database goes into the view; a cancelled list leaves it as it was.</summary>
        public void OnShowDatabaseList()
        {
            if (string.IsNullOrWhiteSpace(ConnectionView.ServerName))
            {
                ConnectionView.ShowStatus("Enter the server.", true);
                return;
            }

            var databaseListPresenter = ViewPresenterManager.GetPresenterInstance<IMsSqlServerDatabaseListViewPresenter>()
                                        ?? ViewPresenterManager.CreatePresenterInstance<IMsSqlServerDatabaseListViewPresenter>();
            databaseListPresenter.ConnectionString = MakeConnectionString(false);
            databaseListPresenter.ShowDialog(result =>
            {
                var database = result as DrataraDb;
                if (database != null)
                {
                    ConnectionView.DatabaseName = database.Name;
                }
            });
        }

        public void OnTestConnection()
        {
            var error = TryToConnect(MakeConnectionString(true));
            ConnectionView.ShowStatus(error == null ? "The connection succeeded." : "The connection failed: " + error, error != null);
        }

        /// <summary>
        /// A connection without server or database, or (with CheckConnection) one that doesn't open,
        /// is refused and the view stays open; else it is migrated when the migrator factory gives a
        /// migrator, saved (with SaveConnection) and the wizard ends with ChangesAppliedSuccessfully.
        /// </summary>
        public void OnAccept()
        {
            var view = ConnectionView;
            if (string.IsNullOrWhiteSpace(view.ServerName) || string.IsNullOrWhiteSpace(view.DatabaseName))
            {
                view.ShowStatus("Enter the server and the database.", true);
                return;
            }

            var connectionString = MakeConnectionString(true);
            if (_parameters.CheckConnection)
            {
                var error = TryToConnect(connectionString);
                if (error != null)
                {
                    view.ShowStatus("The connection failed: " + error, true);
                    return;
                }
            }

            try
            {
                var migrator = ServerProxy.GetService<IDatabaseSchemaMigratorFactory>().Make(connectionString, ConnectionStringFactory.Providers.SqlServer.Name);
                if (migrator != null)
                {
                    migrator.Migrate();
                }
                if (_parameters.SaveConnection)
                {
                    ConfigurationManager.SaveConnectionString(ConnectionName, connectionString, ConnectionStringFactory.Providers.SqlServer.Name);
                }
            }
            catch (Exception exception)
            {
                view.ShowStatus(exception.Message, true);
                return;
            }

            ConnectionString = connectionString;
            Finish(DatabaseConnectionViewDialogResult.ChangesAppliedSuccessfully);
        }

        public void OnCancel()
        {
            Finish(DatabaseConnectionViewDialogResult.NoChangesApplied);
        }

        /// <summary>"Data Source=server;Initial Catalog=database;User ID=user;Password=password" from the view.</summary>
        private string MakeConnectionString(bool withDatabase)
        {
            var view = ConnectionView;
            var builder = new DbConnectionStringBuilder();
            builder["Data Source"] = view.ServerName.Trim();
            if (withDatabase)
            {
                builder["Initial Catalog"] = view.DatabaseName.Trim();
            }
            builder["User ID"] = view.UserName;
            builder["Password"] = view.Password;
            return builder.ConnectionString;
        }

        /// <summary>Null when the connection opens, else the reason it doesn't.</summary>
        private static string TryToConnect(string connectionString)
        {
            try
            {
                using (var connection = DatabaseConnectionFactory.CreateConnection(connectionString))
                {
                    connection.Open();
                }
                return null;
            }
            catch (Exception exception)
            {
                return exception.Message;
            }
        }
    }

    /// <summary>The databases of a server, for the connection view to choose from.</summary>
    public class MsSqlServerDatabaseListViewPresenter : BaseDialogViewPresenter, IMsSqlServerDatabaseListViewPresenter
    {
        private string _loadError;

        public MsSqlServerDatabaseListViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            Databases = new List<DrataraDb>();
        }

        public override Type ViewType
        {
            get { return typeof(IMsSqlServerDatabaseListView); }
        }

        public string ConnectionString { get; set; }

        public IList<DrataraDb> Databases { get; private set; }

        /// <summary>The list is loaded anew each time; a failure is shown in the view.</summary>
        public void ShowDialog(DialogResultCallback resultCallback)
        {
            Databases.Clear();
            _loadError = null;
            try
            {
                LoadDatabases(ConnectionString, ConnectionStringFactory.Providers.SqlServer.Name);
            }
            catch (Exception exception)
            {
                _loadError = exception.Message;
            }
            ShowViewDialog(resultCallback, null);
        }

        /// <summary>Fills Databases from the server of the connection string, connecting to it directly.</summary>
        protected virtual void LoadDatabases(string connectionString, string connectionProviderName)
        {
            foreach (System.Data.DataRow row in new ContextService().GetMsSqlServerDatabases(connectionString).Rows)
            {
                Databases.Add(new DrataraDb { Name = row["database_name"].ToString(), Version = string.Empty, CreatedDate = row["create_date"].ToString() });
            }
        }

        protected override void OnViewSet()
        {
            var view = (IMsSqlServerDatabaseListView)View;
            view.Presenter = this;
            view.ShowDatabases(Databases);
            if (_loadError != null)
            {
                view.ShowStatus("The databases could not be listed: " + _loadError);
            }
        }

        /// <summary>Without a chosen database the view stays open and says so.</summary>
        public void OnAccept()
        {
            var view = (IMsSqlServerDatabaseListView)View;
            if (view.SelectedDatabase == null)
            {
                view.ShowStatus("Choose a database.");
                return;
            }
            Finish(view.SelectedDatabase);
        }

        public void OnCancel()
        {
            Finish(null);
        }
    }
}
