// Stand-in for the DevExpress UI library: DevExpress.XtraLayout.Utils (LayoutVisibility, Padding).
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }

    /// <summary>Layout padding; note the constructor order left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }

        public int Width => Left + Right;

        public int Height => Top + Bottom;

        public int All
        {
            get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; }
            set { Left = Right = Top = Bottom = value; }
        }
    }
}
