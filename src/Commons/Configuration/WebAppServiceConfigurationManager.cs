/*
 * Exposes two host:port settings as properties. AddressWithPort reads and writes the
 * VisoWebAppAddress and VisoWebAppPort appSettings in the configuration of
 * Dratara.Racs.WebAppService.exe in the application base directory.
 * IntegrationServiceAddressWithPort passes straight through to VisoWebConfigModifier and its
 * Web.config. Nothing is cached: every get opens the configuration again, and every set writes to
 * disk.
 */
using System;
using System.Configuration;
using Dratara.Infrastructure.Utils.Extensions;

namespace NorlaLix.Commons.Configuration
{
    public class WebAppServiceConfigurationManager
    {
        #region Public properties

        public string AddressWithPort
        {
            get
            {
                return GetAddressWithPortFromAppConfig();
            }
            set
            {
                SetAddressAndPortInAppConfig(value);
            }
        }

        public string IntegrationServiceAddressWithPort
        {
            get
            {
                return VisoWebConfigModifier.GetFirstEndpointAddressWithPort();
            }
            set
            {
                VisoWebConfigModifier.UpdateServiceEndpointsAddresses(value);
            }
        }

        #endregion Public properties

        #region Private members

        private const string WebAppServiceExeFilename = "Dratara.Racs.WebAppService.exe";

        #endregion Private members

        #region Private methods

        private string GetAddressWithPortFromAppConfig()
        {
            var settings = GetSettings();
            // Both keys must already exist, because the collection indexer returns null for a
            // missing key and reading Value from it would throw.
            var address = settings["VisoWebAppAddress"].Value;
            var port = settings["VisoWebAppPort"].Value;
            return "{0}:{1}".FormatWith(address, port);
        }

        private KeyValueConfigurationCollection GetSettings()
        {
            ExeConfigurationFileMap configFileMap = new ExeConfigurationFileMap {ExeConfigFilename = AppDomain.CurrentDomain.BaseDirectory + WebAppServiceExeFilename};
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(configFileMap.ExeConfigFilename);
            return config.AppSettings.Settings;
        }

        private void SetAddressAndPortInAppConfig(string addressWithPort)
        {
            // Splits at the first colon, so "host:8080" gives address "host" and port "8080". For
            // a value with no colon, IndexOf returns -1 and Substring throws.
            var address = addressWithPort.Substring(0, addressWithPort.IndexOf(":"));
            var port = addressWithPort.Substring(addressWithPort.IndexOf(":") + 1);
            // Each key goes through its own open, modify and save cycle, so the address can
            // already be saved when the port write fails.
            AddOrUpdate("VisoWebAppAddress", address);
            AddOrUpdate("VisoWebAppPort", port);
        }

        private void AddOrUpdate(string key, string value)
        {
            ExeConfigurationFileMap configFileMap = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.BaseDirectory + WebAppServiceExeFilename };
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(configFileMap.ExeConfigFilename);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            // A missing key is added rather than updated, so setting works on a file that lacks
            // either entry.
            if (settings[key] == null)
            {
                settings.Add(key, value);
            }
            else
            {
                settings[key].Value = value;
            }
            // Full mode writes all properties. RefreshSection makes later appSettings reads
            // through ConfigurationManager load again from disk instead of from its cache.
            config.Save(ConfigurationSaveMode.Full, forceSaveAll: false);
            ConfigurationManager.RefreshSection("appSettings");
        }
        #endregion Private methods
    }
}
