namespace NorlaLix.Commons.Configuration
{
    public class IntegrationServiceConfigurationManager : BaseConfigurationManager
    {
        /// <summary>
        /// File name of the integration service's config file; the base class decides where it is
        /// looked for.
        /// </summary>
        private const string APP_CONFIG_FILE_NAME = "Dratara.Racs.IntegrationService.exe.config";
        private const string WEB_SERVICE_NAME = "IntegrationService";
        /// <summary>
        /// The endpoint protocol that the base class works with for this service.
        /// </summary>
        private const string WEB_SERVICE_PROTOCOL = "http";

        protected override string GetAppConfigFileName()
        {
            return APP_CONFIG_FILE_NAME;
        }

        protected override string GetWebServiceName()
        {
            return WEB_SERVICE_NAME;
        }

        protected override string GetWebServiceProtocol()
        {
            return WEB_SERVICE_PROTOCOL;
        }
    }
}
