// Stand-in for the maker's data context and schema migration factories, which the database connection
// wizard consults for a newly chosen database. The program registers factories that make none; the
// wizard of this stand-in then leaves the database as it is.
using System;

namespace Dratara.Infrastructure.Data.Core
{
    public interface IDataContext : IDisposable
    {
    }

    public interface IDataContextFactory
    {
        /// <summary>A data context on the current connection, or null when there is none to have.</summary>
        IDataContext CreateDataContext();
    }
}

namespace Dratara.Infrastructure.Data.Migration
{
    /// <summary>Brings a database's schema to the version the product needs.</summary>
    public interface IDatabaseSchemaMigrator
    {
        void Migrate();
    }

    public interface IDatabaseSchemaMigratorFactory
    {
        /// <summary>A migrator for the current connection, or null when no migration is wanted.</summary>
        IDatabaseSchemaMigrator Make();

        /// <summary>A migrator for the given connection, or null when no migration is wanted.</summary>
        IDatabaseSchemaMigrator Make(string connectionString, string connectionProviderName);
    }
}
