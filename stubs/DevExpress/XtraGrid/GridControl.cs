// Stand-in for the DevExpress UI library: DevExpress.XtraGrid.GridControl, a WinForms control hosting a
// DataGridView bound (through a BindingSource) to DataSource, showing the MainView's visible GridColumns.
// A column whose ColumnEdit is a RepositoryItemHyperLinkEdit shows link cells; clicking one focuses its
// row and raises the editor's OpenLink event.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var view in views)
            {
                Add(view);
            }
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView _grid;
        private readonly BindingSource _binding;
        private object _dataSource;
        private BaseView _mainView;
        private int _initCount;
        private bool _syncing;

        public GridControl()
        {
            _binding = new BindingSource();
            // The hosted grid is always read-only and single-select, so cells never open an editor
            // here. A DevExpress GridView's cells are editable by default.
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                ReadOnly = true,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.FixedSingle,
                RowHeadersVisible = false
            };
            _grid.CellClick += OnCellClick;
            _grid.CellFormatting += OnCellFormatting;
            _grid.CurrentCellChanged += OnCurrentCellChanged;
            _binding.ListChanged += (sender, e) => OnDataChanged();
            Controls.Add(_grid);
            Size = new Size(400, 200);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>The view whose columns are shown.</summary>
        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null && value.GridControl != this)
                {
                    value.GridControl = this;
                }
                SyncColumns();
            }
        }

        public BaseView DefaultView => _mainView;

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>A list, BindingList, DataTable (or anything a BindingSource accepts).</summary>
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _binding.DataSource = value;
                if (_grid.DataSource == null)
                {
                    _grid.DataSource = _binding;
                }
                SyncColumns();
                OnDataChanged();
            }
        }

        public string DataMember
        {
            get { return _binding.DataMember; }
            set { _binding.DataMember = value; }
        }

        /// <summary>The hosted WinForms DataGridView.</summary>
        [Browsable(false)]
        public DataGridView Grid => _grid;

        internal int RowCountCore => _dataSource == null ? 0 : _binding.Count;

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
            {
                SyncColumns();
            }
        }

        /// <summary>Re-reads the data source (values, row count) and redraws.</summary>
        public void RefreshDataSource()
        {
            if (_dataSource != null)
            {
                _binding.ResetBindings(false);
            }
            _grid.Invalidate();
            OnDataChanged();
        }

        internal object GetRowCore(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCountCore ? _binding[rowHandle] : null;
        }

        internal object GetCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRowCore(rowHandle);
            if (row == null || string.IsNullOrEmpty(column.FieldName))
            {
                return null;
            }
            var property = TypeDescriptor.GetProperties(row).Find(column.FieldName, true);
            return property?.GetValue(row);
        }

        internal void ShowFocusedRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= _grid.Rows.Count)
            {
                return;
            }
            var cell = _grid.Rows[rowHandle].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            if (cell != null && _grid.CurrentCell != cell)
            {
                try
                {
                    _syncing = true;
                    _grid.CurrentCell = cell;
                }
                catch (InvalidOperationException)
                {
                }
                finally
                {
                    _syncing = false;
                }
            }
        }

        /// <summary>Rebuilds the DataGridView columns from the main view's visible columns.</summary>
        internal void SyncColumns()
        {
            if (_initCount > 0 || !(_mainView is ColumnView view))
            {
                return;
            }
            _grid.Columns.Clear();
            foreach (var column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                var link = column.ColumnEdit as RepositoryItemHyperLinkEdit;
                // Only a hyperlink editor changes how a column looks here. Any other ColumnEdit
                // leaves a plain text column, while DevExpress shows each cell with its repository
                // item's editor.
                DataGridViewColumn gridColumn = link != null ? new DataGridViewLinkColumn() : new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name ?? column.FieldName;
                gridColumn.DataPropertyName = column.FieldName;
                gridColumn.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : string.Empty;
                gridColumn.FillWeight = Math.Max(1, column.Width);
                gridColumn.MinimumWidth = 5;
                // Clicking a header never sorts in this stub, while a DevExpress grid sorts by a
                // column when its header is clicked.
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColumn.Tag = column;
                // Only the horizontal text alignment of a column's cell appearance reaches the
                // grid. Its fonts and colors are dropped, which DevExpress would paint.
                if (column.AppearanceCell.Options.UseTextOptions)
                {
                    gridColumn.DefaultCellStyle.Alignment = ToCellAlignment(column.AppearanceCell.TextOptions);
                }
                // Mono's DataGridViewLinkColumn needs its grid before the link settings are set.
                _grid.Columns.Add(gridColumn);
                if (gridColumn is DataGridViewLinkColumn linkColumn)
                {
                    linkColumn.LinkColor = link.LinkColor;
                    linkColumn.ActiveLinkColor = link.LinkColor;
                    linkColumn.VisitedLinkColor = link.LinkColor;
                    linkColumn.TrackVisitedState = false;
                    linkColumn.LinkBehavior = LinkBehavior.HoverUnderline;
                    if (string.IsNullOrEmpty(column.FieldName))
                    {
                        linkColumn.UseColumnTextForLinkValue = true;
                        linkColumn.Text = link.GetDisplayText(null);
                    }
                }
            }
            ApplyViewOptions();
        }

        private void ApplyViewOptions()
        {
            if (!(_mainView is GridView view))
            {
                return;
            }
            // Only the indicator, the column headers and the focused-row colors carry over. No
            // group panel is shown here, although a DevExpress GridView shows one by default.
            _grid.RowHeadersVisible = view.OptionsView.ShowIndicator;
            _grid.ColumnHeadersVisible = view.OptionsView.ShowColumnHeaders;
            var focused = view.Appearance.FocusedRow;
            var highlight = focused.Options.UseBackColor ? focused.BackColor : CommonSkins.GetSkin(LookAndFeel).Colors["Highlight"];
            _grid.DefaultCellStyle.SelectionBackColor = highlight.IsEmpty || highlight.A == 0 ? SystemColors.Highlight : highlight;
            _grid.DefaultCellStyle.SelectionForeColor = focused.Options.UseForeColor ? focused.ForeColor : SystemColors.HighlightText;
        }

        private static DataGridViewContentAlignment ToCellAlignment(TextOptions options)
        {
            return options.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                : options.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }

        private void OnDataChanged()
        {
            _mainView?.OnDataChanged();
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (!_syncing && _grid.CurrentCell != null && _mainView is GridView view)
            {
                view.SetFocusedRowFromGrid(_grid.CurrentCell.RowIndex);
            }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && _grid.Columns[e.ColumnIndex].Tag is GridColumn column && column.ColumnEdit is RepositoryItemHyperLinkEdit link)
            {
                e.Value = link.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
        }

        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(_mainView is GridView view))
            {
                return;
            }
            view.SetFocusedRowFromGrid(e.RowIndex);
            if (_grid.Columns[e.ColumnIndex].Tag is GridColumn column && column.ColumnEdit is RepositoryItemHyperLinkEdit)
            {
                view.PerformLinkClick(e.RowIndex, column);
            }
        }
    }
}
