/*
 * Service names passed as lookup keys when fetching each service-manager presenter from the server
 * proxy; OnStopObservers and OnRegisterObserver repeat the same strings as literals.
 */
namespace NorlaLix.Commons
{
    public static class ServiceNames
    {
        public const string INTEGRATION_SERVICE = "RacsIntegrationService";
        public const string COMMUNICATION_SERVICE = "RacsCommunicationServer";
        public const string LICENSING_SERVICE = "RacsLicensingServer";
        public const string VIRTUAL_CONTROLLER_SERVICE = "RacsVirtualControllerServer";
        public const string WEB_APP_SERVICE = "RacsWebAppService";
        public const string RCPMASTER_MONITORING_SERVICE = "RCPMasterMonitoringService";
    }
}
