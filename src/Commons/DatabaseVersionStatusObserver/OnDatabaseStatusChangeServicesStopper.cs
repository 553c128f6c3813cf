using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace NorlaLix.Commons.DatabaseVersionStatusObserver
{
    /// <summary>
    /// Stops the dependent services once each time the database status changes to a value other
    /// than OK.
    /// </summary>
    class OnDatabaseStatusChangeServicesStopper : IDatabaseVersionStatusObserver
    {
        #region Singleton
        // static holder for instance
        private static OnDatabaseStatusChangeServicesStopper _instance = 
            new OnDatabaseStatusChangeServicesStopper();

        // private to prevent direct instantiation.
        private OnDatabaseStatusChangeServicesStopper() { }

        // accessor for instance
        public static OnDatabaseStatusChangeServicesStopper Instance
        {
            get
            {
                return _instance;
            }
        }
        #endregion

        #region Events
        public event EventHandler<StoppingServicesEventArgs> StoppingServicesStarted;
        public event EventHandler<StoppingServicesEventArgs> StoppingServicesFinishedWithSuccess;
        public event EventHandler<StoppingServicesEventArgs> StoppingServicesFinishedWithError;
        #endregion

        public void UpdateDatabaseVersionStatus(DatabaseVersionStatus databaseVersionStatus)
        {
            // Runs on a task so the notifier's thread is never blocked by a stop that can take up
            // to five minutes.
            Task.Factory.StartNew(() =>
            {
                bool stop = false;
                // Statuses that arrive while a stop is running are dropped entirely, and they do
                // not update the last seen status. The check and the start of a stop are made
                // under one lock, so two statuses arriving together start one stop.
                lock (_lockForStatusHandling)
                {
                    if (!_isStoppingInProgress)
                    {
                        _currentDatabaseVersionStatus = databaseVersionStatus;

                        // A status repeated on every 6-second tick triggers only one stop. Going back
                        // to OK re-arms the check, so a later non-OK status stops the services again.
                        if (databaseVersionStatus != DatabaseVersionStatus.OK && databaseVersionStatus != _lastDatabaseVersionStatus) //there has been some change in db status
                        {
                            _isStoppingInProgress = stop = true;
                        }
                        _lastDatabaseVersionStatus = databaseVersionStatus;
                    }
                }
                if (stop)
                {
                    StopServices();
                }
            });
        }

        private void StopServices()
        {
            _isStoppingInProgress = true;
            _isError = false;
            InvokeEvent(StoppingServicesStarted);

            IList<Task> stoppingTasks = new List<Task>();
            // Each service is stopped on its own task, so one slow service does not delay the
            // others.
            foreach (var serviceName in namesOfServicesToStop)
            {
                Task task = Task.Factory.StartNew(() =>
                {
                    StopService(serviceName);
                });
                stoppingTasks.Add(task);
            }

            try
            {
                // WaitAll throws AggregateException if any stop task faulted. A stop still running
                // after five minutes counts as an error too.
                if (!Task.WaitAll(stoppingTasks.ToArray(), TimeSpan.FromMinutes(5)))
                {
                    _isError = true;
                }
            }
            catch (Exception)
            {
                _isError = true;
            }

            // Cleared before the finish events are raised, so handlers already see
            // IsStoppingInProgress as false.
            _isStoppingInProgress = false;

            if (_isError)
                InvokeEvent(StoppingServicesFinishedWithError);
            else InvokeEvent(StoppingServicesFinishedWithSuccess);
        }

        private void StopService(string serviceName)
        {
            var serviceManager = new WindowsServiceManager(serviceName);
            // A failed stop faults this task, so the stopping ends with an error.
            if (!serviceManager.StopService())
            {
                throw serviceManager.LastException;
            }
        }

        private void InvokeEvent(EventHandler<StoppingServicesEventArgs> handler)
        {
            // Handlers run on the background task thread, so UI subscribers must marshal back to
            // the UI thread themselves.
            if (handler != null)
                handler(this, new StoppingServicesEventArgs(_currentDatabaseVersionStatus));
        }

        #region Properties
        public bool IsStoppingInProgress
        {
            get
            {
                return _isStoppingInProgress;
            }
        }

        public bool WasLastStoppingSuccessful
        {
            get
            {
                return !_isError;
            }
        }
        #endregion

        #region Private members
        /// <summary>
        /// The licensing and monitoring services are not in this list, so they keep running after a
        /// version mismatch.
        /// </summary>
        string[] namesOfServicesToStop = new string[] { "RacsCommunicationServer", "RacsIntegrationService", "RacsVirtualControllerServer", "RacsWebAppService" };
        private DatabaseVersionStatus _lastDatabaseVersionStatus;
        private DatabaseVersionStatus _currentDatabaseVersionStatus;
        /// <summary>
        /// volatile makes writes from the stop task visible to readers of the properties on other
        /// threads.
        /// </summary>
        private volatile bool _isStoppingInProgress;
        private volatile bool _isError;
        private readonly object _lockForStatusHandling = new object();
        #endregion
    }
}
