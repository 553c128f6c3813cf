/*
 * Context menu view contract that adds a view name, an event handler, a service container and
 * culture queries to the localizable captions it inherits.
 */
using Dratara.Application.Services.Core;

namespace NorlaLix.Application.Views.ContextMenu
{
    public interface IContextMenuView : IContextMenuLocalizableElements
    {
        string ViewName { get; }

        IContextMenuEvents EventsHandler { get; set; }

        ServiceContainer serviceContainer { get; }

        string SelectedCultureName { get; }

        bool ContainsCultureInfo { get; }

        void SetLocalizeElemets();
        void FillCultureName(string cultureName);
    }
}
