/*
 * Possible outcomes of a database version check, passed to version status observers.
 */
namespace NorlaLix.Commons.DatabaseVersionStatusObserver
{
    public enum DatabaseVersionStatus
    {
        OK,
        Older,
        Newer,
        NotRacsDatabase
    }
}
