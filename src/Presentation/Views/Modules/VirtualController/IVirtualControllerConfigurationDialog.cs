/*
 * Contract for a dialog that gathers an IP address, UserName, Passwd, port and TLS choice, and
 * reports how it closed as a DialogResult.
 */
using System.Windows.Forms;

namespace NorlaLix.Presentation.Views.Modules.VirtualController
{
    public interface IVirtualControllerConfigurationDialog
    {
        string SelectedIpAddress { get; }
        string UserName { get; }
        string Passwd { get; }
        short Port { get; }
        bool UseTls { get; }
        DialogResult DialogShow();
        string FormCaption { set; }

    }
}
