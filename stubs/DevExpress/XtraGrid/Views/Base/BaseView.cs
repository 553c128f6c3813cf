// Stand-in for the DevExpress UI library: DevExpress.XtraGrid.Views.Base (BaseView, ColumnView).
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;
        private int _initCount;

        public string Name { get; set; }

        /// <summary>The grid that shows this view; setting it makes this the grid's MainView when it has none.</summary>
        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                _gridControl = value;
                if (value != null && value.MainView == null)
                {
                    value.MainView = this;
                }
            }
        }

        protected bool IsLoading => _initCount > 0;

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
            {
                OnColumnsChanged();
            }
        }

        /// <summary>Re-reads the rows from the data source and redraws them.</summary>
        public virtual void RefreshData()
        {
            _gridControl?.RefreshDataSource();
        }

        internal virtual void OnColumnsChanged()
        {
            if (!IsLoading && _gridControl != null && _gridControl.MainView == this)
            {
                _gridControl.SyncColumns();
            }
        }

        internal virtual void OnDataChanged()
        {
        }
    }

    public abstract class ColumnView : BaseView
    {
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }
    }
}
