using NorlaLix.Application.BaseViews;
namespace NorlaLix.Application.Views.ContextMenu
{
    /// <summary>
    /// Represents context menu events.
    /// </summary>
    public interface IContextMenuEvents : IBaseViewEvents
    {
        /// <summary>
        /// Handle event when about page is showed.
        /// </summary>
        void OnPageAboutShow();

        /// <summary>
        /// Performs show graphical user interface.
        /// </summary>
        void OnShowGraphicalUserInterface();
    }
}
