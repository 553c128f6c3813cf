namespace NorlaLix.Commons.Configuration
{
    /// <summary>
    /// Gives the base class the virtual-controller server's config file name, service name and
    /// net.tcp protocol.
    /// </summary>
    public class VirtualControllerConfigurationManager : BaseConfigurationManager
    {
        private const string APP_CONFIG_FILE_NAME = "Dratara.Racs.VirtualControllerServer.exe.config";
        private const string WEB_SERVICE_NAME = "VirtualControllerService";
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
