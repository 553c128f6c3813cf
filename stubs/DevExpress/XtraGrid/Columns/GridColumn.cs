// Stand-in for the DevExpress UI library: DevExpress.XtraGrid.Columns (GridColumn and its options).
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool AllowFocus { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool ShowCaption { get; set; } = true;

        public DefaultBoolean ImmediateUpdateRowPosition { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>A grid column: shows the FieldName property of each row under Caption; ColumnEdit picks a cell editor.</summary>
    public class GridColumn : Component
    {
        private string _caption = string.Empty;
        private string _fieldName = string.Empty;
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;
        private RepositoryItem _columnEdit;

        public GridColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceCell.Changed += (sender, e) => Changed();
            // Header appearance is kept, but no shown code applies it. Its changes also refresh
            // nothing, whereas DevExpress paints a column's header with it.
            AppearanceHeader = new AppearanceObject();
        }

        public string Name { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; Changed(); }
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? string.Empty; Changed(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value && _visibleIndex < 0)
                {
                    _visibleIndex = View?.Columns.Count ?? 0;
                }
                Changed();
            }
        }

        /// <summary>Display order; a negative index hides the column.</summary>
        public int VisibleIndex
        {
            get { return _visible ? _visibleIndex : -1; }
            set { _visibleIndex = value; _visible = value >= 0; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return _columnEdit; }
            set
            {
                if (_columnEdit != null)
                {
                    _columnEdit.PropertiesChanged -= OnColumnEditChanged;
                }
                _columnEdit = value;
                if (_columnEdit != null)
                {
                    _columnEdit.PropertiesChanged += OnColumnEditChanged;
                }
                Changed();
            }
        }

        public UnboundColumnType UnboundType { get; set; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public AppearanceObject AppearanceCell { get; }

        public AppearanceObject AppearanceHeader { get; }

        [Browsable(false)]
        public ColumnView View { get; internal set; }

        private void OnColumnEditChanged(object sender, System.EventArgs e)
        {
            Changed();
        }

        private void Changed()
        {
            View?.OnColumnsChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView _view;

        internal GridColumnCollection(ColumnView view)
        {
            _view = view;
        }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (var column in this)
                {
                    if (column.FieldName == fieldName || column.Name == fieldName)
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                Add(column);
            }
        }

        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Caption = fieldName, Name = "col" + fieldName };
            Add(column);
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.OnColumnsChanged();
        }
    }
}
