/*
 * Write-only setters through which localized context menu captions are pushed into a view.
 */
namespace NorlaLix.Application.Views.ContextMenu
{
    public interface IContextMenuLocalizableElements
    {
        string ShowGraphicalUserInterfaceText { set; }
        string AboutTextCaption { set; }
        string ExitTextCaption { set; }
    }
}
