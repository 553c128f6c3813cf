/*
 * Static helpers that read and write appSettings in the config file beside the executing assembly.
 * Each call opens that file afresh. SetSetting saves, then refreshes the process's cached
 * appSettings section. GetCommunicationServiceSecuredSetting reads its flag through GetSetting.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.IO;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;

namespace NorlaLix.Presentation.Views.Modules.Common
{
    public class ConfigManager
    {
        public static ExeConfigurationFileMap ApplicationConfigFilePath
        {
            get
            {
                var executablePath = new FileInfo(Assembly.GetExecutingAssembly().Location);

                var configFileMap = new ExeConfigurationFileMap();

                // The map holds the full path of the assembly's config, e.g. an assembly
                // C:\Tool\Tool.exe maps to "C:\Tool\Tool.exe.config", whatever the current folder.
                configFileMap.ExeConfigFilename = executablePath.FullName + ".config";

                return configFileMap;
            }
        }

        public static string GetSetting(string key)
        {
            var configurationExe = ConfigurationManager.OpenMappedExeConfiguration(ApplicationConfigFilePath, ConfigurationUserLevel.None);

            // An absent key gives an empty string rather than null or an exception.
            if (!configurationExe.AppSettings.Settings.AllKeys.Contains(key))
            {
                return string.Empty;
            }
            return configurationExe.AppSettings.Settings[key].Value;
        }

        public static void SetSetting(string key, string value)
        {
            var configurationExe = ConfigurationManager.OpenMappedExeConfiguration(ApplicationConfigFilePath, ConfigurationUserLevel.None);

            if (configurationExe.AppSettings.Settings.AllKeys.Contains(key))
            {
                configurationExe.AppSettings.Settings[key].Value = value;
            }
            else
            {
                configurationExe.AppSettings.Settings.Add(key, value);
            }

            // forceSaveAll true writes the section even when nothing counts as modified.
            configurationExe.Save(ConfigurationSaveMode.Modified, true);

            // Drops the cached section so later ConfigurationManager.AppSettings reads in this
            // process see the saved value.
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static bool GetCommunicationServiceSecuredSetting()
        {
            string communicationSecure = GetSetting("CommunicationSecure");

            // An empty value skips parsing and gives false; "True" or "true" gives true, while
            // text such as "yes" makes Convert.ToBoolean throw FormatException.
            return (!communicationSecure.IsNullOrEmpty() && Convert.ToBoolean(communicationSecure));
        }
    }
}
