// Stand-in for the maker's database connection wizard: its WinForms views (plain WinForms here). The
// connection view names a SQL Server; in this stand-in that server is a PostgreSQL server ("host" or
// "host,port"), see DatabaseConnectionFactory.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.DatabaseConnectionView.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Infrastructure.Configuration.Core.ConnectionString;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.DatabaseConnectionView
{
    public class DataSourceListView : BaseDialogView, IDataSourceListView
    {
        private readonly ListBox _listBoxProviders = new ListBox { Name = "listBoxProviders", DisplayMember = "UserFriendlyName" };
        private IDataSourceListViewPresenter _presenter;

        public DataSourceListView()
        {
            Name = "DataSourceListView";
            Text = "Data source";
            AddFillRow(_listBoxProviders);
            _listBoxProviders.DoubleClick += (sender, e) => OnOk();
        }

        public IDataSourceListViewPresenter Presenter
        {
            set { _presenter = value; }
        }

        public ConnectionStringProvider SelectedProvider
        {
            get { return _listBoxProviders.SelectedItem as ConnectionStringProvider; }
        }

        public void ShowProviders(IList<ConnectionStringProvider> providers, ConnectionStringProvider selectedProvider)
        {
            _listBoxProviders.Items.Clear();
            _listBoxProviders.Items.AddRange(providers.Cast<object>().ToArray());
            _listBoxProviders.SelectedItem = selectedProvider;
        }

        public void ShowStatus(string message)
        {
            SetStatus(message, true);
        }

        protected override void OnOk()
        {
            _presenter.OnAccept();
        }

        protected override void OnCancel()
        {
            _presenter.OnCancel();
        }
    }

    public class MsSqlServerConnectionView : BaseDialogView, IMsSqlServerConnectionView
    {
        private readonly TextBox _textBoxServer = new TextBox { Name = "textBoxServer" };
        private readonly TextBox _textBoxUser = new TextBox { Name = "textBoxUser" };
        private readonly TextBox _textBoxPassword = new TextBox { Name = "textBoxPassword", UseSystemPasswordChar = true };
        private readonly TextBox _textBoxDatabase = new TextBox { Name = "textBoxDatabase" };
        private readonly Button _buttonDatabaseList = new Button { Name = "buttonDatabaseList", Text = "...", Width = 32, Dock = DockStyle.Right };
        private readonly Button _buttonTestConnection = new Button { Name = "buttonTestConnection", Text = "Test connection", Location = new System.Drawing.Point(0, 2), Size = new System.Drawing.Size(120, 26) };
        private IMsSqlServerConnectionViewPresenter _presenter;

        public MsSqlServerConnectionView()
        {
            Name = "MsSqlServerConnectionView";
            Text = "Database connection";
            AddRow("Server:", _textBoxServer);
            AddRow("User:", _textBoxUser);
            AddRow("Password:", _textBoxPassword);
            var database = new Panel { Name = "panelDatabase" };
            _textBoxDatabase.Dock = DockStyle.Fill;
            database.Controls.Add(_textBoxDatabase);
            database.Controls.Add(_buttonDatabaseList);
            AddRow("Database:", database);
            var test = new Panel { Name = "panelTestConnection" };
            test.Controls.Add(_buttonTestConnection);
            AddRow(string.Empty, test, 30);

            _buttonDatabaseList.Click += (sender, e) => _presenter.OnShowDatabaseList();
            _buttonTestConnection.Click += (sender, e) => _presenter.OnTestConnection();
        }

        public IMsSqlServerConnectionViewPresenter Presenter
        {
            set { _presenter = value; }
        }

        public string ServerName
        {
            get { return _textBoxServer.Text; }
            set { _textBoxServer.Text = value; }
        }

        public string UserName
        {
            get { return _textBoxUser.Text; }
            set { _textBoxUser.Text = value; }
        }

        public string Password
        {
            get { return _textBoxPassword.Text; }
            set { _textBoxPassword.Text = value; }
        }

        public string DatabaseName
        {
            get { return _textBoxDatabase.Text; }
            set { _textBoxDatabase.Text = value; }
        }

        public bool DatabaseListVisible
        {
            set { _buttonDatabaseList.Visible = value; }
        }

        public void ShowStatus(string message, bool isError)
        {
            SetStatus(message, isError);
        }

        protected override void OnOk()
        {
            _presenter.OnAccept();
        }

        protected override void OnCancel()
        {
            _presenter.OnCancel();
        }
    }

    public class MsSqlServerDatabaseListView : BaseDialogView, IMsSqlServerDatabaseListView
    {
        private readonly ListView _listViewDatabases = new ListView { Name = "listViewDatabases", View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private IMsSqlServerDatabaseListViewPresenter _presenter;

        public MsSqlServerDatabaseListView()
        {
            Name = "MsSqlServerDatabaseListView";
            Text = "Databases";
            _listViewDatabases.Columns.Add("Name", 250);
            _listViewDatabases.Columns.Add("Created", 150);
            _listViewDatabases.DoubleClick += (sender, e) => OnOk();
            AddFillRow(_listViewDatabases);
        }

        public IMsSqlServerDatabaseListViewPresenter Presenter
        {
            set { _presenter = value; }
        }

        public DrataraDb SelectedDatabase
        {
            get { return _listViewDatabases.SelectedItems.Count == 0 ? null : (DrataraDb)_listViewDatabases.SelectedItems[0].Tag; }
        }

        public void ShowDatabases(IList<DrataraDb> databases)
        {
            _listViewDatabases.Items.Clear();
            foreach (var database in databases)
            {
                _listViewDatabases.Items.Add(new ListViewItem(new[] { database.Name, database.CreatedDate }) { Name = database.Name, Tag = database });
            }
        }

        public void ShowStatus(string message)
        {
            SetStatus(message, true);
        }

        protected override void OnOk()
        {
            _presenter.OnAccept();
        }

        protected override void OnCancel()
        {
            _presenter.OnCancel();
        }
    }

    /// <summary>No presenter of this stand-in shows it: instances can't be browsed for on PostgreSQL.</summary>
    public class MsSqlServerInstanceListView : BaseDialogView, IMsSqlServerInstanceListView
    {
        public MsSqlServerInstanceListView()
        {
            Name = "MsSqlServerInstanceListView";
            Text = "Servers";
            SetStatus("Servers can't be listed here: enter the server by name.", false);
        }

        protected override void OnOk()
        {
            CloseView();
        }

        protected override void OnCancel()
        {
            CloseView();
        }
    }

    /// <summary>No presenter of this stand-in shows it: there is no SQL Server Compact here.</summary>
    public class MsSqlServerCeConnectionView : BaseDialogView, IMsSqlServerCeConnectionView
    {
        public MsSqlServerCeConnectionView()
        {
            Name = "MsSqlServerCeConnectionView";
            Text = "Database file";
            SetStatus("SQL Server Compact databases are not available here.", false);
        }

        protected override void OnOk()
        {
            CloseView();
        }

        protected override void OnCancel()
        {
            CloseView();
        }
    }
}
