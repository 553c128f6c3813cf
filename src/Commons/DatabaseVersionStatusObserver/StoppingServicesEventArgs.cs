/*
 * Carries the database version status that was current when a service-stopping event was raised.
 */
using System;

namespace NorlaLix.Commons.DatabaseVersionStatusObserver
{
    class StoppingServicesEventArgs : EventArgs
    {
        public DatabaseVersionStatus CurrentDatabaseVersionStatus { get; }
        
        public StoppingServicesEventArgs(DatabaseVersionStatus currentDatabaseVersionStatus)
        {
            CurrentDatabaseVersionStatus = currentDatabaseVersionStatus;
        }
    }
}
