/*
 * Points the base configuration manager at the communication server's .exe.config file and its
 * CommunicationService element. The address protocol is chosen from the CommunicationSecure
 * setting: http when that setting is true, net.tcp otherwise.
 */
using Dratara.Infrastructure.Utils.Extensions;
using NorlaLix.Presentation.Views.Modules.Common;

namespace NorlaLix.Commons.Configuration
{
    public class CommunicationServerConfigurationManager : BaseConfigurationManager
    {
        #region Const

        private const string APP_CONFIG_FILE_NAME = "Dratara.Racs.CommunicationServer.exe.config";
        private const string WEB_SERVICE_NAME = "CommunicationService";
        private const string WEB_SERVICE_LOCAL_NETWORK_PROTOCOL = "net.tcp";
        private const string WEB_SERVICE_GLOBAL_NETWORK_PROTOCOL = "http";
        #endregion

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
            // Read on every call, so changing the setting between a read and a write changes the
            // prefix that is stripped or written. When the setting is present, Convert.ToBoolean
            // accepts "true" or "false" in any letter case, and any other text throws
            // FormatException. For example, "True" gives http, while an absent setting gives
            // net.tcp.
            var secureSetting = ConfigManager.GetSetting("CommunicationSecure");
            if(!secureSetting.IsNullOrEmpty() && System.Convert.ToBoolean(secureSetting))
                return WEB_SERVICE_GLOBAL_NETWORK_PROTOCOL;

            return WEB_SERVICE_LOCAL_NETWORK_PROTOCOL;
        }
    }
}
