namespace NorlaLix.Commons.Enumerators
{
    /// <summary>
    /// Contains enums.
    /// </summary>
    public class CommonEnums
    {
        #region Public enums

        /// <summary>
        /// Enum Status.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// Stopped services and failed database connections share StoppedOrError, so observers
            /// cannot tell them apart.
            /// </summary>
            Running,
            StoppedOrError,
            Other,
            /// <summary>
            /// The module's service is not installed on this machine.
            /// </summary>
            NotInstalled
        }

        /// <summary>
        /// Enum Module.
        /// </summary>
        public enum Modules
        {
            /// <summary>
            /// DatasourceConfiguration is the database, not a Windows service; GetServiceName
            /// returns an empty string for it.
            /// </summary>
            DatasourceConfiguration,
            CommunicationService,
            IntegrationService,
            LicenceService,
            VirtualControllerService,
            WebAppService,
            RCPMasterMonitoringService
        }

        #endregion
    }
}
