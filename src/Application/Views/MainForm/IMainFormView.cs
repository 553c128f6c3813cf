/*
 * Main form view contract that combines its localizable captions with operations a handler drives:
 * service and database status display, a top error banner, a wait dialog and the release date
 * text.
 */
using Dratara.Application.Services.Core;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using NorlaLix.Commons.Enumerators;

namespace NorlaLix.Application.Views.MainForm
{
    public interface IMainFormView : IMainFormLocalizableElements
    {
        IMainFormEvents EventsHandler { get; set; }

        ServiceContainer ServiceContainer { get; }

        /// <summary>
        /// The module is passed with the status, so this one method reports Windows service status
        /// for any module.
        /// </summary>
        void SetStateOfWindowService(WindowsServiceStatus serviceState, CommonEnums.Modules module);

        void SetStateOfDatabaseConnection(bool state);

        string SelectedCultureCode { get; }

        void ShowErrorOnTop(string message);

        void HideErrorOnTopIfNecessary();

        void ShowWaitDialog(string title, string text);

        void CloseWaitDialog();

        void SetProductReleaseDate(string releaseDateText);
    }
}
