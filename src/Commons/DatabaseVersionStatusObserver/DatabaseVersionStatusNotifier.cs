using System;
using System.Threading;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace NorlaLix.Commons.DatabaseVersionStatusObserver
{
    /// <summary>
    /// Notify about database version status checks.
    /// </summary>
    public class DatabaseVersionStatusNotifier : DatabaseVersionStatusSubject
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the DatabaseVersionStatusNotifier class.
        /// </summary>
        private DatabaseVersionStatusNotifier()
        { }
        #endregion

        #region Public properties

        /// <summary>
        /// Instance.
        /// </summary>
        public static DatabaseVersionStatusNotifier Instance
        {
            // The single shared notifier; Init must be called before Start or before a forced
            // check.
            get { return _instance; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the ServiceLocator.
        /// </summary>
        /// <param name="serviceContainer">ServiceContainer.</param>
        public void Init(IServiceContainer serviceContainer)
        {
            // All dependencies are resolved once here, so a configuration change is seen only
            // through these same instances.
            IServerProxy serverProxy = serviceContainer.GetService<IServerProxy>();
            IRacsDataContextFactory dataContextFactory = serverProxy.GetService<IRacsDataContextFactory>();
            IConfigurationManager configurationManager = serverProxy.GetService<IConfigurationManager>();

            _databaseVersionStatusGetter = new DatabaseVersionStatusGetter(dataContextFactory, configurationManager);
        }

        /// <summary>
        /// Starts timer that will check database version status and notify about it every 6 seconds.
        /// </summary>
        public void Start()
        {
            // A due time of 0 runs the first check at once, then every 6000 ms. Only the field
            // keeps the timer from being garbage collected.
            _timer = new Timer(OnTimedEvent, null, 0, 6000);
        }

        /// <summary>
        /// Forces database status check and notify about this result.
        /// </summary>
        public DatabaseVersionStatus ForceStatusCheckAndNotificationAndReturnResult()
        {
            // Unlike the timer path, exceptions from Get reach the caller here.
            var databaseVersionStatus = _databaseVersionStatusGetter.Get();
            Notify(databaseVersionStatus);
            return databaseVersionStatus;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Calls on timer elapsed.
        /// </summary>
        /// <param name="stateInfo">State info.</param>
        private void OnTimedEvent(Object stateInfo)
        {
            // All failures are swallowed, so a broken database check produces no notification at
            // all for that tick.
            try
            {
                var databaseVersionStatus = _databaseVersionStatusGetter.Get();
                Notify(databaseVersionStatus);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Private fields

        /// <summary>
        /// Instance.
        /// </summary>
        private static readonly DatabaseVersionStatusNotifier _instance = new DatabaseVersionStatusNotifier();

        /// <summary>
        /// Service status check.
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// DBVersionStatusGetter
        /// </summary>
        private DatabaseVersionStatusGetter _databaseVersionStatusGetter;
        #endregion
    }
}
