// Stand-in for the maker's connection string types. SQL Server can't be had here: a SQL Server
// connection string of this stand-in is opened on PostgreSQL by the data layer (DatabaseConnectionFactory).
using System.Data.Common;
using System.Linq;

namespace Dratara.Infrastructure.Configuration.Core.ConnectionString
{
    public class ConnectionStringProvider
    {
        public ConnectionStringProvider(string name, string userFriendlyName)
        {
            Name = name;
            UserFriendlyName = userFriendlyName;
        }

        /// <summary>The provider's invariant name, as a connection string entry's providerName.</summary>
        public string Name { get; private set; }

        public string UserFriendlyName { get; private set; }
    }

    public class ConnectionStringFactory
    {
        public static class Providers
        {
            public static readonly ConnectionStringProvider SqlServer = new ConnectionStringProvider("System.Data.SqlClient", "Microsoft SQL Server");

            internal static ConnectionStringProvider Find(string name)
            {
                return new[] { SqlServer }.FirstOrDefault(p => p.Name == name);
            }
        }
    }

    /// <summary>A named connection string of the application's configuration.</summary>
    public class DatabaseConnectionString
    {
        public DatabaseConnectionString(string name, string value, string providerName)
        {
            Name = name;
            Value = value;
            Provider = ConnectionStringFactory.Providers.Find(providerName);
        }

        public string Name { get; private set; }

        public string Value { get; private set; }

        public ConnectionStringProvider Provider { get; private set; }

        /// <summary>Valid when it has a known provider and names a server and a database.</summary>
        public bool IsValid
        {
            get { return Provider != null && !string.IsNullOrEmpty(DataSource) && !string.IsNullOrEmpty(Get("Initial Catalog")); }
        }

        public string DataSource
        {
            get { return Get("Data Source"); }
        }

        /// <summary>A key of the connection string, or null; throws for a value that is no connection string.</summary>
        public string Get(string key)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = Value ?? string.Empty };
            object value;
            return builder.TryGetValue(key, out value) ? (string)value : null;
        }
    }
}
