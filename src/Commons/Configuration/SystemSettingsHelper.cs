using System;
using System.Security.Principal;

namespace NorlaLix.Commons.Configuration
{
    /// <summary>
    /// Settings of the running program and the configuration managers of the installed services.
    /// </summary>
    public static class SystemSettingsHelper
    {
        #region Public properties

        /// <summary>
        /// Whether the main window is open.
        /// </summary>
        public static bool IsGuiLoaded { get; set; }

        public static IntegrationServiceConfigurationManager IntegrationServiceConfigurationManager { get; } = new IntegrationServiceConfigurationManager();

        public static CommunicationServerConfigurationManager CommunicationServerConfigurationManager { get; } = new CommunicationServerConfigurationManager();

        public static LicenseServerConfigurationManager LicenseServerConfigManager { get; } = new LicenseServerConfigurationManager();

        public static VirtualControllerConfigurationManager VirtualControllerConfigurationManager { get; } = new VirtualControllerConfigurationManager();

        #endregion

        #region Public methods

        /// <summary>
        /// Checks whether the program runs with administrator rights.
        /// </summary>
        public static bool IsUserAdministrator()
        {
            try
            {
                return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
