// Stand-in for the DevExpress UI library's dock manager (DevExpress.XtraBars.Docking.DockManager): the main form has one
// but docks no panels, so it only keeps its settings.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }

        public int DockModeVS2005FadeFramesCount { get; set; }

        /// <summary>
        /// Type names of controls kept above docked panels.
        /// </summary>
        public List<string> TopZIndexControls { get; } = new List<string>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
