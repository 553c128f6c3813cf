// Stand-in for the DevExpress UI library: DevExpress.XtraLayout.LayoutControl, a WinForms control that places
// the controls of its layout items (Root group and nested groups/tabs) and draws item captions, group
// borders and tab headers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Lays out and paints a tree of layout items inside a WinForms control. Setting Root hides and
    /// detaches the old root, then requests a layout. RequestLayout runs ArrangeItems only while no
    /// BeginInit or BeginUpdate is open, and the last matching EndInit or EndUpdate catches up.
    /// ArrangeItems makes the root fill the client area, or hides it all when the root is not
    /// visible, then invalidates so OnPaint can draw the root. A left click goes through the tabbed
    /// groups depth first and stops at the first header that takes it. LayoutEngine fits the
    /// designer positions into a group's content area.
    /// </summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Control, ISupportInitialize
    {
        private LayoutControlGroup _root;
        private int _initCount;
        private int _updateCount;
        private bool _arranging;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            Size = new Size(180, 120);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>The root group; it fills the control's client area.</summary>
        public LayoutControlGroup Root
        {
            get { return _root; }
            set
            {
                if (_root != null)
                {
                    _root.RootOwner = null;
                    _root.HideAll();
                }
                _root = value;
                if (_root != null)
                {
                    _root.RootOwner = this;
                }
                RequestLayout();
            }
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
            {
                RequestLayout();
            }
        }

        public void BeginUpdate()
        {
            _updateCount++;
        }

        public void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0)
            {
                RequestLayout();
            }
        }

        /// <summary>Places every item now (called on resize and when an item changes).</summary>
        public void ArrangeItems()
        {
            if (_root == null || _arranging)
            {
                return;
            }
            _arranging = true;
            try
            {
                if (_root.IsVisible)
                {
                    _root.Arrange(this, ClientRectangle);
                }
                else
                {
                    _root.HideAll();
                }
            }
            finally
            {
                _arranging = false;
            }
            Invalidate();
        }

        internal void RequestLayout()
        {
            if (_initCount == 0 && _updateCount == 0)
            {
                ArrangeItems();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_initCount == 0)
            {
                ArrangeItems();
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RequestLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            _root?.Paint(this, e.Graphics);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (_root != null && e.Button == MouseButtons.Left)
            {
                foreach (var tabbed in FindTabbedGroups(_root))
                {
                    if (tabbed.IsArranged && tabbed.HandleClick(e.Location))
                    {
                        break;
                    }
                }
            }
        }

        private static IEnumerable<TabbedControlGroup> FindTabbedGroups(BaseLayoutItem item)
        {
            if (item is TabbedControlGroup tabbed)
            {
                yield return tabbed;
                foreach (var page in tabbed.TabPages)
                {
                    foreach (var inner in FindTabbedGroups(page))
                    {
                        yield return inner;
                    }
                }
            }
            else if (item is LayoutControlGroup group)
            {
                foreach (var child in group.Items)
                {
                    foreach (var inner in FindTabbedGroups(child))
                    {
                        yield return inner;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Turns the designer positions of a group's items into bounds inside the group's content area:
    /// rows taken only by hidden items are removed (items below move up), items touching the right edge
    /// of the design area take the extra width, and items touching its bottom take the extra height
    /// (only the EmptySpaceItems among them when there are any).
    /// </summary>
    internal static class LayoutEngine
    {
        public static void ArrangeItems(LayoutControl owner, IList<BaseLayoutItem> items, Rectangle content)
        {
            int designWidth = 0;
            int designHeight = 0;
            foreach (var item in items)
            {
                designWidth = Math.Max(designWidth, item.Location.X + item.Size.Width);
                designHeight = Math.Max(designHeight, item.Location.Y + item.Size.Height);
            }
            var shown = new bool[designHeight + 1];
            var hidden = new bool[designHeight + 1];
            foreach (var item in items)
            {
                var rows = item.IsVisible ? shown : hidden;
                for (int y = Math.Max(0, item.Location.Y); y < item.Location.Y + item.Size.Height && y < designHeight; y++)
                {
                    rows[y] = true;
                }
            }
            // removedAbove[y] = number of removed rows above y
            var removedAbove = new int[designHeight + 1];
            for (int y = 0; y < designHeight; y++)
            {
                removedAbove[y + 1] = removedAbove[y] + (hidden[y] && !shown[y] ? 1 : 0);
            }
            int usedHeight = designHeight - removedAbove[designHeight];
            int extraWidth = content.Width - designWidth;
            int extraHeight = content.Height - usedHeight;

            bool emptyAtBottom = false;
            foreach (var item in items)
            {
                if (item.IsVisible && item is EmptySpaceItem && Bottom(item, removedAbove, designHeight) >= usedHeight)
                {
                    emptyAtBottom = true;
                }
            }

            foreach (var item in items)
            {
                if (!item.IsVisible)
                {
                    item.HideAll();
                    continue;
                }
                int left = item.Location.X;
                int right = left + item.Size.Width;
                int top = Clamp(item.Location.Y, designHeight) - removedAbove[Clamp(item.Location.Y, designHeight)];
                int bottom = Bottom(item, removedAbove, designHeight);
                if (right >= designWidth)
                {
                    right += extraWidth;
                    if (item.MaxSize.Width > 0)
                    {
                        right = Math.Min(right, left + Math.Max(item.MaxSize.Width, item.Size.Width));
                    }
                }
                if (bottom >= usedHeight && (!emptyAtBottom || item is EmptySpaceItem))
                {
                    bottom += extraHeight;
                    if (item.MaxSize.Height > 0)
                    {
                        bottom = Math.Min(bottom, top + Math.Max(item.MaxSize.Height, item.Size.Height));
                    }
                }
                var bounds = new Rectangle(content.X + left, content.Y + top, Math.Max(0, right - left), Math.Max(0, bottom - top));
                item.Arrange(owner, bounds);
            }
        }

        private static int Bottom(BaseLayoutItem item, int[] removedAbove, int designHeight)
        {
            int bottom = Clamp(item.Location.Y + item.Size.Height, designHeight);
            return bottom - removedAbove[bottom];
        }

        private static int Clamp(int y, int designHeight)
        {
            return Math.Max(0, Math.Min(designHeight, y));
        }
    }
}
