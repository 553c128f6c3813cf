/*
 * Reads and writes four appSettings entries (security mode, server name, unique ID, NAT device
 * address) in the virtual-controller server's config file, and supplies the file name, service
 * name and protocol through overrides. Each property access reopens the file through
 * OpenConfigFile, so nothing is cached between calls. Every setter saves at once. An absent key
 * reads as an empty string, and a missing file makes any property throw ArgumentException.
 */
using System;
using System.Configuration;
using System.IO;
using Dratara.Domain.Communication.Enumerations;
using NorlaLix.Commons.Configuration.Localization;

namespace NorlaLix.Commons.Configuration
{
    public class VirtualControllerConfigurationManager : BaseConfigurationManager
    {
        private const string APP_CONFIG_FILE_NAME = "Dratara.Racs.VirtualControllerServer.exe.config";
        private const string WEB_SERVICE_NAME = "VirtualControllerService";
        private const string WEB_SERVICE_PROTOCOL = "net.tcp";

        // App setting keys in the virtual-controller server's config file.
        private const string SECURITY_MODE_KEY = "SecurityMode";
        private const string SERVER_NAME_KEY = "ServerName";
        private const string UNIQUE_ID_KEY = "UniqueID";
        private const string NAT_DEVICE_ADDRESS_KEY = "NATDeviceAddress";

        #region Public Properties

        /// <summary>
        /// The service's security mode; None when none is set or the value is not a mode.
        /// </summary>
        public SecurityMode SecurityMode
        {
            get
            {
                SecurityMode securityMode;
                // TryParse alone accepts numeric text such as "7" even when no member has that
                // value, so IsDefined rejects it and None is returned; an empty string from a
                // missing key fails TryParse and also gives None.
                return Enum.TryParse(GetSetting(SECURITY_MODE_KEY), out securityMode) && Enum.IsDefined(typeof(SecurityMode), securityMode)
                    ? securityMode
                    : SecurityMode.None;
            }
            // Stores the member name, the form the getter parses back.
            set { SetSetting(SECURITY_MODE_KEY, value.ToString()); }
        }

        public string ServerName
        {
            get { return GetSetting(SERVER_NAME_KEY); }
            set { SetSetting(SERVER_NAME_KEY, value); }
        }

        public string UniqueID
        {
            get { return GetSetting(UNIQUE_ID_KEY); }
            set { SetSetting(UNIQUE_ID_KEY, value); }
        }

        public string NATDeviceAddress
        {
            get { return GetSetting(NAT_DEVICE_ADDRESS_KEY); }
            set { SetSetting(NAT_DEVICE_ADDRESS_KEY, value); }
        }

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
            return WEB_SERVICE_PROTOCOL;
        }

        #region Private Methods

        /// <summary>
        /// A missing key reads as an empty string.
        /// </summary>
        private string GetSetting(string key)
        {
            var setting = OpenConfigFile().AppSettings.Settings[key];
            return setting == null ? string.Empty : setting.Value;
        }

        private void SetSetting(string key, string value)
        {
            var config = OpenConfigFile();
            var settings = config.AppSettings.Settings;
            // The indexer yields null for an absent key, so a new key must be added rather than
            // assigned.
            if (settings[key] == null)
            {
                // Null is written as an empty string, which GetSetting returns just as it would
                // for a missing key.
                settings.Add(key, value ?? string.Empty);
            }
            else
            {
                settings[key].Value = value ?? string.Empty;
            }
            // Modified mode writes only the changed settings back to the file.
            config.Save(ConfigurationSaveMode.Modified);
        }

        /// <summary>
        /// Opens the same config file the base class edits; throws when it does not exist.
        /// </summary>
        private System.Configuration.Configuration OpenConfigFile()
        {
            var configFile = GetConfigFilePath();
            // Checked before opening so a missing path fails with the localized message naming the
            // file.
            if (!File.Exists(configFile))
            {
                throw new ArgumentException(string.Format(ConfigurationManagerLocalization.FileNotExistExceptionMessage, configFile));
            }
            return ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configFile }, ConfigurationUserLevel.None);
        }

        #endregion
    }
}
