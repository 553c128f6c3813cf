using System.Collections.Generic;
using System.Linq;

namespace NorlaLix.Commons.DatabaseVersionStatusObserver
{
    /// <summary>
    /// Contains observers registration and notifications.
    /// </summary>
    public abstract class DatabaseVersionStatusSubject
    {
        #region Public methods

        /// <summary>
        /// Calls the specific observer method.
        /// </summary>
        /// <param name="databaseVersionStatus">Database version status.</param>
        public void Notify(DatabaseVersionStatus databaseVersionStatus)
        {
            // Looping over a copy lets an observer register or unregister during notification
            // without breaking the loop.
            foreach (var observer in _observers.ToList())
                observer.UpdateDatabaseVersionStatus(databaseVersionStatus);
        }

        /// <summary>
        /// Registers the observer.
        /// </summary>
        /// <param name="observer">Observer.</param>
        public void RegisterObserver(IDatabaseVersionStatusObserver observer)
        {
            // Duplicates are not rejected: an observer added twice is notified twice.
            _observers.Add(observer);
        }

        /// <summary>
        /// Unregisters observer.
        /// </summary>
        /// <param name="observer">Observer.</param>
        public void UnregisterObserver(IDatabaseVersionStatusObserver observer)
        {
            _observers.Remove(observer);
        }
        #endregion

        #region Private fields

        /// <summary>
        /// Observers
        /// </summary>
        private readonly IList<IDatabaseVersionStatusObserver> _observers = new List<IDatabaseVersionStatusObserver>();
        #endregion
    }
}
