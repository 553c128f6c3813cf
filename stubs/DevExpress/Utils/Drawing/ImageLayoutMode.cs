// Stand-in for the DevExpress UI library: DevExpress.Utils.Drawing.ImageLayoutMode.
namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode
    {
        Default,
        TopLeft,
        MiddleCenter,
        Stretch,
        Zoom
    }
}
