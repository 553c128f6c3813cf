// Stand-in for the DevExpress UI library's document manager (DevExpress.XtraBars.Docking2010): DocumentManager joins
// a form (ContainerControl) to a view, which puts its own panel on that form; BaseView, BaseDocument, QueryControl.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>
    /// A collection with AddRange, as the designer code fills it.
    /// </summary>
    public class ItemCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    public class DocumentManager : Component, ISupportInitialize
    {
        private Control _containerControl;
        private BaseView _view;

        public DocumentManager()
        {
        }

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
        }

        public Control ContainerControl
        {
            get { return _containerControl; }
            set { _containerControl = value; AttachView(); }
        }

        public BaseView View
        {
            get { return _view; }
            set { _view = value; AttachView(); }
        }

        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();

        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void AttachView()
        {
            if (_view != null && _containerControl != null)
            {
                _view.Attach(_containerControl);
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }

        public Control Control { get; set; }
    }

    public abstract class BaseDocument : Component, ISupportInitialize
    {
        protected BaseDocument()
        {
        }

        protected BaseDocument(IContainer container)
        {
            container?.Add(this);
        }

        public string Caption { get; set; }

        public string ControlName { get; set; }

        public string ControlTypeName { get; set; }

        /// <summary>
        /// The document's control: given by AddDocument, or the first one a QueryControl handler supplied.
        /// </summary>
        public Control Control { get; internal set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public event QueryControlEventHandler QueryControl;

        public ItemCollection<BaseDocument> Documents { get; } = new ItemCollection<BaseDocument>();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal abstract void Attach(Control containerControl);

        /// <summary>
        /// The document's control; QueryControl is raised only while the document has none.
        /// </summary>
        internal Control GetControl(BaseDocument document)
        {
            if (document == null)
            {
                return null;
            }
            if (document.Control == null || document.Control.IsDisposed)
            {
                var e = new QueryControlEventArgs(document);
                QueryControl?.Invoke(this, e);
                document.Control = e.Control;
            }
            return document.Control;
        }
    }
}
