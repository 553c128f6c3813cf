/*
 * Checks that the shared OnDatabaseStatusChangeServicesStopper stops the four dependent services
 * when the database status changes from OK to a status that is not OK, and leaves the licensing
 * server running. It also checks that it does this once for each change. The services' states live
 * in the service registry that UseServiceRegistry sets up, and the test reads and writes them
 * there directly. The stopper acts on a task of its own, so the test waits on the events it raises
 * or pauses after updates that raise nothing to wait on.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NorlaLix.Commons.DatabaseVersionStatusObserver;
using Xunit;

namespace NorlaLix.Tests.Commons
{
    public class OnDatabaseStatusChangeServicesStopperTests
    {
        /// <summary>
        /// RacsLicensingServer is not in this list; the test checks that it is still Running after
        /// a stop.
        /// </summary>
        private static readonly string[] DependentServices = { "RacsCommunicationServer", "RacsIntegrationService", "RacsVirtualControllerServer", "RacsWebAppService" };

        [Fact]
        public void StopsTheDependentServicesOncePerChangeToAStatusThatIsNotOk()
        {
            TestEnvironment.UseServiceRegistry();
            var stopper = OnDatabaseStatusChangeServicesStopper.Instance;
            var events = new List<string>();
            // An AutoResetEvent resets after each successful wait, so the second WaitOne waits for
            // a second success rather than passing on the first one.
            var finished = new AutoResetEvent(false);
            EventHandler<StoppingServicesEventArgs> started = (s, e) => events.Add("started " + e.CurrentDatabaseVersionStatus);
            EventHandler<StoppingServicesEventArgs> success = (s, e) => { events.Add("success " + e.CurrentDatabaseVersionStatus); finished.Set(); };
            stopper.StoppingServicesStarted += started;
            stopper.StoppingServicesFinishedWithSuccess += success;
            try
            {
                // Starting from OK makes the next update to Older a change.
                Update(stopper, DatabaseVersionStatus.OK);
                StartAll();

                stopper.UpdateDatabaseVersionStatus(DatabaseVersionStatus.Older);
                Assert.True(finished.WaitOne(TimeSpan.FromSeconds(30)));
                AssertDependentServices("Stopped");
                Assert.Equal("Running", TestEnvironment.GetService("RacsLicensingServer", "State"));
                Assert.Equal(new[] { "started Older", "success Older" }, events);

                StartAll();
                // Older after Older is no change, so the services that were just set to Running
                // must stay Running.
                Update(stopper, DatabaseVersionStatus.Older);
                AssertDependentServices("Running");

                // Passing through OK makes NotRacsDatabase a new change, which stops the services
                // a second time.
                Update(stopper, DatabaseVersionStatus.OK);
                stopper.UpdateDatabaseVersionStatus(DatabaseVersionStatus.NotRacsDatabase);
                Assert.True(finished.WaitOne(TimeSpan.FromSeconds(30)));
                AssertDependentServices("Stopped");
                Assert.True(stopper.WasLastStoppingSuccessful);
            }
            finally
            {
                // The stopper is a shared instance, so the handlers are removed to keep later
                // tests from adding to this list.
                stopper.StoppingServicesStarted -= started;
                stopper.StoppingServicesFinishedWithSuccess -= success;
            }
        }

        /// <summary>An update that stops nothing; the stopper handles it on a task of its own.</summary>
        private static void Update(OnDatabaseStatusChangeServicesStopper stopper, DatabaseVersionStatus status)
        {
            stopper.UpdateDatabaseVersionStatus(status);
            // The pause gives the stopper's task time to act on the update before the test reads
            // the services.
            Thread.Sleep(500);
        }

        private static void StartAll()
        {
            foreach (var service in DependentServices)
                TestEnvironment.SetService(service, "State", "Running");
        }

        private static void AssertDependentServices(string state)
        {
            foreach (var service in DependentServices)
                Assert.Equal(state, TestEnvironment.GetService(service, "State"));
        }
    }
}
