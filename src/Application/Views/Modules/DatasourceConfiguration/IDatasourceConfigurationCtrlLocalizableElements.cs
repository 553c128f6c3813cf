/*
 * Localizable text for the data source configuration control's button, labels, placeholder texts
 * and information group.
 */
namespace NorlaLix.Application.Views.Modules.DatasourceConfiguration
{
    public interface IDatasourceConfigurationCtrlLocalizableElements
    {
        string ButtonConfigureConnectionText { set; }

        string LabelDataSourceTypeCaption { set; }

        string LabelDataSourceCaption { set; }

        string LabelDataSourceVersionCaption { set; }

        string NoneDataSourceTypeText { set; }

        string NoneDataSourceText { set; }

        string LayoutControlGroupInformationCaption { set; }

        /// <summary>
        /// Unlike the other members, the two connection-result texts can also be read back, so the
        /// stored localized message can be fetched when needed.
        /// </summary>
        string InformationConnectionSuccessfullText { get; set; }

        string InformationConnectionUnsuccessfullText { get; set; }
    }
}
