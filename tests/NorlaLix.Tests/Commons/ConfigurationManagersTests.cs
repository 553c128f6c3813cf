/*
 * Checks the configuration managers that read and rewrite the service addresses in other programs'
 * config files, using sample copies that TestEnvironment puts where the managers find them. A test
 * reads a host:port, writes a new one, and then checks both the manager's value and the file on
 * disk. Another checks the errors for a config file that is missing or that belongs to another
 * service.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NorlaLix.Commons.Configuration;
using Xunit;

namespace NorlaLix.Tests.Commons
{
    public class ConfigurationManagersTests
    {
        [Fact]
        public void ReadsAndWritesTheBaseAddressOfAServiceInItsExeConfig()
        {
            // The returned path is kept so the test can read the file itself afterwards, which
            // proves the write reached the disk and did not only change the manager's value.
            var path = TestEnvironment.CopySample("Dratara.LicensingServer.exe.config");
            var manager = new LicenseServerConfigurationManager();
            var changed = false;
            manager.ConfigurationChanged += (s, e) => changed = true;

            Assert.Equal("localhost:8732", manager.WebServiceAddress);

            manager.WebServiceAddress = "racs-server:9000";

            Assert.True(changed);
            Assert.Equal("racs-server:9000", manager.WebServiceAddress);
            Assert.Contains("baseAddress=\"net.tcp://racs-server:9000/LicenseManagementService\"", File.ReadAllText(path));
        }

        [Fact]
        public void AMissingConfigFileOrOneWithoutTheServiceIsAnError()
        {
            var path = Path.Combine(TestEnvironment.BaseDirectory, "Dratara.Racs.VirtualControllerServer.exe.config");
            // File.Delete does not throw when the file is absent, so the test starts from a
            // missing config either way.
            File.Delete(path);
            var manager = new VirtualControllerConfigurationManager();

            Assert.Throws<ArgumentException>(() => manager.WebServiceAddress);
            Assert.Throws<ArgumentException>(() => manager.WebServiceAddress = "racs-server:9001");

            // The licensing server's config is copied under the virtual controller's name, so a
            // file now exists but has no entry for this service, and reading it fails with
            // "invalid format".
            File.Copy(Path.Combine(TestEnvironment.SamplesDirectory, "Dratara.LicensingServer.exe.config"), path, true);
            var error = Assert.Throws<ArgumentException>(() => manager.WebServiceAddress);
            Assert.Contains("invalid format", error.Message);
            Assert.Throws<ArgumentException>(() => manager.WebServiceAddress = "racs-server:9001");
        }

        [Fact]
        public void ReadsAndWritesTheWebAppAddressAndTheIntegrationServiceAddressOfTheWebSite()
        {
            TestEnvironment.CopySample("Dratara.Racs.WebAppService.exe");
            var appConfig = TestEnvironment.CopySample("Dratara.Racs.WebAppService.exe.config");
            var webConfig = TestEnvironment.CopySample(Path.Combine("VISO_WEB", "Web.config"));
            var manager = new WebAppServiceConfigurationManager();

            Assert.Equal("localhost:8090", manager.AddressWithPort);
            Assert.Equal("localhost:8735", manager.IntegrationServiceAddressWithPort);

            manager.AddressWithPort = "webhost:8095";
            manager.IntegrationServiceAddressWithPort = "racs-server:8800";

            Assert.Equal("webhost:8095", manager.AddressWithPort);
            // The app config's add elements are collected as key to value pairs; the web app's
            // address is kept as two keys, so "webhost:8095" is stored as VisoWebAppAddress
            // "webhost" and VisoWebAppPort "8095".
            var settings = XDocument.Load(appConfig).Descendants("add").ToDictionary(a => (string)a.Attribute("key"), a => (string)a.Attribute("value"));
            Assert.Equal("webhost", settings["VisoWebAppAddress"]);
            Assert.Equal("8095", settings["VisoWebAppPort"]);
            // Both endpoints in Web.config take the new host and port and keep their own paths.
            Assert.Equal(new[] { "http://racs-server:8800/IntegrationService/Users", "http://racs-server:8800/IntegrationService/Events" },
                XDocument.Load(webConfig).Descendants("endpoint").Select(e => (string)e.Attribute("address")));
            // Reading the first endpoint back through VisoWebConfigModifier gives the same
            // host:port that was written.
            Assert.Equal("racs-server:8800", VisoWebConfigModifier.GetFirstEndpointAddressWithPort());
        }
    }
}
