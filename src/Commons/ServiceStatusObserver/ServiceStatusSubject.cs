using System.Collections.Generic;
using System.Linq;

namespace NorlaLix.Commons.ServiceStatusObserver
{
    /// <summary>
    /// Contains observers registration and notifications.
    /// </summary>
    public abstract class ServiceStatusSubject
    {
        #region Public methods

        /// <summary>
        /// Calls the specific observer method.
        /// </summary>
        /// <param name="serviceStatuses">List of service statues.</param>
        public void Notify(IList<ServiceStatus> serviceStatuses)
        {
            // Looping over a copy lets an observer register or unregister during notification
            // without breaking the loop.
            foreach (var observer in _observers.ToList())
                observer.UpdateServiceStatus(serviceStatuses);
        }

        /// <summary>
        /// Registers the observer.
        /// </summary>
        /// <param name="observer">Observer.</param>
        public void RegisterObserver(IServiceStatusObserver observer)
        {
            // Duplicates are not rejected: an observer added twice is notified twice, and a single
            // Remove takes out only one of the entries.
            _observers.Add(observer);
        }

        /// <summary>
        /// Unregisters observer.
        /// </summary>
        /// <param name="observer">Observer.</param>
        public void UnregisterObserver(IServiceStatusObserver observer)
        {
            _observers.Remove(observer);
        }
        #endregion

        #region Private fields

        /// <summary>
        /// Observers
        /// </summary>
        private readonly IList<IServiceStatusObserver> _observers = new List<IServiceStatusObserver>();
        #endregion
    }
}
