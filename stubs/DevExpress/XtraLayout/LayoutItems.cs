// Stand-in for the DevExpress UI library: DevExpress.XtraLayout layout items (BaseLayoutItem,
// LayoutControlItem, EmptySpaceItem, LayoutControlGroup, TabbedControlGroup). Items keep the designer's
// Location/Size (relative to their group's content area); LayoutControl turns them into control bounds.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Items keep their designer Location and Size, and setters such as Text, Location, Size and
    /// Visibility call Changed, which follows Parent links up to the root group's LayoutControl and
    /// requests a layout. Adding an item to a LayoutItemCollection sets its Parent and relayouts,
    /// and removing one hides it and clears Parent. Arranging flows downward: a group takes off its
    /// border, caption and padding and hands the rest to LayoutEngine, a tabbed group measures a
    /// header for each visible page and arranges only the selected page, and a control item
    /// reserves its caption width and then places its control. Paint reuses those last bounds.
    /// </summary>
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    public enum TextLocation
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _text = string.Empty;
        private bool _textVisible = true;
        private Size _textSize;
        private Point _location;
        private Size _size = new Size(100, 24);
        private Utils.Padding _padding = new Utils.Padding(2);
        private LayoutVisibility _visibility = LayoutVisibility.Always;
        private bool _enabled = true;

        public string Name { get; set; }

        public string CustomizationFormText { get; set; }

        public bool AllowHotTrack { get; set; } = true;

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public Size MaxSize { get; set; }

        public Size MinSize { get; set; }

        public TextLocation TextLocation { get; set; }

        /// <summary>The caption; for items it is drawn left of the control when TextVisible.</summary>
        public virtual string Text
        {
            get { return _text; }
            set { _text = value ?? string.Empty; Changed(); }
        }

        public bool TextVisible
        {
            get { return _textVisible; }
            set { _textVisible = value; Changed(); }
        }

        /// <summary>Width of the caption area (0: measured from Text).</summary>
        public Size TextSize
        {
            get { return _textSize; }
            set { _textSize = value; Changed(); }
        }

        /// <summary>Position in the parent group's content area, as the designer gives it.</summary>
        public Point Location
        {
            get { return _location; }
            set { _location = value; Changed(); }
        }

        public Size Size
        {
            get { return _size; }
            set { _size = value; Changed(); }
        }

        public int Width
        {
            get { return _size.Width; }
            set { Size = new Size(value, _size.Height); }
        }

        public int Height
        {
            get { return _size.Height; }
            set { Size = new Size(_size.Width, value); }
        }

        public Utils.Padding Padding
        {
            get { return _padding; }
            set { _padding = value; Changed(); }
        }

        public Utils.Padding Spacing { get; set; }

        /// <summary>Never hides the item (and its control, or a group's whole content); Always shows it again.</summary>
        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; Changed(); }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; OnEnabledChanged(); Changed(); }
        }

        /// <summary>False when this item or a group holding it is disabled.</summary>
        public bool IsEnabledInTree => _enabled && (Parent == null || Parent.IsEnabledInTree);

        /// <summary>The group holding this item (null for a root group).</summary>
        [Browsable(false)]
        public BaseLayoutItem Parent { get; internal set; }

        /// <summary>The LayoutControl this item is shown in.</summary>
        [Browsable(false)]
        public LayoutControl Owner
        {
            get
            {
                var item = this;
                while (item.Parent != null)
                {
                    item = item.Parent;
                }
                return (item as LayoutControlGroup)?.RootOwner;
            }
        }

        /// <summary>True when Visibility lets it show at run time.</summary>
        public bool IsVisible => _visibility == LayoutVisibility.Always || _visibility == LayoutVisibility.OnlyInRuntime;

        /// <summary>The bounds given by the last layout (in LayoutControl client coordinates), empty when not shown.</summary>
        [Browsable(false)]
        public Rectangle Bounds { get; internal set; }

        internal bool IsArranged { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Changed();
        }

        internal virtual void Arrange(LayoutControl owner, Rectangle bounds)
        {
            Bounds = bounds;
            IsArranged = true;
        }

        internal virtual void HideAll()
        {
            Bounds = Rectangle.Empty;
            IsArranged = false;
        }

        internal virtual void Paint(LayoutControl owner, Graphics graphics)
        {
        }

        /// <summary>Enables or disables the controls of this item and of the items it holds.</summary>
        internal virtual void OnEnabledChanged()
        {
        }

        protected void Changed()
        {
            Owner?.RequestLayout();
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        internal const int TextToControlDistance = 5;
        private Control _control;

        public LayoutControlItem()
        {
        }

        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            Control = control;
            layoutControl?.Root?.Items.Add(this);
        }

        /// <summary>The control placed in this item.</summary>
        public Control Control
        {
            get { return _control; }
            set
            {
                if (_control is LabelControl oldLabel)
                {
                    oldLabel.IsPlacedByLayout = false;
                }
                if (_control is LinkLabel oldLink)
                {
                    oldLink.TextChanged -= OnLinkTextChanged;
                }
                _control = value;
                if (_control is LabelControl label)
                {
                    label.IsPlacedByLayout = true;
                }
                if (_control is LinkLabel link)
                {
                    link.TextChanged += OnLinkTextChanged;
                }
                Changed();
            }
        }

        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleCenter;

        public VertAlignment ContentVertAlignment { get; set; }

        public HorzAlignment ContentHorzAlignment { get; set; }

        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        internal Rectangle TextBounds { get; private set; }

        internal int GetTextWidth(Font font)
        {
            if (!TextVisible)
            {
                return 0;
            }
            if (TextSize.Width > 0)
            {
                return TextSize.Width;
            }
            return Text.Length == 0 ? 0 : TextRenderer.MeasureText(Text, font).Width;
        }

        internal override void Arrange(LayoutControl owner, Rectangle bounds)
        {
            base.Arrange(owner, bounds);
            var content = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top, Math.Max(0, bounds.Width - Padding.Width), Math.Max(0, bounds.Height - Padding.Height));
            int textWidth = GetTextWidth(AppearanceItemCaption.Options.UseFont ? AppearanceItemCaption.Font : owner.Font);
            if (textWidth > 0)
            {
                TextBounds = new Rectangle(content.X, content.Y, textWidth, content.Height);
                int used = Math.Min(content.Width, textWidth + TextToControlDistance);
                content = new Rectangle(content.X + used, content.Y, content.Width - used, content.Height);
            }
            else
            {
                TextBounds = Rectangle.Empty;
            }
            if (_control != null)
            {
                if (_control.Parent != owner && _control.Parent == null)
                {
                    owner.Controls.Add(_control);
                }
                _control.Bounds = _control is LinkLabel link ? FitLink(link, content) : content;
                _control.Visible = true;
            }
        }

        /// <summary>
        /// WinForms under Mono draws no text in a LinkLabel larger than its text unless the text is
        /// aligned top left, so a link gets the size of its text, placed in the item as its TextAlign says.
        /// </summary>
        private static Rectangle FitLink(LinkLabel link, Rectangle content)
        {
            var size = new Size(Math.Min(content.Width, link.PreferredSize.Width), Math.Min(content.Height, link.PreferredSize.Height));
            var align = link.TextAlign;
            var x = (align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? content.Right - size.Width
                : (align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? content.X + (content.Width - size.Width) / 2
                : content.X;
            var y = (align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? content.Bottom - size.Height
                : (align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0 ? content.Y + (content.Height - size.Height) / 2
                : content.Y;
            return new Rectangle(new Point(x, y), size);
        }

        private void OnLinkTextChanged(object sender, EventArgs e)
        {
            Changed();
        }

        internal override void OnEnabledChanged()
        {
            if (_control != null)
            {
                _control.Enabled = IsEnabledInTree;
            }
        }

        internal override void HideAll()
        {
            base.HideAll();
            TextBounds = Rectangle.Empty;
            if (_control != null)
            {
                _control.Visible = false;
            }
        }

        internal override void Paint(LayoutControl owner, Graphics graphics)
        {
            if (!IsArranged || TextBounds.IsEmpty || Text.Length == 0)
            {
                return;
            }
            var font = AppearanceItemCaption.Options.UseFont ? AppearanceItemCaption.Font : owner.Font;
            var color = !IsEnabledInTree ? SystemColors.GrayText : AppearanceItemCaption.Options.UseForeColor ? AppearanceItemCaption.ForeColor : owner.ForeColor;
            TextRenderer.DrawText(graphics, Text, font, TextBounds, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }

    /// <summary>An item that only takes space.</summary>
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        private readonly BaseLayoutItem _owner;

        internal LayoutItemCollection(BaseLayoutItem owner)
        {
            _owner = owner;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = _owner;
            _owner.Owner?.RequestLayout();
        }

        protected override void SetItem(int index, BaseLayoutItem item)
        {
            this[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = _owner;
            _owner.Owner?.RequestLayout();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.HideAll();
            item.Parent = null;
            _owner.Owner?.RequestLayout();
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        internal const int BorderWidth = 2;
        private bool _groupBordersVisible = true;

        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection(this);
            Padding = new Utils.Padding(5);
            AppearanceGroup = new AppearanceObject();
        }

        public LayoutItemCollection Items { get; }

        public bool GroupBordersVisible
        {
            get { return _groupBordersVisible; }
            set { _groupBordersVisible = value; Changed(); }
        }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

        public GroupStyle GroupStyle { get; set; }

        public AppearanceObject AppearanceGroup { get; }

        public int CaptionImageIndex { get; set; } = -1;

        /// <summary>The LayoutControl when this group is its Root.</summary>
        internal LayoutControl RootOwner { get; set; }

        /// <summary>True when shown as a page of a TabbedControlGroup (the tab draws its caption).</summary>
        internal bool IsTabPage => Parent is TabbedControlGroup;

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            int bottom = 0;
            foreach (var existing in Items)
            {
                bottom = Math.Max(bottom, existing.Location.Y + existing.Size.Height);
            }
            item.Location = new Point(0, bottom);
            item.Size = new Size(Size.Width, Math.Max(24, control?.Height + 4 ?? 24));
            Items.Add(item);
            return item;
        }

        internal int GetCaptionHeight(Font font)
        {
            return _groupBordersVisible && TextVisible && !IsTabPage ? font.Height + 8 : 0;
        }

        internal override void Arrange(LayoutControl owner, Rectangle bounds)
        {
            base.Arrange(owner, bounds);
            int border = _groupBordersVisible && !IsTabPage ? BorderWidth : 0;
            int caption = GetCaptionHeight(owner.Font);
            var padding = IsTabPage ? new Utils.Padding(0) : Padding;
            var content = new Rectangle(
                bounds.X + border + padding.Left,
                bounds.Y + Math.Max(border, caption) + padding.Top,
                Math.Max(0, bounds.Width - 2 * border - padding.Width),
                Math.Max(0, bounds.Height - Math.Max(border, caption) - border - padding.Height));
            LayoutEngine.ArrangeItems(owner, Items, content);
        }

        internal override void HideAll()
        {
            base.HideAll();
            foreach (var item in Items)
            {
                item.HideAll();
            }
        }

        internal override void OnEnabledChanged()
        {
            foreach (var item in Items)
            {
                item.OnEnabledChanged();
            }
        }

        internal override void Paint(LayoutControl owner, Graphics graphics)
        {
            if (!IsArranged)
            {
                return;
            }
            if (_groupBordersVisible && !IsTabPage)
            {
                var bounds = Bounds;
                using (var pen = new Pen(SystemColors.ControlDark))
                {
                    graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                    int caption = GetCaptionHeight(owner.Font);
                    if (caption > 0)
                    {
                        var captionBounds = new Rectangle(bounds.X + 1, bounds.Y + 1, bounds.Width - 2, caption - 1);
                        using (var brush = new SolidBrush(ControlPaint.Light(SystemColors.Control)))
                        {
                            graphics.FillRectangle(brush, captionBounds);
                        }
                        graphics.DrawLine(pen, bounds.X, bounds.Y + caption, bounds.Right - 1, bounds.Y + caption);
                        var font = AppearanceGroup.Options.UseFont ? AppearanceGroup.Font : owner.Font;
                        TextRenderer.DrawText(graphics, Text, font, new Rectangle(captionBounds.X + 5, captionBounds.Y, captionBounds.Width - 10, captionBounds.Height),
                            Enabled ? owner.ForeColor : SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    }
                }
            }
            foreach (var item in Items)
            {
                item.Paint(owner, graphics);
            }
        }
    }

    /// <summary>Shows its TabPages (LayoutControlGroups) as tabs; a click on a tab header selects that page.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        internal const int HeaderHeight = 24;
        private LayoutControlGroup _selectedTabPage;

        public TabbedControlGroup()
        {
            TabPages = new LayoutItemCollection(this);
            Padding = new Utils.Padding(2);
        }

        public event EventHandler SelectedPageChanged;

        public LayoutItemCollection TabPages { get; }

        public LayoutControlGroup SelectedTabPage
        {
            get
            {
                if (_selectedTabPage != null && TabPages.Contains(_selectedTabPage) && _selectedTabPage.IsVisible)
                {
                    return _selectedTabPage;
                }
                foreach (var page in TabPages)
                {
                    if (page.IsVisible && page is LayoutControlGroup group)
                    {
                        return group;
                    }
                }
                return null;
            }
            set
            {
                if (_selectedTabPage == value)
                {
                    return;
                }
                _selectedTabPage = value;
                Changed();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] as LayoutControlGroup : null; }
        }

        /// <summary>The header rectangle of each shown page, from the last layout.</summary>
        internal System.Collections.Generic.Dictionary<BaseLayoutItem, Rectangle> HeaderBounds { get; } = new System.Collections.Generic.Dictionary<BaseLayoutItem, Rectangle>();

        internal override void Arrange(LayoutControl owner, Rectangle bounds)
        {
            base.Arrange(owner, bounds);
            HeaderBounds.Clear();
            int x = bounds.X + 2;
            foreach (var page in TabPages)
            {
                if (!page.IsVisible)
                {
                    continue;
                }
                int width = TextRenderer.MeasureText(page.Text.Length == 0 ? " " : page.Text, owner.Font).Width + 16;
                HeaderBounds[page] = new Rectangle(x, bounds.Y, width, HeaderHeight);
                x += width;
            }
            var pageBounds = new Rectangle(
                bounds.X + 1 + Padding.Left,
                bounds.Y + HeaderHeight + Padding.Top,
                Math.Max(0, bounds.Width - 2 - Padding.Width),
                Math.Max(0, bounds.Height - HeaderHeight - 1 - Padding.Height));
            var selected = SelectedTabPage;
            foreach (var page in TabPages)
            {
                if (page == selected)
                {
                    page.Arrange(owner, pageBounds);
                }
                else
                {
                    page.HideAll();
                }
            }
        }

        internal override void OnEnabledChanged()
        {
            foreach (var page in TabPages)
            {
                page.OnEnabledChanged();
            }
        }

        internal override void HideAll()
        {
            base.HideAll();
            HeaderBounds.Clear();
            foreach (var page in TabPages)
            {
                page.HideAll();
            }
        }

        internal bool HandleClick(Point point)
        {
            foreach (var pair in HeaderBounds)
            {
                if (pair.Value.Contains(point))
                {
                    SelectedTabPage = pair.Key as LayoutControlGroup;
                    return true;
                }
            }
            return false;
        }

        internal override void Paint(LayoutControl owner, Graphics graphics)
        {
            if (!IsArranged)
            {
                return;
            }
            var bounds = Bounds;
            var selected = SelectedTabPage;
            using (var pen = new Pen(SystemColors.ControlDark))
            {
                graphics.DrawRectangle(pen, bounds.X, bounds.Y + HeaderHeight - 1, bounds.Width - 1, bounds.Height - HeaderHeight);
                foreach (var pair in HeaderBounds)
                {
                    var header = pair.Value;
                    bool isSelected = pair.Key == selected;
                    var headerRect = isSelected ? header : new Rectangle(header.X, header.Y + 2, header.Width, header.Height - 3);
                    using (var brush = new SolidBrush(isSelected ? owner.BackColor : SystemColors.ControlLight))
                    {
                        graphics.FillRectangle(brush, headerRect);
                    }
                    graphics.DrawRectangle(pen, headerRect.X, headerRect.Y, headerRect.Width - 1, headerRect.Height - 1);
                    if (isSelected)
                    {
                        using (var background = new Pen(owner.BackColor))
                        {
                            graphics.DrawLine(background, headerRect.X + 1, headerRect.Bottom - 1, headerRect.Right - 2, headerRect.Bottom - 1);
                        }
                    }
                    TextRenderer.DrawText(graphics, pair.Key.Text, owner.Font, headerRect, Enabled ? owner.ForeColor : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                }
            }
            selected?.Paint(owner, graphics);
        }
    }
}
