/*
 * Maps each module to the name of its Windows service. The service status notifier uses these
 * names to find out which modules are installed on the machine.
 */
using static NorlaLix.Commons.Enumerators.CommonEnums;

namespace NorlaLix.Commons.Enumerators
{
    /// <summary>
    /// Extensions for CommonEnumns.
    /// </summary>
    public static class CommonEnumsExtensions
    {
        #region Public methods

        public static string GetServiceName(this Modules module)
        {
            switch (module)
            {
                case Modules.IntegrationService:
                    return "RacsIntegrationService";
                case Modules.CommunicationService:
                    return "RacsCommunicationServer";
                case Modules.LicenceService:
                    return "RacsLicensingServer";
                case Modules.VirtualControllerService:
                    return "RacsVirtualControllerServer";
                case Modules.WebAppService:
                    return "RacsWebAppService";
                case Modules.RCPMasterMonitoringService:
                    return "RCPMasterMonitoringService";
                // DatasourceConfiguration has no Windows service of its own, and like any value
                // not listed here it maps to an empty string.
                default:
                    return string.Empty;
            }
        }

        #endregion
    }
}
