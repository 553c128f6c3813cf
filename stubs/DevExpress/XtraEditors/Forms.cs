// Stand-in for the DevExpress UI library: XtraForm, XtraUserControl, GroupControl and PanelControl,
// plain WinForms forms and panels carrying the DevExpress members NorlaLix sets.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form _form;

        internal FormIconOptions(Form form)
        {
            _form = form;
        }

        public Icon Icon
        {
            get { return _form.Icon; }
            set { _form.Icon = value; }
        }

        public bool ShowIcon
        {
            get { return _form.ShowIcon; }
            set { _form.ShowIcon = value; }
        }

        /// <summary>
        /// Only stored here, so the window icon comes from Icon alone. In DevExpress, XtraForm can
        /// take its window icon from this Image.
        /// </summary>
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        /// <summary>
        /// Stored but never applied, so skins set here don't change how the form looks. In
        /// DevExpress, LookAndFeel skins the form.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormIconOptions IconOptions { get; }
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PanelControl : Panel, BaseControl, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => Appearance.ApplyTo(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Only stored here. In DevExpress, a style controller's appearance settings are applied to
        /// the control.
        /// </summary>
        public object StyleController { get; set; }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public AppearanceObject Appearance { get; }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder || DrawsOwnBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        protected virtual bool DrawsOwnBorder => false;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with a caption bar showing Text; children are docked below the caption.</summary>
    public class GroupControl : PanelControl
    {
        private bool _showCaption = true;

        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (sender, e) => Invalidate();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BorderStyle = BorderStyles.Default;
        }

        protected override bool DrawsOwnBorder => true;

        public AppearanceObject AppearanceCaption { get; }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        public bool ShowCaption
        {
            get { return _showCaption; }
            set { _showCaption = value; PerformLayout(); Invalidate(); }
        }

        private int CaptionHeight => _showCaption ? CaptionFont.Height + 8 : 0;

        private Font CaptionFont => AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;

        public override Rectangle DisplayRectangle
        {
            get
            {
                var client = ClientRectangle;
                int caption = CaptionHeight;
                return new Rectangle(client.X + 1, client.Y + caption, Math.Max(0, client.Width - 2), Math.Max(0, client.Height - caption - 1));
            }
        }

        /// <summary>
        /// The border and caption are painted with system colours, not a skin. Of
        /// AppearanceCaption, only the font and fore colour are used.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var client = ClientRectangle;
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                e.Graphics.DrawRectangle(pen, client.X, client.Y, client.Width - 1, client.Height - 1);
                if (_showCaption)
                {
                    var caption = new Rectangle(client.X, client.Y, client.Width, CaptionHeight);
                    using (var brush = new SolidBrush(ControlPaint.Light(SystemColors.Control)))
                    {
                        e.Graphics.FillRectangle(brush, caption.X + 1, caption.Y + 1, caption.Width - 2, caption.Height - 1);
                    }
                    e.Graphics.DrawLine(pen, caption.X, caption.Bottom, caption.Right, caption.Bottom);
                    var color = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
                    TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(caption.X + 6, caption.Y, caption.Width - 12, caption.Height), color,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                }
            }
        }
    }

    /// <summary>Shows a real WinForms MessageBox with the same text, caption, buttons and icon.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return owner == null ? MessageBox.Show(text) : MessageBox.Show(owner, text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return owner == null ? MessageBox.Show(text, caption) : MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return owner == null ? MessageBox.Show(text, caption, buttons) : MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return owner == null ? MessageBox.Show(text, caption, buttons, icon) : MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
