// Stand-in for the DevExpress UI library: the DevExpress.Utils enumerations NorlaLix sets.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum GroupStyle
    {
        Default,
        Inherited,
        Light,
        Title,
        Card
    }
}
