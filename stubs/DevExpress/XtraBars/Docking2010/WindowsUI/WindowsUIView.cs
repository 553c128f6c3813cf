// Stand-in for the DevExpress UI library's WindowsUIView (DevExpress.XtraBars.Docking2010.Views.WindowsUI): a view of
// tiles that opens a tile's page (its control got through QueryControl), goes back, shows flyouts and an actions bar.
// What it shows lives in WindowsUIViewHost, a panel it puts on the DocumentManager's container control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class LoadingIndicatorProperties
    {
        public string Caption { get; set; }

        public string Description { get; set; }
    }

    public class SplashScreenProperties
    {
        public string Caption { get; set; }

        public bool ShowLoadingDescription { get; set; }
    }

    /// <summary>
    /// Navigation as the back button does it.
    /// </summary>
    public class WindowsUIViewController
    {
        private readonly WindowsUIView _view;

        internal WindowsUIViewController(WindowsUIView view)
        {
            _view = view;
        }

        public bool Activate(IContentContainer container)
        {
            _view.ActivateContainer(container);
            return container != null;
        }

        /// <summary>
        /// From a page back to the tile container it was opened from; false when there is nothing to go back to.
        /// </summary>
        public bool Back()
        {
            return _view.Back();
        }
    }

    public class WindowsUIView : BaseView
    {
        private Image _backgroundImage;
        private ImageLayoutMode _backgroundImageLayoutMode;
        private WindowsUIViewHost _host;
        private IContentContainer _lastTileContainer;
        private IContentContainer _containerBeforeFlyout;

        public WindowsUIView()
        {
            Controller = new WindowsUIViewController(this);
        }

        public WindowsUIView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event ContentContainerEventHandler ContentContainerActivated;

        public event NavigationEventHandler NavigatedTo;

        public event FlyoutResultEventHandler FlyoutHidden;

        public event CustomDrawBackButtonEventHandler CustomDrawBackButton;

        #region Appearance and settings

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceActionsBar { get; } = new AppearanceObject();

        public AppearanceObject AppearanceActionsBarButton { get; } = new AppearanceObject();

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public AppearanceObject AppearanceSplashScreen { get; } = new AppearanceObject();

        public FlyoutProperties FlyoutProperties { get; } = new FlyoutProperties();

        public LoadingIndicatorProperties LoadingIndicatorProperties { get; } = new LoadingIndicatorProperties();

        public SplashScreenProperties SplashScreenProperties { get; } = new SplashScreenProperties();

        public TileContainerProperties TileContainerProperties { get; } = new TileContainerProperties();

        public TileProperties TileProperties { get; } = new TileProperties();

        public DefaultBoolean UseSplashScreen { get; set; }

        /// <summary>
        /// Drawn behind the tiles and pages.
        /// </summary>
        public Image BackgroundImage
        {
            get { return _backgroundImage; }
            set { _backgroundImage = value; _host?.UpdateBackground(); }
        }

        public ImageLayoutMode BackgroundImageLayoutMode
        {
            get { return _backgroundImageLayoutMode; }
            set { _backgroundImageLayoutMode = value; _host?.UpdateBackground(); }
        }

        #endregion

        public ContentContainerCollection ContentContainers { get; } = new ContentContainerCollection();

        /// <summary>
        /// The buttons of the actions bar that ShowNavigationAdorner shows.
        /// </summary>
        public ContentContainerActionCollection ContentContainerActions { get; } = new ContentContainerActionCollection();

        public ItemCollection<BaseTile> Tiles { get; } = new ItemCollection<BaseTile>();

        public IContentContainer ActiveContentContainer { get; private set; }

        /// <summary>
        /// The document of the active page; null on a tile container.
        /// </summary>
        public BaseDocument ActiveDocument { get; private set; }

        public WindowsUIViewController Controller { get; }

        /// <summary>
        /// The panel on the container control that shows the view (named "windowsUIViewHost").
        /// </summary>
        internal WindowsUIViewHost Host
        {
            get { return _host; }
        }

        /// <summary>
        /// Gives the control a document: the designer's document whose ControlName is the control's Name, or whose
        /// ControlTypeName ends with the control's type name (case ignored), else a new document.
        /// </summary>
        public BaseDocument AddDocument(Control control)
        {
            var document = Documents.FirstOrDefault(candidate => candidate.Control == null && Matches(candidate, control));
            if (document == null)
            {
                document = new Document { Caption = control.Text, ControlName = control.Name };
                Documents.Add(document);
            }
            document.Control = control;
            return document;
        }

        /// <summary>
        /// Shows a tile container, a page (its document's control) or a flyout, and raises ContentContainerActivated;
        /// tile containers and pages also raise NavigatedTo.
        /// </summary>
        public void ActivateContainer(IContentContainer container)
        {
            if (container == null)
            {
                return;
            }
            _host?.HideActionsBar();
            if (container is Flyout flyout)
            {
                ShowFlyout(flyout);
                return;
            }
            var source = ActiveContentContainer;
            ActiveContentContainer = container;
            if (container is TileContainer tileContainer)
            {
                _lastTileContainer = tileContainer;
                ActiveDocument = null;
                _host?.ShowTiles(tileContainer);
            }
            else
            {
                var document = (container as Page)?.Document;
                ActiveDocument = document;
                _host?.ShowPage(container, GetControl(document));
            }
            ContentContainerActivated?.Invoke(this, new ContentContainerEventArgs(container));
            NavigatedTo?.Invoke(this, new NavigationEventArgs(source, container, ActiveDocument));
        }

        internal override void Attach(Control containerControl)
        {
            if (_host != null)
            {
                return;
            }
            _host = new WindowsUIViewHost(this) { Name = "windowsUIViewHost", Dock = DockStyle.Fill };
            containerControl.Controls.Add(_host);
            // Docked last, so it fills what the form's other docked controls leave.
            _host.BringToFront();
            if (containerControl is Form form)
            {
                form.Load += (s, e) => ActivateFirstContainer();
            }
            else
            {
                _host.HandleCreated += (s, e) => ActivateFirstContainer();
            }
        }

        /// <summary>
        /// A tile's click: its ActivationTarget, else the page of its document.
        /// </summary>
        internal void ActivateTile(BaseTile tile)
        {
            var target = tile.ActivationTarget
                ?? ContentContainers.OfType<Page>().FirstOrDefault(page => page.Document != null && page.Document == tile.Document)
                ?? (tile.Document != null ? new Page { Document = tile.Document, Caption = tile.Document.Caption } : null);
            ActivateContainer(target);
        }

        internal bool Back()
        {
            var target = _lastTileContainer ?? ContentContainers.OfType<TileContainer>().FirstOrDefault();
            if (ActiveContentContainer is TileContainer || ActiveContentContainer is Flyout || target == null)
            {
                return false;
            }
            ActivateContainer(target);
            return true;
        }

        internal void CloseFlyout(Flyout flyout, DialogResult result)
        {
            _host?.HideFlyout();
            ActiveContentContainer = _containerBeforeFlyout;
            FlyoutHidden?.Invoke(this, new FlyoutResultEventArgs(flyout, result));
        }

        internal void RaiseCustomDrawBackButton(CustomDrawBackButtonEventArgs e)
        {
            CustomDrawBackButton?.Invoke(this, e);
        }

        /// <summary>
        /// Shows the actions bar with ContentContainerActions (the settings button calls it through reflection).
        /// </summary>
        private void ShowNavigationAdorner()
        {
            _host?.ShowActionsBar(ContentContainerActions.ToList());
        }

        private void ShowFlyout(Flyout flyout)
        {
            if (!(ActiveContentContainer is Flyout))
            {
                _containerBeforeFlyout = ActiveContentContainer;
            }
            ActiveContentContainer = flyout;
            _host?.ShowFlyout(flyout, GetControl(flyout.Document));
            ContentContainerActivated?.Invoke(this, new ContentContainerEventArgs(flyout));
        }

        private void ActivateFirstContainer()
        {
            if (ActiveContentContainer == null)
            {
                ActivateContainer(ContentContainers.OfType<TileContainer>().FirstOrDefault() ?? ContentContainers.FirstOrDefault());
            }
        }

        private static bool Matches(BaseDocument document, Control control)
        {
            if (!string.IsNullOrEmpty(control.Name) && string.Equals(document.ControlName, control.Name, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            var typeName = document.ControlTypeName;
            return !string.IsNullOrEmpty(typeName)
                && string.Equals(typeName.Substring(typeName.LastIndexOf('.') + 1), control.GetType().Name, StringComparison.OrdinalIgnoreCase);
        }
    }
}
