namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    /// <summary>
    /// Represents the dialog form for the Polon 6000 fire alarm system virtual controller configuration: the
    /// directory of its configuration data, asked for as the Galaxy dialog asks for it.
    /// </summary>
    public class Polon6000VirtualControllerConfigurationDialog : GalaxyVirtualControllerConfigurationDialog
    {
        public Polon6000VirtualControllerConfigurationDialog(string configurationDataDirectoryPath, string formCaption)
            : base(configurationDataDirectoryPath, formCaption)
        {
        }
    }
}
