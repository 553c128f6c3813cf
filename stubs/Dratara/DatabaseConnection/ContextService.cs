// Stand-in for the maker's context service, which lists the databases of a SQL Server. SQL Server can't
// be had here: the server of the SQL Server connection string is a PostgreSQL server (see
// DatabaseConnectionFactory), and the databases listed are its PostgreSQL databases.
using System.Data;
using System.Data.Common;
using Dratara.Infrastructure.Data.Core;

namespace Dratara.Application.Services.Data
{
    /// <summary>A database the connection wizard lists.</summary>
    public class DrataraDb
    {
        public string Name { get; set; }

        public string Version { get; set; }

        public string CreatedDate { get; set; }
    }

    public interface IContextService
    {
        /// <summary>The server's databases: a table with the columns database_name and create_date.</summary>
        DataTable GetMsSqlServerDatabases(string connectionString);
    }

    public class ContextService : IContextService
    {
        /// <summary>
        /// The databases of the connection string's server that its user may connect to, templates
        /// left out, by name. The connection goes to the connection string's database, else to
        /// "postgres". PostgreSQL keeps no creation date of a database, so create_date is empty.
        /// Throws when the server can't be reached.
        /// </summary>
        public DataTable GetMsSqlServerDatabases(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? string.Empty };
            object database;
            if (!builder.TryGetValue("Initial Catalog", out database) || string.IsNullOrEmpty((string)database))
            {
                builder["Initial Catalog"] = "postgres";
            }

            var table = new DataTable("databases");
            using (var connection = DatabaseConnectionFactory.CreateConnection(builder.ConnectionString))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT datname::text AS database_name, ''::text AS create_date FROM pg_database " +
                                          "WHERE NOT datistemplate AND has_database_privilege(datname, 'CONNECT') ORDER BY datname";
                    using (var reader = command.ExecuteReader())
                    {
                        table.Load(reader);
                    }
                }
            }
            return table;
        }
    }
}
