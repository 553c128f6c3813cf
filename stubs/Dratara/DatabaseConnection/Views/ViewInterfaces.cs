// Stand-in for the maker's database connection wizard: the interfaces of its views, which its presenters
// fill and read (the WinForms views are in Dratara.Presentation.WindowsForms.DatabaseConnectionView).
using System.Collections.Generic;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.DatabaseConnectionView.Core;
using Dratara.Infrastructure.Configuration.Core.ConnectionString;

namespace Dratara.Application.Views.DatabaseConnectionView.Core
{
    /// <summary>A view shown as a modal dialog; CloseView closes its dialog.</summary>
    public interface IDatabaseConnectionDialogView : IBaseView
    {
        void CloseView();
    }
}

namespace Dratara.Application.Views.DatabaseConnectionView
{
    public interface IDataSourceListView : IDatabaseConnectionDialogView
    {
        IDataSourceListViewPresenter Presenter { set; }

        /// <summary>The provider chosen in the list, or null.</summary>
        ConnectionStringProvider SelectedProvider { get; }

        void ShowProviders(IList<ConnectionStringProvider> providers, ConnectionStringProvider selectedProvider);

        void ShowStatus(string message);
    }

    public interface IMsSqlServerConnectionView : IDatabaseConnectionDialogView
    {
        IMsSqlServerConnectionViewPresenter Presenter { set; }

        /// <summary>"host" or "host,port".</summary>
        string ServerName { get; set; }

        string UserName { get; set; }

        string Password { get; set; }

        string DatabaseName { get; set; }

        bool DatabaseListVisible { set; }

        void ShowStatus(string message, bool isError);
    }

    public interface IMsSqlServerDatabaseListView : IDatabaseConnectionDialogView
    {
        IMsSqlServerDatabaseListViewPresenter Presenter { set; }

        /// <summary>The database chosen in the list, or null.</summary>
        DrataraDb SelectedDatabase { get; }

        void ShowDatabases(IList<DrataraDb> databases);

        void ShowStatus(string message);
    }

    /// <summary>The list of SQL Server instances on the network; no presenter of this stand-in shows it.</summary>
    public interface IMsSqlServerInstanceListView : IDatabaseConnectionDialogView
    {
    }

    /// <summary>The SQL Server Compact (file database) connection; no presenter of this stand-in shows it.</summary>
    public interface IMsSqlServerCeConnectionView : IDatabaseConnectionDialogView
    {
    }
}
