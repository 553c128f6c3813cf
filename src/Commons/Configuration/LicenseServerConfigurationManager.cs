/*
 * Supplies the three values that BaseConfigurationManager asks for through overrides: the
 * licensing server's config file name, the name of its web service and the net.tcp protocol, each
 * returned as a fixed constant.
 */
namespace NorlaLix.Commons.Configuration
{
    public class LicenseServerConfigurationManager : BaseConfigurationManager
    {
        private const string APP_CONFIG_FILE_NAME = "Dratara.LicensingServer.exe.config";
        private const string WEB_SERVICE_NAME = "LicenseManagementService";
        private const string WEB_SERVICE_PROTOCOL = "net.tcp";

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
