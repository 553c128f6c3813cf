using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Configuration.Core.ConnectionString;
using Dratara.Infrastructure.Data.Core;
using Npgsql;

namespace NorlaLix.Tests
{
    /// <summary>
    /// What the tests run on: the stand-in service registry, the installed services' config files
    /// from stubs/services, PostgreSQL databases standing in for the RACS database, and the
    /// application's config with its connection.
    /// </summary>
    internal static class TestEnvironment
    {
        public const string ConnectionName = "RacsTest";
        private const string Server = "localhost";
        private const string User = "norlalix";
        private const string Password = "norlalix";

        static TestEnvironment()
        {
            TestHost.Prepare();
        }

        public static string BaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static string SamplesDirectory
        {
            get { return Path.Combine(BaseDirectory, "services"); }
        }

        /// <summary>A fresh copy of the sample registry holding only the named services (all of them when none is named).</summary>
        public static void UseServiceRegistry(params string[] installedServices)
        {
            var registry = XDocument.Load(Path.Combine(SamplesDirectory, "services.xml"));
            if (installedServices.Length > 0)
                registry.Root.Elements("service").Where(s => !installedServices.Contains((string)s.Attribute("Name"))).Remove();
            var path = Path.Combine(BaseDirectory, "services.test.xml");
            registry.Save(path);
            Environment.SetEnvironmentVariable("NORLALIX_SERVICE_REGISTRY", path);
        }

        /// <summary>An attribute of a service in the registry; a read that meets a write half done is tried again.</summary>
        public static string GetService(string name, string attribute)
        {
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    var registry = XDocument.Load(Environment.GetEnvironmentVariable("NORLALIX_SERVICE_REGISTRY"));
                    return (string)registry.Root.Elements("service").Single(s => (string)s.Attribute("Name") == name).Attribute(attribute);
                }
                catch (Exception exception) when ((exception is System.Xml.XmlException || exception is IOException) && attempt < 50)
                {
                    System.Threading.Thread.Sleep(20);
                }
            }
        }

        /// <summary>Changes a service in the registry behind the service manager's back, as another program would.</summary>
        public static void SetService(string name, string attribute, string value)
        {
            var path = Environment.GetEnvironmentVariable("NORLALIX_SERVICE_REGISTRY");
            var registry = XDocument.Load(path);
            registry.Root.Elements("service").Single(s => (string)s.Attribute("Name") == name).SetAttributeValue(attribute, value);
            registry.Save(path);
        }

        /// <summary>Runs the body with another current folder than the program's, as a start from a shortcut has.</summary>
        public static void InAnotherFolder(Action body)
        {
            var folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                body();
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }

        /// <summary>Copies a sample config of an installed service beside the program; returns its path.</summary>
        public static string CopySample(string fileName)
        {
            var target = Path.Combine(BaseDirectory, fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(Path.Combine(SamplesDirectory, fileName), target, true);
            return target;
        }

        /// <summary>
        /// A new PostgreSQL database made by stubs/services/racs.sql, with APP_VERSION set to the given
        /// version, or without the SystemParameters table when it is null. Returns its connection
        /// string in the SQL Server form the program keeps.
        /// </summary>
        public static string CreateDatabase(string name, string appVersion)
        {
            using (var connection = new NpgsqlConnection(string.Format("Host={0};Username={1};Password={2};Database=postgres;Pooling=false", Server, User, Password)))
            {
                connection.Open();
                Execute(connection, "DROP DATABASE IF EXISTS " + name);
                Execute(connection, "CREATE DATABASE " + name);
            }
            var connectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}", Server, name, User, Password);
            if (appVersion != null)
            {
                using (var connection = DatabaseConnectionFactory.CreateConnection(connectionString))
                {
                    connection.Open();
                    Execute(connection, File.ReadAllText(Path.Combine(SamplesDirectory, "racs.sql")));
                    Execute(connection, "UPDATE SystemParameters SET Value = @version WHERE Name = 'APP_VERSION'", appVersion);
                }
            }
            return connectionString;
        }

        public static string WithPassword(string connectionString, string password)
        {
            return Regex.Replace(connectionString, "Password=[^;]*", "Password=" + password);
        }

        /// <summary>Saves the connection in the application's config (encrypted, as the program keeps it) and makes it current; null clears it.</summary>
        public static void UseConnection(string connectionString)
        {
            var configurationManager = new ConnectionStringEncryptingConfigurationManagerWrapper(new ConfigurationManagerWrapper());
            if (connectionString == null)
            {
                configurationManager.SetCurrentConnectionName(string.Empty);
                return;
            }
            configurationManager.SaveConnectionString(ConnectionName, connectionString, ConnectionStringFactory.Providers.SqlServer.Name);
            configurationManager.SetCurrentConnectionName(ConnectionName);
        }

        private static void Execute(System.Data.Common.DbConnection connection, string sql, string version = null)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                if (version != null)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "@version";
                    parameter.Value = version;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }
    }
}
