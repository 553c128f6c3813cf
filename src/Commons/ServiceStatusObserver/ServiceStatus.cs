using NorlaLix.Commons.Enumerators;

namespace NorlaLix.Commons.ServiceStatusObserver
{
    /// <summary>
    /// Contains information about service status.
    /// </summary>
    public class ServiceStatus
    {
        #region Properties

        /// <summary>
        /// Gets Module.
        /// </summary>
        public CommonEnums.Modules Module { get; private set; }

        /// <summary>
        /// Gets Status.
        /// </summary>
        public CommonEnums.Status Status { get; private set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Initializes a new instance of the ServiceStatus class.
        /// </summary>
        /// <param name="module">Module</param>
        /// <param name="status">Status</param>
        public ServiceStatus(CommonEnums.Modules module, CommonEnums.Status status)
        {
            // Both values are fixed at construction and have private setters, so a status snapshot
            // handed to observers never changes after it is sent.
            Module = module;
            Status = status;
        }

        #endregion
    }
}
