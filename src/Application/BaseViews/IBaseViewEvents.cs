namespace NorlaLix.Application.BaseViews
{
    /// <summary>
    /// Represents base view events.
    /// </summary>
    public interface IBaseViewEvents
    {
        /// <summary>
        /// Changes a user interface language.
        /// </summary>
        void OnChangeLanguage();

        /// <summary>
        /// Handles event after finishing the module loading process.
        /// </summary>
        void OnFinishingLoading();
    }
}
