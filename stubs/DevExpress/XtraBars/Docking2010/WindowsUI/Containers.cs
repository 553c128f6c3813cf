// Stand-in for the content containers, documents and tiles of the DevExpress UI library's WindowsUIView
// (DevExpress.XtraBars.Docking2010.Views.WindowsUI): TileContainer, Page, Flyout, Document, BaseTile, Tile.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public interface IContentContainer
    {
        string Caption { get; set; }

        string Name { get; set; }
    }

    public class ContentContainerCollection : ItemCollection<IContentContainer>
    {
        public IContentContainer this[string name]
        {
            get { return this.FirstOrDefault(container => container.Name == name); }
        }
    }

    public abstract class ContentContainer : Component, IContentContainer, ISupportInitialize
    {
        protected ContentContainer(IContainer container)
        {
            container?.Add(this);
        }

        public string Caption { get; set; }

        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Document : BaseDocument
    {
        public Document()
        {
        }

        public Document(IContainer container) : base(container)
        {
        }

        public string Header { get; set; }

        public string Footer { get; set; }

        public string ActionCaption { get; set; }
    }

    public class Page : ContentContainer
    {
        public Page() : base(null)
        {
        }

        public Page(IContainer container) : base(container)
        {
        }

        public Document Document { get; set; }
    }

    public enum FlyoutStyle
    {
        Popup,
        MessageBox
    }

    public class FlyoutProperties
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceButtons { get; } = new AppearanceObject();

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();

        public FlyoutStyle Style { get; set; }
    }

    public class Flyout : ContentContainer
    {
        public Flyout() : base(null)
        {
        }

        public Flyout(IContainer container) : base(container)
        {
        }

        public Document Document { get; set; }

        public FlyoutAction Action { get; set; }

        public MessageBoxButtons FlyoutButtons { get; set; } = MessageBoxButtons.OK;

        public FlyoutProperties Properties { get; } = new FlyoutProperties();
    }

    /// <summary>
    /// The tile container settings; the view's TileContainerProperties use the same type.
    /// </summary>
    public class TileContainerProperties
    {
        public DefaultBoolean AllowDrag { get; set; }

        public DefaultBoolean AllowGroupHighlighting { get; set; }

        public DefaultBoolean AllowItemHover { get; set; }

        public DefaultBoolean AllowSelectedItem { get; set; }

        public DefaultBoolean DestroyOnRemovingChildren { get; set; }

        public DefaultBoolean ShowGroupText { get; set; }

        public DefaultBoolean ShowText { get; set; }

        public int? HeaderOffset { get; set; }

        public HorzAlignment? HorizontalContentAlignment { get; set; }

        public VertAlignment VerticalContentAlignment { get; set; }

        public int ColumnCount { get; set; }

        public int RowCount { get; set; }

        public Orientation Orientation { get; set; }
    }

    public class TileContainer : ContentContainer
    {
        public TileContainer() : base(null)
        {
        }

        public TileContainer(IContainer container) : base(container)
        {
        }

        public int ButtonInterval { get; set; }

        public string Subtitle { get; set; }

        public ItemCollection<BaseTile> Items { get; } = new ItemCollection<BaseTile>();

        public TileContainerProperties Properties { get; } = new TileContainerProperties();

        public void SetID(BaseTile tile, int id)
        {
            tile.ID = id;
        }
    }

    /// <summary>
    /// The tile settings; the view's TileProperties use the same type.
    /// </summary>
    public class TileProperties
    {
        public DefaultBoolean AllowCheck { get; set; }

        public TileItemContentAlignment? BackgroundImageAlignment { get; set; }

        public TileItemImageScaleMode? BackgroundImageScaleMode { get; set; }

        public TileItemContentAnimationType? ContentAnimation { get; set; }

        public TileItemSize? ItemSize { get; set; }

        public int RowCount { get; set; }
    }

    public abstract class BaseTile : Component, ISupportInitialize
    {
        private bool _visible = true;

        protected BaseTile(IContainer container)
        {
            container?.Add(this);
        }

        /// <summary>
        /// Raised when what the tile shows changes (content, visibility), possibly on another thread.
        /// </summary>
        internal event EventHandler Changed;

        public string Name { get; set; }

        public int ID { get; set; }

        public Document Document { get; set; }

        public IContentContainer ActivationTarget { get; set; }

        public TileProperties Properties { get; } = new TileProperties();

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; OnChanged(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Tile : BaseTile
    {
        private int _updateCount;

        public Tile() : this(null)
        {
        }

        public Tile(IContainer container) : base(container)
        {
            Elements.Changed += (s, e) => OnContentChanged();
            Frames.Changed += (s, e) => OnContentChanged();
        }

        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();

        public TileItemFrameCollection Frames { get; } = new TileItemFrameCollection();

        public void BeginUpdate()
        {
            _updateCount++;
        }

        public void EndUpdate()
        {
            _updateCount = Math.Max(0, _updateCount - 1);
            OnContentChanged();
        }

        /// <summary>
        /// What the tile shows: the elements of its first frame, or its own elements when it has no frames.
        /// </summary>
        internal TileItemElementCollection CurrentElements
        {
            get { return Frames.Count > 0 ? Frames[0].Elements : Elements; }
        }

        internal AppearanceObject CurrentAppearance
        {
            get { return Frames.Count > 0 ? Frames[0].Appearance : null; }
        }

        private void OnContentChanged()
        {
            if (_updateCount == 0)
            {
                OnChanged();
            }
        }
    }
}
