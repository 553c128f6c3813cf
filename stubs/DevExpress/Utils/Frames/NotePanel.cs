// Stand-in for the DevExpress UI library: the DevExpress.Utils.Frames namespace (a captioned note panel).
using System.Windows.Forms;

namespace DevExpress.Utils.Frames
{
    public class NotePanel : Label
    {
    }
}
