/*
 * Callbacks a main form view raises to its handler: view loaded, language changed, and observers
 * stopped or registered for a given module.
 */
using NorlaLix.Application.BaseViews;
using NorlaLix.Commons.Enumerators;

namespace NorlaLix.Application.Views.MainForm
{
    public interface IMainFormEvents : IBaseViewEvents
    {
        void OnViewLoaded();

        void OnLanguageLocalizeChanged();

        void OnStopObservers();

        void OnRegisterObserver(CommonEnums.Modules module);
    }
}
