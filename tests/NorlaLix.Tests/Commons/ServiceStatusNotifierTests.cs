/*
 * Checks the service status notifier: after Start it reports one status per module, for each
 * installed service and for the database, and the database counts as Running only when a
 * connection opens. Each test builds its own notifier through the non-public constructor and keeps
 * the first list of statuses an observer receives. It then disposes that notifier's timer so it
 * stops polling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Commons.ServiceStatusObserver;
using Xunit;

namespace NorlaLix.Tests.Commons
{
    public class ServiceStatusNotifierTests
    {
        [Fact]
        public void ReportsTheStatusOfEachInstalledServiceAndOfTheDatabase()
        {
            TestEnvironment.UseServiceRegistry();
            // A service in "Start Pending" is reported as Other; the other expected statuses come
            // from the default registry and the test database.
            TestEnvironment.SetService("RacsWebAppService", "State", "Start Pending");
            TestEnvironment.UseConnection(TestEnvironment.CreateDatabase("norlalix_status", "3.2.1"));

            var statuses = FirstNotification(StartNotifier());

            Assert.Equal(CommonEnums.Status.Running, statuses[CommonEnums.Modules.DatasourceConfiguration]);
            Assert.Equal(CommonEnums.Status.Running, statuses[CommonEnums.Modules.IntegrationService]);
            Assert.Equal(CommonEnums.Status.StoppedOrError, statuses[CommonEnums.Modules.VirtualControllerService]);
            Assert.Equal(CommonEnums.Status.Other, statuses[CommonEnums.Modules.WebAppService]);
            // The full default registry, together with the database, gives seven entries.
            Assert.Equal(7, statuses.Count);
        }

        [Fact]
        public void ChecksTheDatabaseOnlyWhenAServiceThatUsesItIsInstalled()
        {
            // Neither of the two installed services uses the database, so no
            // DatasourceConfiguration entry is expected; only the two services' modules are
            // reported.
            TestEnvironment.UseServiceRegistry("RacsLicensingServer", "RacsWebAppService");

            var statuses = FirstNotification(StartNotifier());

            Assert.Equal(new[] { CommonEnums.Modules.LicenceService, CommonEnums.Modules.WebAppService }, statuses.Keys.OrderBy(m => m).ToArray());
        }

        [Fact]
        public void TheDatabaseIsRunningWhenAConnectionOpensAndStoppedWhenItFails()
        {
            var connectionString = TestEnvironment.CreateDatabase("norlalix_connection", "3.2.1");
            var notifier = NewNotifier();
            // Start is not called here; the database status is read on demand, with no timer
            // involved.
            notifier.Init(Bootstrapper.Bootstrapper.Bootsrapp());

            TestEnvironment.UseConnection(connectionString);
            Assert.Equal(CommonEnums.Status.Running, notifier.GetDatasourceServiceStatus().Status);

            // The same connection string with the password "wrong" fails to open, and the database
            // is then reported as StoppedOrError.
            TestEnvironment.UseConnection(TestEnvironment.WithPassword(connectionString, "wrong"));
            Assert.Equal(CommonEnums.Status.StoppedOrError, notifier.GetDatasourceServiceStatus().Status);
        }

        /// <summary>A notifier of its own for each test: the shared instance builds its module list once.</summary>
        private static ServiceStatusNotifier NewNotifier()
        {
            // CreateInstance with nonPublic set to true reaches the non-public parameterless
            // constructor.
            return (ServiceStatusNotifier)Activator.CreateInstance(typeof(ServiceStatusNotifier), true);
        }

        private static ServiceStatusNotifier StartNotifier()
        {
            var notifier = NewNotifier();
            notifier.Init(Bootstrapper.Bootstrapper.Bootsrapp());
            notifier.Start();
            return notifier;
        }

        private static Dictionary<CommonEnums.Modules, CommonEnums.Status> FirstNotification(ServiceStatusNotifier notifier)
        {
            var observer = new Observer();
            notifier.RegisterObserver(observer);
            // Waits up to 15 seconds for the first notification, failing with a message instead of
            // hanging.
            Assert.True(observer.Notified.Wait(TimeSpan.FromSeconds(15)), "no status within 15 s");
            notifier.UnregisterObserver(observer);
            // Its timer stops, so that it reads the application's config no more while later tests write it.
            ((System.Timers.Timer)typeof(ServiceStatusNotifier).GetField("_serviceStatusCheckTimer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(notifier)).Dispose();
            // ToDictionary throws on a repeated module, so this also fails a list that reports a
            // module twice.
            return observer.Statuses.ToDictionary(s => s.Module, s => s.Status);
        }

        private class Observer : IServiceStatusObserver
        {
            /// <summary>
            /// The event stays set once signalled, so a wait that begins after the notification
            /// still passes.
            /// </summary>
            public readonly ManualResetEventSlim Notified = new ManualResetEventSlim();

            public IList<ServiceStatus> Statuses { get; private set; }

            public void UpdateServiceStatus(IList<ServiceStatus> serviceStatuses)
            {
                // Only the first list is kept; later timer ticks cannot change Statuses while the
                // test reads them.
                if (Notified.IsSet)
                    return;
                Statuses = serviceStatuses;
                Notified.Set();
            }
        }
    }
}
