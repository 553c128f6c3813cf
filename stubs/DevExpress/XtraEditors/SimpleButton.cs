// Stand-in for the DevExpress UI library: DevExpress.XtraEditors.BaseButton and SimpleButton, real WinForms
// Buttons (Click, DialogResult, AcceptButton all work) with the Appearance and ImageOptions the designers set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions : ControlImageOptions
    {
    }

    public class BaseButton : Button, BaseControl
    {
        public BaseButton()
        {
            Appearance = NewAppearance();
            AppearanceDisabled = NewAppearance();
            AppearanceHovered = NewAppearance();
            AppearancePressed = NewAppearance();
            // Mono draws a button's text only where a whole line fits in its client area less 4 pixels a
            // side, which a button of the usual 20 pixels high leaves no room for: give the text 2 more each.
            Padding = new Padding(0, -2, 0, -2);
        }

        public object StyleController { get; set; }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public AppearanceObject Appearance { get; }

        public AppearanceObject AppearanceDisabled { get; }

        public AppearanceObject AppearanceHovered { get; }

        public AppearanceObject AppearancePressed { get; }

        protected virtual void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
            {
                UseVisualStyleBackColor = false;
            }
            if (Appearance.Options.UseBorderColor)
            {
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderColor = Appearance.BorderColor.A == 0 ? BackColor : Appearance.BorderColor;
                FlatAppearance.BorderSize = Appearance.BorderColor.A == 0 ? 0 : 1;
            }
            if (AppearanceHovered.Options.UseBackColor)
            {
                FlatAppearance.MouseOverBackColor = AppearanceHovered.BackColor.A == 0 ? BackColor : AppearanceHovered.BackColor;
            }
            if (AppearancePressed.Options.UseBackColor)
            {
                FlatAppearance.MouseDownBackColor = AppearancePressed.BackColor.A == 0 ? BackColor : AppearancePressed.BackColor;
            }
        }

        private AppearanceObject NewAppearance()
        {
            var appearance = new AppearanceObject();
            appearance.Changed += (sender, e) => ApplyAppearance();
            return appearance;
        }
    }

    public class SimpleButton : BaseButton
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions();
            ImageOptions.Changed += (sender, e) => ApplyImage();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SimpleButtonImageOptions ImageOptions { get; }

        private void ApplyImage()
        {
            Image = ImageOptions.GetDisplayImage();
            if (Image != null)
            {
                ImageAlign = string.IsNullOrEmpty(Text) ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }
}
