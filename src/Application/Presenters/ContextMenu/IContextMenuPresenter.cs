using NorlaLix.Application.Views.ContextMenu;
namespace NorlaLix.Application.Presenters.ContextMenu
{
    /// <summary>
    /// Represents context menu presentation.
    /// </summary>
    public interface IContextMenuPresenter
    {
        /// <summary>
        /// Gets or sets a context menu view.
        /// </summary>
        IContextMenuView View { get; set; }
    }
}
