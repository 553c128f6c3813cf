/*
 * Checks WindowsServiceManager against the service registry that
 * TestEnvironment.UseServiceRegistry sets up afresh for each test. The tests cover starting,
 * stopping and restarting a service, reading its properties and changing its start mode. They also
 * cover what the manager reports for a disabled service, one that accepts no stop, and one that is
 * not installed. Success is reported as a bool, and a failure's exception is left in
 * LastException.
 */
using System;
using NorlaLix.Commons;
using Xunit;

namespace NorlaLix.Tests.Commons
{
    public class WindowsServiceManagerTests
    {
        [Fact]
        public void StartsStopsAndRestartsAService()
        {
            TestEnvironment.UseServiceRegistry();
            // Each test calls UseServiceRegistry first, so the state changes it makes do not carry
            // over to the next test.
            var manager = new WindowsServiceManager("RacsVirtualControllerServer");

            Assert.True(manager.StartService());
            Assert.Equal(WindowsServiceManager.ServiceState.ServiceRunning, manager.StateOfService);

            // The restart leaves the service Running and reports success.
            Assert.True(manager.RestartService());
            Assert.Equal(WindowsServiceManager.ServiceState.ServiceRunning, manager.StateOfService);

            Assert.True(manager.StopService());
            Assert.Equal(WindowsServiceManager.ServiceState.ServiceStopped, manager.StateOfService);
        }

        [Fact]
        public void ReadsTheServiceFromWmi()
        {
            TestEnvironment.UseServiceRegistry();

            var service = new WindowsServiceManager("RacsWebAppService").WindowsService;

            // The values expected here are those the default registry holds for RacsWebAppService.
            Assert.Equal("RACS Web App Service", service.DisplayName);
            Assert.Equal(WindowsServiceManager.ServiceStartMode.Automatic, service.StartMode);
            Assert.Equal(WindowsServiceManager.ServiceState.ServiceRunning, service.State);
            Assert.Equal(@"NT AUTHORITY\NetworkService", service.StartName);
            Assert.Equal(1720, service.ProcessId);
            Assert.True(service.AcceptStop);
            Assert.Equal(string.Empty, service.Version);

            // An executable that is no .NET assembly, as most services' are, has no version.
            TestEnvironment.SetService("RacsWebAppService", "PathName", "\"" + TestEnvironment.CopySample("Dratara.Racs.WebAppService.exe") + "\"");
            service = new WindowsServiceManager("RacsWebAppService").WindowsService;
            Assert.Equal(WindowsServiceManager.ServiceState.ServiceRunning, service.State);
            Assert.Equal(string.Empty, service.Version);
        }

        [Fact]
        public void ChangesTheStartModeThroughWmi()
        {
            TestEnvironment.UseServiceRegistry();
            var manager = new WindowsServiceManager("RacsWebAppService");

            // The start mode is given as text; "Disabled" is applied and read back, while
            // "Sometimes" is not a mode, so the update reports false; the out value is discarded
            // in both cases.
            Assert.True(manager.ServiceStartModeUpdate("RacsWebAppService", "Disabled", out _));
            Assert.Equal(WindowsServiceManager.ServiceStartMode.Disabled, manager.WindowsService.StartMode);
            Assert.False(manager.ServiceStartModeUpdate("RacsWebAppService", "Sometimes", out _));
        }

        [Fact]
        public void ADisabledServiceDoesNotStart()
        {
            TestEnvironment.UseServiceRegistry();
            // RCPMasterMonitoringService is disabled in the default registry, so its start fails.
            var manager = new WindowsServiceManager("RCPMasterMonitoringService");

            Assert.False(manager.StartService());
            // The manager keeps the start's InvalidOperationException, whose inner Win32Exception
            // carries the "disabled" reason.
            Assert.IsType<InvalidOperationException>(manager.LastException);
            Assert.Contains("disabled", manager.LastException.InnerException.Message);
            Assert.Equal(WindowsServiceManager.ServiceState.ServiceStopped, manager.StateOfService);
        }

        [Fact]
        public void AServiceThatAcceptsNoStopIsLeftRunningByStopAndFailsARestart()
        {
            TestEnvironment.UseServiceRegistry();
            TestEnvironment.SetService("RacsLicensingServer", "AcceptStop", "false");
            var manager = new WindowsServiceManager("RacsLicensingServer");

            // StopService reports success here even though the service stays Running, while
            // RestartService reports failure.
            Assert.True(manager.StopService());
            Assert.False(manager.RestartService());
            Assert.Equal(WindowsServiceManager.ServiceState.ServiceRunning, manager.StateOfService);
        }

        [Fact]
        public void AServiceThatIsNotInstalledIsLeftAlone()
        {
            // The registry holds only RacsWebAppService, so RacsIntegrationService is not
            // installed.
            TestEnvironment.UseServiceRegistry("RacsWebAppService");
            var manager = new WindowsServiceManager("RacsIntegrationService");

            Assert.False(manager.IsServiceInstalled());
            // Starting a service that is not installed does nothing, yet it reports true, and the
            // state stays ServiceUnknowState.
            Assert.True(manager.StartService());
            Assert.Equal(WindowsServiceManager.ServiceState.ServiceUnknowState, manager.StateOfService);
            Assert.Equal(WindowsServiceManager.ServiceState.ServiceUnknowState, manager.WindowsService.State);
        }
    }
}
