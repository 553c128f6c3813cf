// Stand-in for the maker's data layer. SQL Server can't be had here: the connections it opens for a
// SQL Server connection string are PostgreSQL connections (Npgsql) to the same server, database and
// user, and the RACS data context reads its tables from there.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Npgsql;

namespace Dratara.Infrastructure.Data.Core
{
    public interface IDatabaseConnectionFactory
    {
        DbConnection CreateConnection();
    }

    /// <summary>Creates connections for the current connection string of the configuration.</summary>
    public class DatabaseConnectionFactory : IDatabaseConnectionFactory
    {
        private readonly IConfigurationManager _configurationManager;

        public DatabaseConnectionFactory(IConfigurationManager configurationManager)
        {
            _configurationManager = configurationManager;
        }

        /// <summary>Throws when no valid connection string is configured.</summary>
        public DbConnection CreateConnection()
        {
            var connectionString = _configurationManager.ConnectionString;
            if (connectionString == null || !connectionString.IsValid)
                throw new InvalidOperationException("No valid database connection is configured.");
            return CreateConnection(connectionString.Value);
        }

        /// <summary>A PostgreSQL connection for a SQL Server connection string ("Data Source=host[,port];Initial Catalog=...;User ID=...;Password=...").</summary>
        public static DbConnection CreateConnection(string sqlServerConnectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = sqlServerConnectionString };
            var target = new NpgsqlConnectionStringBuilder { Pooling = false, Timeout = 5 };
            object value;
            if (source.TryGetValue("Data Source", out value))
            {
                var server = ((string)value).Split(',');
                target.Host = server[0];
                if (server.Length > 1)
                    target.Port = int.Parse(server[1]);
            }
            if (source.TryGetValue("Initial Catalog", out value))
                target.Database = (string)value;
            if (source.TryGetValue("User ID", out value))
                target.Username = (string)value;
            if (source.TryGetValue("Password", out value))
                target.Password = (string)value;
            return new NpgsqlConnection(target.ConnectionString);
        }
    }
}

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class SystemParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    public interface IRacsDataContextFactory
    {
        RacsDataContext CreateDataContext();
    }

    public class RacsDataContextFactory : IRacsDataContextFactory
    {
        private readonly IDatabaseConnectionFactory _connectionFactory;

        public RacsDataContextFactory(IDatabaseConnectionFactory connectionFactory)
        {
            _connectionFactory = connectionFactory;
        }

        public RacsDataContext CreateDataContext()
        {
            return new RacsDataContext(_connectionFactory.CreateConnection());
        }
    }

    /// <summary>The RACS database: an open connection and its SystemParameters table.</summary>
    public class RacsDataContext : IDisposable
    {
        public RacsDataContext(DbConnection connection)
        {
            Connection = connection;
            Connection.Open();
        }

        public DbConnection Connection { get; private set; }

        /// <summary>The rows of SystemParameters; reading it throws when the table is missing.</summary>
        public IQueryable<SystemParameter> SystemParameters
        {
            get
            {
                var rows = new List<SystemParameter>();
                using (var command = Connection.CreateCommand())
                {
                    command.CommandText = "SELECT Name, Value FROM SystemParameters";
                    using (var reader = command.ExecuteReader())
                        while (reader.Read())
                            rows.Add(new SystemParameter { Name = reader.GetString(0), Value = reader.IsDBNull(1) ? null : reader.GetString(1) });
                }
                return rows.AsQueryable();
            }
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
