/*
 * Checks how the database version status is derived by comparing the version stored in a test
 * database with the program's version. The check runs through the shared
 * DatabaseVersionStatusNotifier, which both returns the status and passes it to registered
 * observers. It also runs through a DatabaseVersionStatusGetter built from the bootstrapped
 * services.
 */
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Configuration.Core;
using NorlaLix.Commons.DatabaseVersionStatusObserver;
using Xunit;

namespace NorlaLix.Tests.Commons
{
    public class DatabaseVersionStatusGetterTests
    {
        /// <summary>The program is 3.2.1 (the test assembly stands as the entry assembly); only Major, Minor and Release count.</summary>
        [Theory]
        [InlineData("norlalix_version_ok", "3.2.1.7", DatabaseVersionStatus.OK)]
        [InlineData("norlalix_version_older", "3.1.9", DatabaseVersionStatus.Older)]
        [InlineData("norlalix_version_newer", "3.3.0", DatabaseVersionStatus.Newer)]
        [InlineData("norlalix_not_racs", null, DatabaseVersionStatus.NotRacsDatabase)]
        public void ComparesTheDatabaseVersionWithTheProgram(string database, string appVersion, DatabaseVersionStatus expected)
        {
            TestEnvironment.UseConnection(TestEnvironment.CreateDatabase(database, appVersion));
            var observer = new Observer();
            var notifier = DatabaseVersionStatusNotifier.Instance;
            notifier.Init(Bootstrapper.Bootstrapper.Bootsrapp());
            notifier.RegisterObserver(observer);
            try
            {
                Assert.Equal(expected, notifier.ForceStatusCheckAndNotificationAndReturnResult());
                Assert.Equal(expected, observer.Status);
            }
            finally
            {
                // The notifier is a shared instance, so the observer is removed even when an
                // assertion fails; otherwise later tests would keep notifying it.
                notifier.UnregisterObserver(observer);
            }
        }

        [Fact]
        public void WithoutConnectionSettingsTheVersionIsOk()
        {
            // Clearing the connection settings means there is nothing to compare, and the getter
            // reports OK rather than an error.
            TestEnvironment.UseConnection(null);

            Assert.Equal(DatabaseVersionStatus.OK, CreateGetter().Get());
        }

        private class Observer : IDatabaseVersionStatusObserver
        {
            /// <summary>
            /// The status is nullable so that an observer that was never notified stays null
            /// instead of holding a default status.
            /// </summary>
            public DatabaseVersionStatus? Status { get; private set; }

            public void UpdateDatabaseVersionStatus(DatabaseVersionStatus databaseVersionStatus)
            {
                Status = databaseVersionStatus;
            }
        }

        /// <summary>
        /// Builds the getter directly, taking its data context factory and configuration manager
        /// from the server proxy of a fresh container.
        /// </summary>
        private static DatabaseVersionStatusGetter CreateGetter()
        {
            var serverProxy = Bootstrapper.Bootstrapper.Bootsrapp().GetService<IServerProxy>();
            return new DatabaseVersionStatusGetter(serverProxy.GetService<IRacsDataContextFactory>(), serverProxy.GetService<IConfigurationManager>());
        }
    }
}
