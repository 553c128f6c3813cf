/*
 * Schema-migrator factory whose two Make overloads both return null, with or without a connection
 * string and provider name, so no migrator is produced.
 */
using Dratara.Infrastructure.Data.Migration;

namespace NorlaLix.Application.Presenters.Modules.DatasourceConfiguration
{
    public class NullDatabaseSchemaMigrationFactory : IDatabaseSchemaMigratorFactory
    {
        public IDatabaseSchemaMigrator Make()
        {
            return null;
        }

        public IDatabaseSchemaMigrator Make(string connectionString, string connectionProviderName)
        {
            return null;
        }
    }
}
