/*
 * Reads and rewrites the host-and-port part of a WCF service's base address in a configuration
 * file that sits next to the executing assembly. Subclasses supply three things: the file name,
 * the service name used to pick the service element, and the protocol of the address. Each read of
 * WebServiceAddress opens the file again. Each successful write saves the file and then raises
 * ConfigurationChanged. A missing file or a missing matching service element ends in an
 * ArgumentException with a localized message.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.ServiceModel.Configuration;
using Dratara.Infrastructure.Utils.Extensions;
using NorlaLix.Commons.Configuration.Localization;

namespace NorlaLix.Commons.Configuration
{
    public abstract class BaseConfigurationManager
    {
        #region Public Properties

        public string WebServiceAddress
        {
            get { return GetWebServiceAddressFromConfigFile(); }
            set { SetWebServiceAddressInConfigFile(value); }
        }

        #endregion

        #region Public Events

        public event EventHandler ConfigurationChanged;

        /// <summary>
        /// The event is copied to a local first, so a subscriber removed by another thread between
        /// the null check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected virtual void OnConfigurationPathChanged(EventArgs e)
        {
            var handler = ConfigurationChanged;

            if (handler != null) handler(this, e);
        }

        #endregion

        #region Private Methods

        private string GetWebServiceAddressFromConfigFile()
        {
            string configFilename = GetConfigFilePath();

            return LoadConfigFromCustomLocation(configFilename);
        }

        /// <summary>
        /// Returns an empty string when the executing assembly's file cannot be found. The FileInfo
        /// check in LoadConfigFromCustomLocation then throws for that empty path instead of giving
        /// the FileNotExist message.
        /// </summary>
        public string GetConfigFilePath()
        {
            var executableFile = new FileInfo(Assembly.GetExecutingAssembly().Location);

            if (executableFile.Exists)
            {
                return Path.Combine(executableFile.Directory.ToString(), GetAppConfigFileName());
            }

            return string.Empty;
        }

        private string LoadConfigFromCustomLocation(string configFilename)
        {

            string endpoint = string.Empty;

            if (new FileInfo(configFilename).Exists)
            {
                var configFile = new ExeConfigurationFileMap {ExeConfigFilename = configFilename};

                System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);

                var sectionGroup = ServiceModelSectionGroup.GetSectionGroup(config);

                bool endpointExist = false;

                if (sectionGroup != null)
                    foreach (ServiceElement service in sectionGroup.Services.Services)
                    {
                        // The first service element whose Name contains the service name as a
                        // case-sensitive substring wins, and only its first base address is read.
                        // An element named MyCommunicationServiceHost would also match
                        // "CommunicationService".
                        if (!endpointExist && service.Name.Contains(GetWebServiceName()))
                        {
                            endpoint = service.Host.BaseAddresses[0].BaseAddress;
                            endpointExist = true;
                        }
                    }

                // This also covers a file without a serviceModel section group, since no match can
                // occur then.
                if (!endpointExist)
                {
                    throw new ArgumentException(string.Format(ConfigurationManagerLocalization.InvalidFormatOfFileExceptionMessage, GetAppConfigFileName()));
                }

            }
            else
            {
                throw new ArgumentException(string.Format(ConfigurationManagerLocalization.FileNotExistExceptionMessage, configFilename));
            }


            var protocol = GetWebServiceProtocol();
            var webServiceName = GetWebServiceName();

            return endpoint.Replace("{0}://".FormatWith(protocol), "").Replace("/{0}".FormatWith(webServiceName), "");
        }

        /// <summary>
        /// Applies the same first-match rule as the reader and rewrites only the first base address
        /// of the matching element. If the executing assembly's file or its directory cannot be
        /// found, nothing is read or saved, yet the event below is still raised.
        /// </summary>
        private void SetWebServiceAddressInConfigFile(string value)
        {
            var executableFile = new FileInfo(Assembly.GetExecutingAssembly().Location);

            if (executableFile.Exists)
            {
                if (executableFile.Directory != null)
                {
                    string configFile = Path.Combine(executableFile.Directory.ToString(), GetAppConfigFileName());

                    if (new FileInfo(configFile).Exists)
                    {
                        var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap {ExeConfigFilename = configFile}, ConfigurationUserLevel.None);

                        var sectionGroup = ServiceModelSectionGroup.GetSectionGroup(config);

                        bool endpointExist = false;

                        if (sectionGroup != null)
                            foreach (ServiceElement service in sectionGroup.Services.Services)
                            {
                                if (!endpointExist && service.Name.Contains(GetWebServiceName()))
                                {
                                    service.Host.BaseAddresses[0].BaseAddress = "{0}://{1}/{2}".FormatWith(GetWebServiceProtocol(), value, GetWebServiceName());

                                    endpointExist = true;
                                }
                            }

                        if (!endpointExist)
                        {
                            throw new ArgumentException(string.Format(ConfigurationManagerLocalization.InvalidFormatOfFileExceptionMessage, GetAppConfigFileName()));
                        }

                        // Minimal mode writes only the settings that differ from inherited values,
                        // and the Save happens only after a matching element was changed.
                        config.Save(ConfigurationSaveMode.Minimal);

                    }
                    else
                    {
                        throw new ArgumentException(string.Format(ConfigurationManagerLocalization.FileNotExistExceptionMessage, configFile));
                    }
                }
            }

            // Raised after every call that threw no exception, including the case where no file
            // was written.
            OnConfigurationPathChanged(EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// The file name is combined with the assembly's directory, so it must be a bare name, not
        /// a path.
        /// </summary>
        protected abstract string GetAppConfigFileName();

        protected abstract string GetWebServiceName();
        protected abstract string GetWebServiceProtocol();
    }
}
