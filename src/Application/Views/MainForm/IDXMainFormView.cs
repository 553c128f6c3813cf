/*
 * Declares the main window's contract in both directions: IDXMainFormEvents lists the callbacks
 * the view raises to its presenter, IDXMainFormLocalizableElements the write-only captions the
 * presenter pushes in, and IDXMainFormView the rest the presenter reads and drives, such as the
 * service container, state indicators and the error banner.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.Frames;
using Dratara.Application.Services.Core;
using NorlaLix.Application.BaseViews;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Commons.WindowsServiceManager;

namespace NorlaLix.Application.Views.MainForm
{
    /// <summary>
    /// The presenter becomes the handler when assigned to IDXMainFormView.EventsHandler.
    /// </summary>
    public interface IDXMainFormEvents : IBaseViewEvents
    {
        void OnLanguageLocalizeChanged();
        void OnStopObservers();
        /// <summary>
        /// The module value picks which single module view re-registers its observer.
        /// </summary>
        void OnRegisterObserver(CommonEnums.Modules module);
    }
    public interface IDXMainFormLocalizableElements
    {
        /// <summary>
        /// Setter-only; the presenter fills it with the localized caption carrying the entry
        /// assembly's version.
        /// </summary>
        string MainFormCaption { set; }
        
        string DataBaseConnectionTileCaption { set; }
        string DataBaseConnectionPageCaption { set; }
        string IntegrationServiceTileCaption { set; }
        string IntegrationServicePageCaption { set; }
        string CommunicationServiceTileCaption { set; }
        string CommunicationServicePageCaption { set; }
        string RCPMasterMonitoringServiceTileCaption { set; }
        string RCPMasterMonitoringServicePageCaption { set; }
        string LicenceServiceTileCaption { set; }
        string LicenceServicePageCaption { set; }
        string VirtualControllerServiceTileCaption { set; }
        string VirtualControllerServicePageCaption { set; }
        string WebAppServiceTileCaption { set; }
        string WebAppServicePageCaption { set; }
        string ChangeLanguageActionButtonCaption { set; }
        string BackButtonCaption { set; }
        string SettingsLinkCaption { set; }
    }

    public interface IDXMainFormView : IDXMainFormLocalizableElements
    {
        Form ViewForm { get; }
        string ViewName { get; }
        IDXMainFormEvents EventsHandler { get; set; }

        /// <summary>
        /// Source of the IServerProxy through which the presenter finds every module presenter.
        /// </summary>
        ServiceContainer ServiceContainer { get; }
        
        void SetStateOfWindowService(ServiceState serviceState,CommonEnums.Modules module);
        void SetStateOfDatabaseConnection(bool state);

        /// <summary>
        /// Null or empty makes a language change do nothing.
        /// </summary>
        string SelectedCultureCode { get; }
        bool ContainsCultureInfo { get; }

        void FillLanguages(IEnumerable<FrameHelper.Language> languages);
        void FillCultureName(string cultureName);
        void ShowErrorOnTop(string message);
        /// <summary>
        /// Called when the database version is Same and no services are being stopped.
        /// </summary>
        void HideErrorOnTopIfNecessary();
    }
}
