/*
 * The view side of a database connection page. The presenter pushes captions, connection details,
 * log text and a connected or not-connected state into it, and each UI update goes through
 * RunOnUi. Loading completes once, when the first non-null presenter is assigned to EventsHandler,
 * which then calls back OnFinishingLoading. The connection indicator depends on two things set
 * separately: the boolean from SetStateOfDatabaseConnection and the two localized status texts.
 * ShowConnectionState is rerun whenever either one changes, so they may arrive in any order.
 * Button clicks and observer start and stop calls are forwarded back to the presenter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Services.Core;
using NorlaLix.Application.Views.Modules.DatasourceConfiguration;
using NorlaLix.Presentation.Views.CommonModules;

namespace NorlaLix.Presentation.Views.Modules.DatasourceConfiguration
{
    /// <summary>
    /// The database connection page: provider, data source and application version of the current
    /// connection, whether it connects, a log of the connection status, and the button that runs the
    /// connection wizard through the presenter.
    /// </summary>
    public partial class DatasourceConfigurationCtrl : BaseUserControl, IDatasourceConfigurationCtrlView
    {
        #region Private fields

        /// <summary>
        /// Both images are built once per type and shared by every instance: the green dot is shown
        /// when connected and the red one otherwise.
        /// </summary>
        private static readonly Image ConnectedImage = CreateStateImage(Color.ForestGreen);
        private static readonly Image DisconnectedImage = CreateStateImage(Color.Firebrick);

        private IDatasourceConfigurationCtrlEvents _eventsHandler;
        private bool _isLoaded;
        /// <summary>
        /// Null until the presenter reports a state, so the indicator stays blank rather than
        /// showing "not connected" too early.
        /// </summary>
        private bool? _isConnected;
        /// <summary>
        /// These two placeholders are only stored here; they reach the labels when
        /// ClearDatabaseConnectionInfo runs, not when they are set.
        /// </summary>
        private string _noneDataSourceTypeText;
        private string _noneDataSourceText;
        private string _informationConnectionSuccessfullText;
        private string _informationConnectionUnsuccessfullText;

        #endregion

        #region Constructor

        public DatasourceConfigurationCtrl(ServiceContainer serviceContainer)
        {
            InitializeComponent();

            ServiceContainer = serviceContainer;
        }

        #endregion

        #region Public properties

        public string ViewName
        {
            get { return nameof(DatasourceConfigurationCtrl); }
        }

        public ServiceContainer ServiceContainer { get; private set; }

        /// <summary>
        /// The presenter. The first one bound finishes the loading of the view.
        /// </summary>
        public IDatasourceConfigurationCtrlEvents EventsHandler
        {
            get { return _eventsHandler; }
            set
            {
                _eventsHandler = value;
                // _isLoaded makes OnFinishingLoading fire only for the first non-null presenter;
                // later reassignments don't repeat it, and assigning null first leaves loading
                // pending.
                if (_eventsHandler != null && !_isLoaded)
                {
                    _isLoaded = true;
                    _eventsHandler.OnFinishingLoading();
                }
            }
        }

        #endregion

        #region Localizable elements

        public string ButtonConfigureConnectionText
        {
            set { RunOnUi(() => btnConfigureConnection.Text = value); }
        }

        public string LabelDataSourceTypeCaption
        {
            set { RunOnUi(() => itemDataSourceType.Text = value); }
        }

        public string LabelDataSourceCaption
        {
            set { RunOnUi(() => itemDataSource.Text = value); }
        }

        public string LabelDataSourceVersionCaption
        {
            set { RunOnUi(() => itemDataSourceVersion.Text = value); }
        }

        public string NoneDataSourceTypeText
        {
            set { _noneDataSourceTypeText = value; }
        }

        public string NoneDataSourceText
        {
            set { _noneDataSourceText = value; }
        }

        public string LayoutControlGroupInformationCaption
        {
            set { RunOnUi(() => groupInformation.Text = value); }
        }

        /// <summary>
        /// Also the text of the connection state indicator when the database connects.
        /// </summary>
        public string InformationConnectionSuccessfullText
        {
            get { return _informationConnectionSuccessfullText; }
            set
            {
                _informationConnectionSuccessfullText = value;
                // Redraws so that a text arriving after the state still updates the visible
                // indicator; while the state is null the indicator stays empty.
                RunOnUi(ShowConnectionState);
            }
        }

        /// <summary>
        /// Also the text of the connection state indicator when the database doesn't connect.
        /// </summary>
        public string InformationConnectionUnsuccessfullText
        {
            get { return _informationConnectionUnsuccessfullText; }
            set
            {
                _informationConnectionUnsuccessfullText = value;
                RunOnUi(ShowConnectionState);
            }
        }

        #endregion

        #region Public methods

        public void FillDatabaseConnectionInfo(string dataProvider, string dataSource, string version)
        {
            RunOnUi(() =>
            {
                lblDataSourceTypeValue.Text = dataProvider;
                lblDataSourceValue.Text = dataSource;
                lblDataSourceVersionValue.Text = version;
            });
        }

        public void ClearDatabaseConnectionInfo()
        {
            RunOnUi(() =>
            {
                lblDataSourceTypeValue.Text = _noneDataSourceTypeText;
                lblDataSourceValue.Text = _noneDataSourceText;
                // The version has no placeholder text, so it is simply blanked.
                lblDataSourceVersionValue.Text = string.Empty;
            });
        }

        /// <summary>
        /// Adds the message to the log as it is (the presenter gives whole lines).
        /// </summary>
        public void SetInformation(string msg)
        {
            // Appends with no separator, so "a\r\n" followed by "b\r\n" shows two lines;
            // ClearAndSetInformation replaces the whole log instead.
            RunOnUi(() => memoInformation.Text += msg);
        }

        public void ClearAndSetInformation(string msg)
        {
            RunOnUi(() => memoInformation.Text = msg);
        }

        public void ShowError(string msg)
        {
            // The containing form is passed as the owner of the error box.
            RunOnUi(() => XtraMessageBox.Show(FindForm(), msg, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error));
        }

        public void SetStateOfDatabaseConnection(bool result)
        {
            RunOnUi(() =>
            {
                // Written inside the same RunOnUi delegate that reads it in ShowConnectionState,
                // so the stored state and the drawn indicator change together.
                _isConnected = result;
                ShowConnectionState();
            });
        }

        public void StopObserver()
        {
            // Needs a bound presenter, since the call goes straight to it; RegisterObserver below
            // works the same way.
            EventsHandler.OnStopObserver();
        }

        public void RegisterObserver()
        {
            EventsHandler.OnRegisterObserver();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Nothing is shown until the first state arrives.
        /// </summary>
        private void ShowConnectionState()
        {
            // Property setters may call this before any state has arrived, and the indicator must
            // then show neither image nor text.
            if (_isConnected == null)
            {
                lblConnectionStateValue.ImageOptions.Image = null;
                lblConnectionStateValue.Text = string.Empty;
                return;
            }
            lblConnectionStateValue.ImageOptions.Image = _isConnected.Value ? ConnectedImage : DisconnectedImage;
            lblConnectionStateValue.Text = _isConnected.Value ? _informationConnectionSuccessfullText : _informationConnectionUnsuccessfullText;
        }

        private static Image CreateStateImage(Color color)
        {
            // A 16x16 bitmap holding a 14-pixel circle drawn at offset 1, which leaves a one-pixel
            // margin so the antialiased edge isn't clipped. The graphics and brush are disposed,
            // but the returned bitmap is kept for the life of the type.
            var image = new Bitmap(16, 16);
            using (var graphics = Graphics.FromImage(image))
            using (var brush = new SolidBrush(color))
            {
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.FillEllipse(brush, 1, 1, 14, 14);
            }
            return image;
        }

        private void BtnConfigureConnectionClick(object sender, EventArgs e)
        {
            // The view takes no action of its own here; the presenter runs the whole configuration
            // flow.
            EventsHandler.OnConfigureConnection();
        }

        #endregion
    }
}
