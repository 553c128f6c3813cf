// Stand-in for the maker's configuration manager: reads and writes the application's own config file
// (the one the AppDomain runs with): the culture, the named connection strings and the current one,
// app settings and the licensing service address.
using System;
using System.Configuration;
using Dratara.Infrastructure.Configuration.Core.ConnectionString;
using Dratara.Infrastructure.Cryptography;

namespace Dratara.Infrastructure.Configuration.Core
{
    public interface IConfigurationManager
    {
        /// <summary>The current connection string, or null when none is configured.</summary>
        DatabaseConnectionString ConnectionString { get; }

        string GetCultureName();

        void SetCultureName(string cultureName);

        void SetCurrentConnectionName(string connectionName);

        void SaveConnectionString(string connectionName, string connectionString, string providerName);

        void SetLicensingServiceAddress(string addressWithPort);

        string GetApplicationSettingByKey(string key);

        void SetApplicationSettingByKey(string key, string value);
    }

    public class ConfigurationManagerWrapper : IConfigurationManager
    {
        private const string CULTURE_KEY = "Culture";
        private const string CURRENT_CONNECTION_KEY = "CurrentConnectionName";
        private const string LICENSING_SERVICE_ADDRESS_KEY = "LicensingServiceAddress";

        public DatabaseConnectionString ConnectionString
        {
            get
            {
                var entry = Open().ConnectionStrings.ConnectionStrings[GetApplicationSettingByKey(CURRENT_CONNECTION_KEY)];
                return entry == null ? null : new DatabaseConnectionString(entry.Name, entry.ConnectionString, entry.ProviderName);
            }
        }

        /// <summary>The configured culture; English when none is set.</summary>
        public string GetCultureName()
        {
            var cultureName = GetApplicationSettingByKey(CULTURE_KEY);
            return cultureName.Length == 0 ? "en" : cultureName;
        }

        public void SetCultureName(string cultureName)
        {
            SetApplicationSettingByKey(CULTURE_KEY, cultureName);
        }

        public void SetCurrentConnectionName(string connectionName)
        {
            SetApplicationSettingByKey(CURRENT_CONNECTION_KEY, connectionName);
        }

        public void SaveConnectionString(string connectionName, string connectionString, string providerName)
        {
            var config = Open();
            config.ConnectionStrings.ConnectionStrings.Remove(connectionName);
            config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(connectionName, connectionString, providerName));
            config.Save(ConfigurationSaveMode.Modified);
            System.Configuration.ConfigurationManager.RefreshSection("connectionStrings");
        }

        public void SetLicensingServiceAddress(string addressWithPort)
        {
            SetApplicationSettingByKey(LICENSING_SERVICE_ADDRESS_KEY, addressWithPort);
        }

        /// <summary>A missing key reads as an empty string.</summary>
        public string GetApplicationSettingByKey(string key)
        {
            var setting = Open().AppSettings.Settings[key];
            return setting == null ? string.Empty : setting.Value;
        }

        public void SetApplicationSettingByKey(string key, string value)
        {
            var config = Open();
            var settings = config.AppSettings.Settings;
            if (settings[key] == null)
                settings.Add(key, value);
            else
                settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }

        private static System.Configuration.Configuration Open()
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            return System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }
    }

    /// <summary>Keeps the connection strings encrypted in the file and hands them out decrypted.</summary>
    public class ConnectionStringEncryptingConfigurationManagerWrapper : IConfigurationManager
    {
        private readonly IConfigurationManager _inner;

        public ConnectionStringEncryptingConfigurationManagerWrapper(IConfigurationManager inner)
        {
            _inner = inner;
        }

        public DatabaseConnectionString ConnectionString
        {
            get
            {
                var stored = _inner.ConnectionString;
                return stored == null ? null : new DatabaseConnectionString(stored.Name, SymmetricEncriptionService.Decrypt(stored.Value, string.Empty), stored.Provider == null ? null : stored.Provider.Name);
            }
        }

        public string GetCultureName()
        {
            return _inner.GetCultureName();
        }

        public void SetCultureName(string cultureName)
        {
            _inner.SetCultureName(cultureName);
        }

        public void SetCurrentConnectionName(string connectionName)
        {
            _inner.SetCurrentConnectionName(connectionName);
        }

        public void SaveConnectionString(string connectionName, string connectionString, string providerName)
        {
            _inner.SaveConnectionString(connectionName, SymmetricEncriptionService.Encrypt(connectionString, string.Empty), providerName);
        }

        public void SetLicensingServiceAddress(string addressWithPort)
        {
            _inner.SetLicensingServiceAddress(addressWithPort);
        }

        public string GetApplicationSettingByKey(string key)
        {
            return _inner.GetApplicationSettingByKey(key);
        }

        public void SetApplicationSettingByKey(string key, string value)
        {
            _inner.SetApplicationSettingByKey(key, value);
        }
    }
}
