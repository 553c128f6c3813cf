using System;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace NorlaLix.Commons.DatabaseVersionStatusObserver
{
    /// <summary>
    /// Allows to get DatabaseVersionStatus object: the check of the database's tables.
    /// </summary>
    partial class DatabaseVersionStatusGetter
    {
        #region Private methods

        /// <summary>
        /// Checks whether the database holds the system parameters table. Table names are compared
        /// without case, because servers store unquoted names in upper or lower case.
        /// </summary>
        /// <param name="dataContext">Data context of the database.</param>
        /// <returns>True if the table exists.</returns>
        private bool SystemParametersTableExistInDatabase(RacsDataContext dataContext)
        {
            using (var command = dataContext.Connection.CreateCommand())
            {
                command.CommandText = "SELECT COUNT(*) FROM information_schema.tables WHERE LOWER(table_name) = LOWER(@tableName)";
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@tableName";
                parameter.Value = SYSTEM_PARAMETERS_TABLE_NAME;
                command.Parameters.Add(parameter);

                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        #endregion

        #region Private constants

        /// <summary>
        /// Name of the table that holds APP_VERSION.
        /// </summary>
        private const string SYSTEM_PARAMETERS_TABLE_NAME = "SystemParameters";

        #endregion
    }
}
