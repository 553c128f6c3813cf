// Stand-in for the DevExpress UI library: DevExpress.Utils.AppearanceObject and its option types.
// It keeps the values the designers set and raises Changed; owners apply them to their WinForms control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor = Color.Empty;
        private Color _backColor = Color.Empty;
        private Color _backColor2 = Color.Empty;
        private Color _borderColor = Color.Empty;
        private ContentAlignment _imageAlign = ContentAlignment.MiddleCenter;
        private int _imageIndex = -1;
        private object _imageList;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        public Font Font
        {
            get { return _font ?? Control.DefaultFont; }
            set { _font = value; Options.UseFont = value != null; }
        }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; Options.UseForeColor = !value.IsEmpty; }
        }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; Options.UseBackColor = !value.IsEmpty; }
        }

        public Color BackColor2
        {
            get { return _backColor2; }
            set { _backColor2 = value; OnChanged(); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Options.UseBorderColor = !value.IsEmpty; }
        }

        public ContentAlignment ImageAlign
        {
            get { return _imageAlign; }
            set { _imageAlign = value; OnChanged(); }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; OnChanged(); }
        }

        /// <summary>An image list (ImageList or the stand-in ImageCollection); images are read from it by index.</summary>
        public object ImageList
        {
            get { return _imageList; }
            set { _imageList = value; OnChanged(); }
        }

        /// <summary>The image at ImageIndex in ImageList, when ImageList is a WinForms ImageList or has an Images list.</summary>
        public Image GetImage()
        {
            if (_imageList == null || _imageIndex < 0)
            {
                return null;
            }
            if (_imageList is ImageList winFormsList)
            {
                return _imageIndex < winFormsList.Images.Count ? winFormsList.Images[_imageIndex] : null;
            }
            var imagesProperty = _imageList.GetType().GetProperty("Images");
            if (imagesProperty?.GetValue(_imageList) is System.Collections.IList images && _imageIndex < images.Count)
            {
                return images[_imageIndex] as Image;
            }
            return null;
        }

        /// <summary>Applies the used font and colours to a WinForms control.</summary>
        public void ApplyTo(Control control)
        {
            if (control == null)
            {
                return;
            }
            // Only the font, fore colour and back colour reach the control, each only when its Use
            // option is on. Border colour, BackColor2, text options and images are kept but never
            // applied, whereas DevExpress controls paint with them.
            if (Options.UseFont && _font != null)
            {
                control.Font = _font;
            }
            if (Options.UseForeColor && !_foreColor.IsEmpty)
            {
                control.ForeColor = _foreColor;
            }
            if (Options.UseBackColor && !_backColor.IsEmpty)
            {
                control.BackColor = _backColor;
            }
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject _owner;
        private bool _useFont;
        private bool _useForeColor;
        private bool _useBackColor;
        private bool _useBorderColor;
        private bool _useTextOptions;
        private bool _useImage;

        internal AppearanceOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public bool UseFont { get { return _useFont; } set { _useFont = value; _owner.OnChanged(); } }

        public bool UseForeColor { get { return _useForeColor; } set { _useForeColor = value; _owner.OnChanged(); } }

        public bool UseBackColor { get { return _useBackColor; } set { _useBackColor = value; _owner.OnChanged(); } }

        public bool UseBorderColor { get { return _useBorderColor; } set { _useBorderColor = value; _owner.OnChanged(); } }

        public bool UseTextOptions { get { return _useTextOptions; } set { _useTextOptions = value; _owner.OnChanged(); } }

        public bool UseImage { get { return _useImage; } set { _useImage = value; _owner.OnChanged(); } }
    }

    public class TextOptions
    {
        private readonly AppearanceObject _owner;
        private HorzAlignment _hAlignment;
        private VertAlignment _vAlignment;
        private WordWrap _wordWrap;

        internal TextOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public HorzAlignment HAlignment { get { return _hAlignment; } set { _hAlignment = value; _owner.OnChanged(); } }

        public VertAlignment VAlignment { get { return _vAlignment; } set { _vAlignment = value; _owner.OnChanged(); } }

        public WordWrap WordWrap { get { return _wordWrap; } set { _wordWrap = value; _owner.OnChanged(); } }

        /// <summary>The alignment as a WinForms ContentAlignment (Default counts as near/top).</summary>
        public ContentAlignment ToContentAlignment()
        {
            int column = _hAlignment == HorzAlignment.Center ? 1 : _hAlignment == HorzAlignment.Far ? 2 : 0;
            int row = _vAlignment == VertAlignment.Center ? 1 : _vAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + column));
        }
    }
}
