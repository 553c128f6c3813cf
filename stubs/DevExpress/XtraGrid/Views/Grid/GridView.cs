// Stand-in for the DevExpress UI library: DevExpress.XtraGrid.Views.Grid.GridView, the row/column view of a
// GridControl (focused row, rows of the bound list, options the designers set).
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject SelectedRow { get; } = new AppearanceObject();

        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();

        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;

        public bool EnableFooterMenu { get; set; } = true;

        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;

        public bool ShowColumnHeaders { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }
    }

    public class GridView : ColumnView
    {
        /// <summary>The handle of "no row" (as GridControl.InvalidRowHandle).</summary>
        public const int InvalidRowHandle = GridControl.InvalidRowHandle;

        private int _focusedRowHandle = InvalidRowHandle;
        private int _lastRowCount;

        public GridView()
        {
        }

        public GridView(GridControl gridControl)
        {
            GridControl = gridControl;
        }

        /// <summary>Raised when the number of rows changes (after binding, refresh or list changes).</summary>
        public event EventHandler RowCountChanged;

        public event EventHandler FocusedRowChanged;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        /// <summary>Number of rows of the bound list.</summary>
        public int RowCount => GridControl?.RowCountCore ?? 0;

        /// <summary>The focused row (0-based index in the bound list), InvalidRowHandle when there is none.</summary>
        public int FocusedRowHandle
        {
            get { return _focusedRowHandle >= 0 && _focusedRowHandle < RowCount ? _focusedRowHandle : InvalidRowHandle; }
            set
            {
                int handle = value >= 0 && value < RowCount ? value : InvalidRowHandle;
                if (handle == _focusedRowHandle)
                {
                    return;
                }
                _focusedRowHandle = handle;
                GridControl?.ShowFocusedRow(handle);
                FocusedRowChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The list object of the row, or null for an invalid handle.</summary>
        public object GetRow(int rowHandle)
        {
            return GridControl?.GetRowCore(rowHandle);
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public GridColumn FocusedColumn { get; set; }

        /// <summary>
        /// What a click on a hyperlink cell does: focuses the row, then raises the column's
        /// RepositoryItemHyperLinkEdit.OpenLink with the cell's display text. Returns false when the column has no hyperlink editor.
        /// </summary>
        public bool PerformLinkClick(int rowHandle, GridColumn column)
        {
            if (!(column?.ColumnEdit is RepositoryItemHyperLinkEdit link) || rowHandle < 0 || rowHandle >= RowCount)
            {
                return false;
            }
            FocusedRowHandle = rowHandle;
            FocusedColumn = column;
            object value = GridControl.GetCellValue(rowHandle, column);
            link.RaiseOpenLink(link, link.GetDisplayText(value));
            return true;
        }

        internal override void OnDataChanged()
        {
            int count = RowCount;
            if (count > 0 && _focusedRowHandle == InvalidRowHandle)
            {
                _focusedRowHandle = 0;
            }
            else if (_focusedRowHandle >= count)
            {
                _focusedRowHandle = count - 1 >= 0 ? count - 1 : InvalidRowHandle;
            }
            if (count != _lastRowCount)
            {
                _lastRowCount = count;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void SetFocusedRowFromGrid(int rowHandle)
        {
            if (rowHandle != _focusedRowHandle && rowHandle >= 0 && rowHandle < RowCount)
            {
                _focusedRowHandle = rowHandle;
                FocusedRowChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
