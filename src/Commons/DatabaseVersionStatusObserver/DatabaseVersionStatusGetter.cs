using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Dratara.Infrastructure.Configuration.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;
using Version = Dratara.Infrastructure.Utils.Helpers.Version;

namespace NorlaLix.Commons.DatabaseVersionStatusObserver
{
    /// <summary>
    /// Allows to get DatabaseVersionStatus object.
    /// </summary>
    partial class DatabaseVersionStatusGetter
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the DatabaseVersionStatusGetter class.
        /// </summary>
        /// <param name="dataContextFactory">RacsDataContext factory</param>
        /// <param name="configurationManager">Configuration manager</param>
        public DatabaseVersionStatusGetter(IRacsDataContextFactory dataContextFactory, IConfigurationManager configurationManager)
        {
            _dataContextFactory = dataContextFactory;
            _configurationManager = configurationManager;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Gets the DatabaseVersionStatus object.
        /// </summary>
        /// <returns>DatabaseVersionStatus</returns>
        public DatabaseVersionStatus Get()
        {
            // Without valid connection settings, OK is returned so that nothing stops the services
            // before the database is configured.
            if (!IsConnectionInfoFilledInSettingsFiles())
                return DatabaseVersionStatus.OK;
            
            var dbVersionString = GetDbVersionString();
            var productVersionString = GetProductVersionString();

            return GetStatusByComparingVersions(dbVersionString, productVersionString);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Checks whether settings file is filled with valid connection info, so that database connection can be established.
        /// </summary>
        private bool IsConnectionInfoFilledInSettingsFiles()
        {
            try
            {
                return _configurationManager.ConnectionString.IsValid;
            }

            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Gets database version as string.
        /// </summary>
        /// <returns>Database version.</returns>
        private string GetDbVersionString()
        {
            using (var dataContext = _dataContextFactory.CreateDataContext())
            {
                if (SystemParametersTableExistInDatabase(dataContext))
                {
                    // A missing APP_VERSION row gives an empty string, which is then passed to
                    // Version.Parse.
                    var versioNumber = dataContext.SystemParameters?
                        .AsNoTracking()
                        .FirstOrDefault(p => p.Name == "APP_VERSION");

                    return versioNumber == null ? string.Empty : versioNumber.Value;
                }

                // A database without the system parameters table is reported as NotRacsDatabase
                // instead of being compared by version.
                return NOT_RACS_DATABASE_DESCRIPTOR;
            }
        }

        /// <summary>
        /// Gets product version as string. It is obtained from assembly.
        /// </summary>
        /// <returns>Product version.</returns>
        private string GetProductVersionString()
        {
            // The product version comes from the entry assembly, which is the running application
            // rather than this library.
            var assemblyInfoHelper = new AssemblyInfoHelper(Assembly.GetEntryAssembly());
            return assemblyInfoHelper.AssemblyVersion;
        }

        /// <summary>
        /// Get DatabaseVersionStatus object by comparing given versions.
        /// </summary>
        /// <param name="dbVersionString">Database version as string.</param>
        /// <param name="productVersionString">Product version as string.</param>
        /// <returns>DatabaseVersionStatus object.</returns>
        private DatabaseVersionStatus GetStatusByComparingVersions(string dbVersionString, string productVersionString)
        {
            if (dbVersionString.Equals(NOT_RACS_DATABASE_DESCRIPTOR))
                return DatabaseVersionStatus.NotRacsDatabase;

            // A parse failure throws out of Get; the timer path swallows it, but the forced check
            // passes it on to the caller.
            var dbVersion = Version.Parse(dbVersionString);
            var productVersion = Version.Parse(productVersionString);

            var versionComparationResult = CompareVersions(dbVersion, productVersion);

            if (versionComparationResult > 0)
                return DatabaseVersionStatus.Newer;

            if (versionComparationResult < 0)
                return DatabaseVersionStatus.Older;

            return DatabaseVersionStatus.OK;
        }

        /// <summary>
        /// Compares only Major, Minor and Release, so for example 3.2.1 and 3.2.1 with a different
        /// build number count as equal (0).
        /// </summary>
        private int CompareVersions(Version version1, Version version2)
        {
            if (version1.Major > version2.Major)
                return 1;
            if (version1.Major < version2.Major)
                return -1;

            // the Majors are equal here

            if (version1.Minor > version2.Minor)
                return 1;
            if (version1.Minor < version2.Minor)
                return -1;

            // the Minors (and Majors) are equal here

            if (version1.Release > version2.Release)
                return 1;
            if (version1.Release < version2.Release)
                return -1;

            return 0;
        }

        #endregion

        #region Private constants

        /// <summary>
        /// Sentinel that cannot pass as a version string; it marks a database lacking the system
        /// parameters table.
        /// </summary>
        private const string NOT_RACS_DATABASE_DESCRIPTOR = "NotRacsDb";

        #endregion

        private readonly IRacsDataContextFactory _dataContextFactory;
        private readonly IConfigurationManager _configurationManager;
    }
}
