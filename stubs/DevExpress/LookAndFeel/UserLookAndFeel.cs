// Stand-in for the DevExpress UI library: DevExpress.LookAndFeel (skin names kept, nothing drawn).
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel s_default = new UserLookAndFeel("DevExpress Style");
        private string _skinName;

        public UserLookAndFeel()
            : this(null)
        {
        }

        private UserLookAndFeel(string skinName)
        {
            _skinName = skinName;
        }

        /// <summary>The application's default look and feel.</summary>
        public static UserLookAndFeel Default => s_default;

        public event EventHandler StyleChanged;

        /// <summary>The skin name; a control's look and feel without its own name follows Default.</summary>
        public string SkinName
        {
            get { return _skinName ?? s_default.SkinName; }
            set
            {
                _skinName = value;
                StyleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }

    public static class DXSkinColors
    {
        public static class FillColors
        {
            public static Color Primary => Color.FromArgb(0, 120, 215);

            public static Color Success => Color.FromArgb(92, 184, 92);

            public static Color Warning => Color.FromArgb(240, 173, 78);

            public static Color Danger => Color.FromArgb(217, 83, 79);

            public static Color Question => Color.FromArgb(91, 192, 222);
        }
    }
}
