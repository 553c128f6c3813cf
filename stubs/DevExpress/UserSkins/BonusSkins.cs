// Stand-in for the DevExpress UI library: DevExpress.UserSkins.BonusSkins (registers the bonus skin names).
using DevExpress.Skins;

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }

        public static void Register()
        {
            foreach (var name in new[] { "The Bezier", "Office 2016 Colorful", "Visual Studio 2013 Blue", "McSkin", "Seven Classic" })
            {
                SkinManager.Default.RegisterSkin(name);
            }
            Registered = true;
        }
    }
}
