/*
 * Data-context factory whose CreateDataContext returns null, so callers receive no data context.
 */
using Dratara.Infrastructure.Data.Core;

namespace NorlaLix.Application.Presenters.Modules.DatasourceConfiguration
{
    public class NullDataContextFactory : IDataContextFactory
    {
        public IDataContext CreateDataContext()
        {
            return null;
        }

    }
}
