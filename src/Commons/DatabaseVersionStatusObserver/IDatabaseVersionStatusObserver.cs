/*
 * Observer that is handed one DatabaseVersionStatus value per update call.
 */
namespace NorlaLix.Commons.DatabaseVersionStatusObserver
{
    public interface IDatabaseVersionStatusObserver
    {
        void UpdateDatabaseVersionStatus(DatabaseVersionStatus databaseVersionStatus);
    }
}
