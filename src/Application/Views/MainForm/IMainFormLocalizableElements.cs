/*
 * Write-only caption setters for the main form. Each service module has a tile caption and a page
 * caption, set separately so the two can carry different text.
 */
namespace NorlaLix.Application.Views.MainForm
{
    public interface IMainFormLocalizableElements
    {
        string MainFormCaption { set; }

        string DataBaseConnectionTileCaption { set; }
        string DataBaseConnectionPageCaption { set; }

        string IntegrationServiceTileCaption { set; }
        string IntegrationServicePageCaption { set; }

        string CommunicationServiceTileCaption { set; }
        string CommunicationServicePageCaption { set; }

        string LicenceServiceTileCaption { set; }
        string LicenceServicePageCaption { set; }

        string VirtualControllerServiceTileCaption { set; }
        string VirtualControllerServicePageCaption { set; }

        string WebAppServiceTileCaption { set; }
        string WebAppServicePageCaption { set; }

        /// <summary>
        /// These captions belong to shared navigation and action controls rather than to any one
        /// module.
        /// </summary>
        string ChangeLanguageActionButtonCaption { set; }
        string BackButtonCaption { set; }
        string SettingsLinkCaption { set; }
    }
}
