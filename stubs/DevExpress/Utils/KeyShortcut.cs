// Stand-in for the DevExpress UI library: DevExpress.Utils.KeyShortcut (a key combination holder).
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }
}
