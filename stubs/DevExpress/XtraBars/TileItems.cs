// Stand-in for the tile item parts of the DevExpress UI library (TileItemElement, TileItemFrame and their enums):
// the content a WindowsUIView tile shows. Changes are reported to the owning tile so it repaints.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum TileItemSize
    {
        Default,
        Small,
        Medium,
        Wide,
        Large
    }

    public enum TileItemContentAlignment
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
        Manual
    }

    public enum TileItemContentAnimationType
    {
        Default,
        Fade,
        SegmentedFade,
        RandomSegmentedFade,
        ScrollTop,
        ScrollLeft,
        ScrollRight,
        ScrollDown,
        Push
    }

    public enum TileItemImageScaleMode
    {
        Default,
        NoScale,
        Stretch,
        ZoomInside,
        ZoomOutside,
        Squeeze
    }

    public class TileItemElementImageOptions
    {
        private Image _image;
        private TileItemContentAlignment _imageAlignment;

        internal event EventHandler Changed;

        public Image Image
        {
            get { return _image; }
            set { _image = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public TileItemContentAlignment ImageAlignment
        {
            get { return _imageAlignment; }
            set { _imageAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class TileItemElement
    {
        private string _text;
        private TileItemContentAlignment _textAlignment;

        public TileItemElement()
        {
            ImageOptions.Changed += (s, e) => OnChanged();
        }

        internal event EventHandler Changed;

        public DefaultBoolean AnimateTransition { get; set; }

        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();

        public Image Image
        {
            get { return ImageOptions.Image; }
            set { ImageOptions.Image = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; OnChanged(); }
        }

        public TileItemContentAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; OnChanged(); }
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A list that reports additions, removals and changes of its items through Changed.
    /// </summary>
    public class TileItemElementCollection : Collection<TileItemElement>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, TileItemElement item)
        {
            base.InsertItem(index, item);
            item.Changed += OnItemChanged;
            OnItemChanged(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= OnItemChanged;
            base.RemoveItem(index);
            OnItemChanged(this, EventArgs.Empty);
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TileItemFrame
    {
        public TileItemFrame()
        {
            Elements.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }

        internal event EventHandler Changed;

        public bool AnimateBackgroundImage { get; set; }

        public bool AnimateImage { get; set; }

        public bool AnimateText { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();
    }

    public class TileItemFrameCollection : Collection<TileItemFrame>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, TileItemFrame item)
        {
            base.InsertItem(index, item);
            item.Changed += OnItemChanged;
            OnItemChanged(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= OnItemChanged;
            base.RemoveItem(index);
            OnItemChanged(this, EventArgs.Empty);
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
