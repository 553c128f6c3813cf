/*
 * Observer that receives a whole list of Windows service statuses in a single update call.
 */
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using System.Collections.Generic;

namespace NorlaLix.Commons.ServiceStatusObserver
{
    public interface IServiceStatusObserver
    {
        void UpdateServiceStatus(IList<ServiceStatus> serviceStatuses);
    }
}
