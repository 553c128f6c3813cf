// Stand-in for the DevExpress UI library: DevExpress.Skins (skin registry and skin colours; nothing is drawn).
using System.Collections.Generic;
using System.Drawing;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        private static readonly SkinManager s_default = new SkinManager();

        public static SkinManager Default => s_default;

        public static bool AllowFormSkins { get; private set; }

        /// <summary>
        /// Here this only sets the flag. In DevExpress, the same call makes forms draw their title
        /// bars and borders with the current skin.
        /// </summary>
        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }

        internal List<string> RegisteredSkins { get; } = new List<string> { "DevExpress Style", "Office 2019 Colorful" };

        public void RegisterSkin(string skinName)
        {
            if (!RegisteredSkins.Contains(skinName))
            {
                RegisteredSkins.Add(skinName);
            }
        }
    }

    public static class CommonSkins
    {
        private static readonly Dictionary<string, Skin> s_skins = new Dictionary<string, Skin>();

        /// <summary>The common skin of the look and feel's skin name (one per skin name, created on first use).</summary>
        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            string name = (lookAndFeel ?? UserLookAndFeel.Default).SkinName ?? string.Empty;
            lock (s_skins)
            {
                if (!s_skins.TryGetValue(name, out var skin))
                {
                    skin = new Skin(name);
                    s_skins[name] = skin;
                }
                return skin;
            }
        }
    }

    public class Skin
    {
        internal Skin(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public SkinColors Colors { get; } = new SkinColors();
    }

    /// <summary>Named skin colours; unknown names give sensible system colours.</summary>
    public class SkinColors
    {
        private readonly Dictionary<string, Color> _colors = new Dictionary<string, Color>
        {
            { "Highlight", SystemColors.Highlight },
            { "HighlightText", SystemColors.HighlightText },
            { "Control", SystemColors.Control },
            { "ControlText", SystemColors.ControlText },
            { "Window", SystemColors.Window },
            { "WindowText", SystemColors.WindowText },
            { "Critical", Color.FromArgb(217, 83, 79) },
            { "Warning", Color.FromArgb(240, 173, 78) },
            { "Information", Color.FromArgb(91, 192, 222) },
            { "Success", Color.FromArgb(92, 184, 92) },
            { "DisabledText", SystemColors.GrayText }
        };

        public Color this[string name]
        {
            get { return GetColor(name); }
            set { _colors[name] = value; }
        }

        public Color GetColor(string name)
        {
            return _colors.TryGetValue(name, out var color) ? color : SystemColors.ControlText;
        }
    }
}
