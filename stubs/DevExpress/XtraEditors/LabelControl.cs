// Stand-in for the DevExpress UI library: DevExpress.XtraEditors.LabelControl, a WinForms Label that draws
// its text with the Appearance settings (font, colours, alignment, word wrap) and an optional image.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public enum ImageAlignToText
    {
        None,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom,
        TopLeft,
        TopCenter,
        TopRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    /// <summary>Image settings of buttons and labels: an Image, or an SvgImage drawn as a placeholder of SvgImageSize.</summary>
    public abstract class ControlImageOptions
    {
        private Image _image;
        private SvgImage _svgImage;
        private Size _svgImageSize = new Size(16, 16);
        private Image _svgRendered;

        public event EventHandler Changed;

        public Image Image
        {
            get { return _image; }
            set { _image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public SvgImage SvgImage
        {
            get { return _svgImage; }
            set { _svgImage = value; _svgRendered = null; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public Size SvgImageSize
        {
            get { return _svgImageSize; }
            set { _svgImageSize = value; _svgRendered = null; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The image to draw: Image, else the SvgImage's placeholder, else null.</summary>
        public Image GetDisplayImage()
        {
            if (_image != null)
            {
                return _image;
            }
            if (_svgImage != null && _svgRendered == null)
            {
                _svgRendered = _svgImage.Render(_svgImageSize.IsEmpty ? new Size(16, 16) : _svgImageSize);
            }
            return _svgRendered;
        }
    }

    public class LabelControlImageOptions : ControlImageOptions
    {
    }

    public class LabelControl : Label, BaseControl
    {
        private const int ImageTextGap = 4;
        private LabelAutoSizeMode _autoSizeMode;
        private ImageAlignToText _imageAlignToText;
        private bool _allowHtmlString;
        private bool _adjusting;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => OnAppearanceChanged();
            ImageOptions = new LabelControlImageOptions();
            ImageOptions.Changed += (sender, e) => AdjustSizeAndRepaint();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Only stored here, like LookAndFeel below. In DevExpress, a style controller and
        /// look-and-feel settings change how the label is drawn.
        /// </summary>
        public object StyleController { get; set; }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public AppearanceObject Appearance { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LabelControlImageOptions ImageOptions { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AdjustSizeAndRepaint(); }
        }

        public ImageAlignToText ImageAlignToText
        {
            get { return _imageAlignToText; }
            set { _imageAlignToText = value; AdjustSizeAndRepaint(); }
        }

        /// <summary>When true, HTML-like tags in Text are not shown (br becomes a line break).</summary>
        public bool AllowHtmlString
        {
            get { return _allowHtmlString; }
            set { _allowHtmlString = value; AdjustSizeAndRepaint(); }
        }

        /// <summary>Set by a LayoutControl that places this label; the layout then decides the size.</summary>
        internal bool IsPlacedByLayout { get; set; }

        /// <summary>The text as drawn (tags removed when AllowHtmlString).</summary>
        public string DisplayText
        {
            get
            {
                var text = Text ?? string.Empty;
                if (!_allowHtmlString)
                {
                    return text;
                }
                text = Regex.Replace(text, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
                // Every other tag is dropped along with its effect, so bold, colour or size tags
                // show as plain text. DevExpress renders such tags as formatting.
                return Regex.Replace(text, @"</?[a-zA-Z][^>]*>", string.Empty);
            }
        }

        private Image DisplayImage => ImageOptions.GetDisplayImage() ?? Appearance.GetImage();

        private bool WrapText => Appearance.TextOptions.WordWrap == WordWrap.Wrap || _autoSizeMode == LabelAutoSizeMode.Vertical;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            AdjustSizeAndRepaint();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            AdjustSizeAndRepaint();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                AdjustSizeAndRepaint();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var bounds = new Rectangle(Padding.Left, Padding.Top, Math.Max(0, ClientSize.Width - Padding.Horizontal), Math.Max(0, ClientSize.Height - Padding.Vertical));
            var image = DisplayImage;
            if (image != null)
            {
                var imageBounds = GetImageBounds(bounds, image.Size);
                e.Graphics.DrawImage(image, imageBounds);
                // Top and Bottom alignments are treated like Left ones here. The image sits beside
                // the text at bounds.X, centred vertically, and the text moves right by the image
                // width plus the gap. In DevExpress these alignments put the image above or below
                // the text.
                if (_imageAlignToText != ImageAlignToText.None)
                {
                    int used = image.Width + ImageTextGap;
                    bounds = IsImageRight ? new Rectangle(bounds.X, bounds.Y, bounds.Width - used, bounds.Height) : new Rectangle(bounds.X + used, bounds.Y, bounds.Width - used, bounds.Height);
                }
            }
            var color = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, DisplayText, Font, bounds, color, GetTextFlags());
        }

        private bool IsImageRight => _imageAlignToText >= ImageAlignToText.RightTop && _imageAlignToText <= ImageAlignToText.RightBottom;

        private Rectangle GetImageBounds(Rectangle bounds, Size size)
        {
            int x = IsImageRight ? bounds.Right - size.Width : bounds.X;
            int y = bounds.Y + (bounds.Height - size.Height) / 2;
            if (_imageAlignToText == ImageAlignToText.None)
            {
                var align = Appearance.ImageAlign;
                x = (align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? bounds.X + (bounds.Width - size.Width) / 2
                    : (align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? bounds.Right - size.Width : bounds.X;
            }
            else if (_imageAlignToText == ImageAlignToText.LeftTop || _imageAlignToText == ImageAlignToText.RightTop)
            {
                y = bounds.Y;
            }
            else if (_imageAlignToText == ImageAlignToText.LeftBottom || _imageAlignToText == ImageAlignToText.RightBottom)
            {
                y = bounds.Bottom - size.Height;
            }
            return new Rectangle(new Point(x, y), size);
        }

        private TextFormatFlags GetTextFlags()
        {
            var options = Appearance.TextOptions;
            var flags = TextFormatFlags.NoPrefix;
            flags |= options.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter
                : options.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            if (WrapText)
            {
                flags |= TextFormatFlags.WordBreak;
                flags |= options.VAlignment == VertAlignment.Center ? TextFormatFlags.VerticalCenter
                    : options.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
            }
            else
            {
                flags |= TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
                flags |= options.VAlignment == VertAlignment.Top ? TextFormatFlags.Top
                    : options.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            }
            return flags;
        }

        private void OnAppearanceChanged()
        {
            Appearance.ApplyTo(this);
            AdjustSizeAndRepaint();
        }

        private void AdjustSizeAndRepaint()
        {
            Invalidate();
            if (_adjusting || IsPlacedByLayout || _autoSizeMode == LabelAutoSizeMode.None || Dock == DockStyle.Fill)
            {
                return;
            }
            _adjusting = true;
            try
            {
                var image = DisplayImage;
                int imageWidth = image != null && _imageAlignToText != ImageAlignToText.None ? image.Width + ImageTextGap : 0;
                int imageHeight = image?.Height ?? 0;
                if (_autoSizeMode == LabelAutoSizeMode.Vertical)
                {
                    int width = Math.Max(1, ClientSize.Width - Padding.Horizontal - imageWidth);
                    var size = TextRenderer.MeasureText(DisplayText, Font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                    Height = Math.Max(size.Height, imageHeight) + Padding.Vertical + 4;
                }
                else if (Dock == DockStyle.None || Dock == DockStyle.Left || Dock == DockStyle.Right)
                {
                    var size = TextRenderer.MeasureText(DisplayText, Font, Size.Empty, TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                    Size = new Size(size.Width + imageWidth + Padding.Horizontal, Math.Max(size.Height, imageHeight) + Padding.Vertical);
                }
            }
            finally
            {
                _adjusting = false;
            }
        }
    }
}
