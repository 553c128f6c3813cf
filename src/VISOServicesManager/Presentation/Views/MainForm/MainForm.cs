/*
 * Hosts a tile-based main window that shows one tile per background service found on the machine
 * and opens each service's page on demand. The constructor hides tiles for services that are not
 * installed and adds the About and language actions. QueryControl builds each page control once
 * and reuses it afterwards. Navigation events drive the presenter: opening a page registers an
 * observer for that module, and going back to the tile screen stops all observers. The presenter
 * in turn pushes status icons, localized captions and an error banner back through the
 * IMainFormView members, and the banner grows or shrinks the form by its own height.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using NorlaLix.Presentation.Views.Modules.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorlaLix.Application.Presenters.Modules.DatasourceConfiguration;
using NorlaLix.Presentation.Views.Modules.CommunicationService;
using NorlaLix.Presentation.Views.Modules.DatasourceConfiguration;
using NorlaLix.Presentation.Views.Modules.IntegrationService;
using NorlaLix.Commons.Enumerators;
using NorlaLix.Presentation.Views.Modules.LicenceService;
using System.IO;
using System.ServiceProcess;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Infrastructure.Utils.Helpers.WindowsService;
using NorlaLix.Presentation.Views.MainForm.Localization;
using System.Management;
using DevExpress.Utils.Svg;
using NorlaLix.Presentation.Views.Modules.VirtualControllerService;
using NorlaLix.Presentation.Views.Modules.WebAppService;
using WindowsUIViewCore = DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using Properties = NorlaLix.Properties;

namespace VISOServicesManager.Presentation.Views.MainForm
{
    public partial class MainForm : XtraForm, NorlaLix.Application.Views.MainForm.IMainFormView, NorlaLix.Application.Views.MainForm.IMainFormLocalizableElements, NorlaLix.Application.Views.MainForm.IMainFormEvents, NorlaLix.Application.BaseViews.IBaseViewEvents
    {
        /// <summary>
        /// Guards the one-time start-up work in DXMainFormShown and gates the tile-screen reset in
        /// the activation handler, so that reset only happens after the first Shown.
        /// </summary>
        private bool _isFirstTimeAlreadyShown;
        /// <summary>
        /// Action attached to the language flyout; its caption is kept in step with the tile-screen
        /// language button by ChangeLanguageActionButtonCaption.
        /// </summary>
        private readonly WindowsUIViewCore.FlyoutAction _changeLanguageAction = new WindowsUIViewCore.FlyoutAction
        {
            Caption = "Change language"
        };

        /// <summary>
        /// Created in AddSupportForLanguageChange; SelectedCultureCode reads it, so it must exist
        /// before the presenter asks for the culture.
        /// </summary>
        private NorlaLix.Presentation.Views.CommonModules.LanguageControlFlyout.LanguageCtrl _languageCtrl;
        /// <summary>
        /// Removed from the view's actions while a service page is open and added back when the
        /// tile screen is reactivated.
        /// </summary>
        private WindowsUIViewCore.DelegateAction _customActionToShowLanguageChangeFlyout;
        /// <summary>
        /// Built once in the constructor and added to or removed from Controls as the error banner
        /// is shown or hidden.
        /// </summary>
        private LabelControl _errorLabel;
        /// <summary>
        /// True while a flyout is open; ShouldAddErrorLabelToView refuses to add the banner until
        /// it is cleared.
        /// </summary>
        private bool _isFlayoutActivated;
        /// <summary>
        /// Records that the presenter wants the banner shown, even while a flyout has taken it off
        /// screen; volatile so writes are seen by other threads.
        /// </summary>
        private volatile bool _shouldErrorBeDisplayedOnTop;
        private Invoker _invoker;
        /// <summary>
        /// Page controls are cached in these fields by WindowsUiView1QueryControl, so each service
        /// page keeps its control and state between visits.
        /// </summary>
        private IntegrationServiceMainCtrl _integrationServiceMainCtrl;
        private CommunicationServiceMainCtrl _communicationServiceMainCtrl;
        private LicenceServiceMainCtrl _licenceServiceMainCtrl;
        private VirtualControllerServiceMainCtrl _virtualControllerServiceMainCtrl;
        private WebAppServiceMainCtrl _webAppServiceMainCtrl;
        private WindowsUIViewCore.DelegateAction _aboutFlyoutAction;
        /// <summary>
        /// Set by SetProductReleaseDate and only read when the About dialog is built; if it was
        /// never set, the dialog shows only the label part of that line.
        /// </summary>
        private string _releaseDateText;

        /// <summary>
        /// Needs a non-null service container because the page controls and the data-source
        /// presenter are all resolved from it.
        /// </summary>
        public MainForm(ServiceContainer serviceContainer)
        {
            // Designer setup must run first, since every later step touches the designer-created
            // tiles, view and image collection.
            InitializeComponent();
            windowsUIView1.BackgroundImage = ApplicationBackground.GetBackground1();
            linkLabel2DrataraWebside.Text = GetLinkText();
            // The null check comes after InitializeComponent, so a null argument still builds the
            // designer components before the exception is thrown.
            if (serviceContainer == null)
            {
                throw new ArgumentNullException("serviceContainer");
            }
            ServiceContainer = serviceContainer;

            // Used by the error-banner and tile-refresh code to run its work against this form.
            _invoker = new Invoker(this);

            // Adds the About action and then the language action, so both appear in the view's
            // action bar in that order.
            AddAboutViewAction();
            AddSupportForLanguageChange();
            HideTilesForNotInstalledServices();

            // CreateErrorLabel reads imageCollection1, which only exists after
            // InitializeComponent.
            _errorLabel = CreateErrorLabel();

            // Subscribed here and not in the designer; the handler's flag makes sure the start-up
            // notification fires once even if Shown is raised again.
            Shown += DXMainFormShown;

            windowsUIView1.CustomDrawBackButton += WindowsUiView1CustomDrawBackButton;

            windowsUIView1.LoadingIndicatorProperties.Caption = StandardWaitDialogMessages.PleaseWaitTitle;
            windowsUIView1.LoadingIndicatorProperties.Description = StandardWaitDialogMessages.LoadingDataText;
            // Moves the website link 43 pixels down from where the designer placed it.
            linkLabel2DrataraWebside.Location = new Point(linkLabel2DrataraWebside.Location.X, linkLabel2DrataraWebside.Location.Y + 43);
        }

        private void AddAboutViewAction()
        {
            _aboutFlyoutAction = CreateAboutViewFlyoutAction();
            windowsUIView1.ContentContainerActions.Add(_aboutFlyoutAction);
        }

        private string GetLinkText()
        {
            return "www.dratara.example";
        }

        /// <summary>
        /// Wires the language flyout: the bar button that opens it, the language control document
        /// it shows, and the FlyoutHidden handler that applies or discards the chosen language.
        /// </summary>
        private void AddSupportForLanguageChange()
        {
            _customActionToShowLanguageChangeFlyout = CreateShowLanguageChangeFlyoutAction();
            windowsUIView1.ContentContainerActions.Add(_customActionToShowLanguageChangeFlyout);
            // The instance kept in _languageCtrl is added to the view as its own document, and
            // SelectedCultureCode reads its LanguageCode.
            _languageCtrl = new NorlaLix.Presentation.Views.CommonModules.LanguageControlFlyout.LanguageCtrl();
            windowsUIView1.AddDocument(_languageCtrl);
            LanguageControlFlyout.Action = _changeLanguageAction;
            // Overrides the Popup style set in the designer with MessageBox style, which keeps the
            // OK/Cancel buttons whose result FlyoutHidden checks.
            LanguageControlFlyout.Properties.Style = WindowsUIViewCore.FlyoutStyle.MessageBox;
            windowsUIView1.FlyoutHidden += WindowsUiView1FlyoutHidden;
        }

        /// <summary>
        /// Builds a context action on the left edge that hides the action bar when clicked and then
        /// opens the language flyout.
        /// </summary>
        private WindowsUIViewCore.DelegateAction CreateShowLanguageChangeFlyoutAction()
        {
            return new WindowsUIViewCore.DelegateAction(CanExecuteFunction, ShowLanguageChangeFlyoutFunction)
                                     {
                                         Caption = "Change language",
                                         Type = WindowsUIViewCore.ActionType.Context,
                                         Edge = WindowsUIViewCore.ActionEdge.Left,
                                         ImageOptions = { SvgImage = Properties.Resources.language },
                                         Behavior = WindowsUIViewCore.ActionBehavior.HideBarOnClick
                                     };
        }

        private WindowsUIViewCore.DelegateAction CreateAboutViewFlyoutAction()
        {
            return new WindowsUIViewCore.DelegateAction(CanExecuteFunction, ShowAboutViewFunction)
            {
                Caption = "About",
                Type = WindowsUIViewCore.ActionType.Context,
                Edge = WindowsUIViewCore.ActionEdge.Left,
                ImageOptions = { SvgImage = Properties.Resources.about },
                Behavior = WindowsUIViewCore.ActionBehavior.HideBarOnClick
            };
        }

        /// <summary>
        /// Shared can-execute check for both custom actions, so the About and language buttons are
        /// always enabled.
        /// </summary>
        private bool CanExecuteFunction()
        {
            return true;
        }

        /// <summary>
        /// Activating the flyout container raises ContentContainerActivated with a Flyout, which
        /// sets _isFlayoutActivated and takes the error banner off the form.
        /// </summary>
        private void ShowLanguageChangeFlyoutFunction()
        {
            windowsUIView1.ActivateContainer(LanguageControlFlyout);
        }
        private void ShowAboutViewFunction()
        {
            var assemblyInfo = new AssemblyInfoHelper(Assembly.GetEntryAssembly());
            // Fills the localized version template with the entry assembly's version; the template
            // first goes through a single "{0}" so the same extension method can be applied twice.
            var formattedProductVersion = "{0}".FormatWith(GeneralLocalization.ProductVersion).FormatWith(assemblyInfo.AssemblyVersion);

            var localizationTool = new AboutViewLocalizationTool
            {
                ProductVersionText = formattedProductVersion,
                RegisteredForText = string.Empty,
                ReleaseDateText = "{0} {1}".FormatWith(GeneralLocalization.ReleaseDateText, _releaseDateText),
                ProductCopyrightText = GeneralLocalization.ProductCopyright.FormatWith(DateTime.Now.Year, "DRATARA sp. z o.o. sp. k."),
                OpenSourceLicensesLinkText = GeneralLocalization.OpenSourceLicensesLinkText,
                OpenSourceFormBtnCloseCaption = GeneralLocalization.OpenSourceLicensesFormCloseBtnCaption,
                OpenSourceFormTitleText = GeneralLocalization.OpenSourceLicensesFormCaption
            };

            // The using declaration disposes the dialog when the method returns, after ShowDialog
            // closes.
            using var viewForm = new NorlaLix.Presentation.Views.AboutViewForm(localizationTool)
            {
                Text = GeneralLocalization.AboutViewCaption,
                StartPosition = FormStartPosition.CenterParent
            };
            viewForm.ShowDialog();
        }

        /// <summary>
        /// Hides each service tile whose Windows service is not registered; every DoesServiceExist
        /// call lists all installed services again.
        /// </summary>
        private void HideTilesForNotInstalledServices()
        {
            // The data-source tile stays visible if at least one of the communication, integration
            // or virtual-controller services is installed.
            if (DoesServiceExist("RacsCommunicationServer") == false &&
                DoesServiceExist("RacsIntegrationService") == false &&
                DoesServiceExist("RacsVirtualControllerServer") == false)
            {
                tileDataSourceConfiguration.Visible = false;
            }

            if (DoesServiceExist("RacsIntegrationService") == false)
            {
                tileIntegrationService.Visible = false;
            }

            // The communication tile needs both the registered service and the executable beside
            // the program.
            if (DoesServiceExist("RacsCommunicationServer") == false || ExecutableForCommunicationServerFileExist() == false)
            {
                tileCommunicationService.Visible = false;
            }

            if (DoesServiceExist("RacsLicensingServer") == false)
            {
                tileLicenseService.Visible = false;
            }

            if (DoesServiceExist("RacsVirtualControllerServer") == false)
            {
                tileVirtualController.Visible = false;
            }

            if (DoesServiceExist("RacsWebAppService") == false)
            {
                tileWebAppService.Visible = false;
            }
        }

        /// <summary>
        /// Looks for the executable in the application base directory; because BaseDirectory
        /// normally ends with a separator, the file name is appended without one.
        /// </summary>
        private bool ExecutableForCommunicationServerFileExist()
        {
            return File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Dratara.Racs.CommunicationServer.exe");
        }

        /// <summary>
        /// Matches the service name exactly, with case-sensitive ordinal comparison, so a name that
        /// differs only in letter case counts as absent.
        /// </summary>
        private bool DoesServiceExist(string serviceName)
        {
            return ServiceController.GetServices().Any(serviceController => serviceController.ServiceName.Equals(serviceName));
        }

        /// <summary>
        /// Builds the red top banner, docked to the top with vertical autosizing, so its Height
        /// changes with the text set later.
        /// </summary>
        private LabelControl CreateErrorLabel()
        {
            var errorLabel = new LabelControl
            {
                BackColor = SystemColors.Info,
                ForeColor = Color.Red,
                AllowHtmlString = true
            };
            errorLabel.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            // Image index 0 is the error icon that the designer inserted into imageCollection1 at
            // position 0.
            errorLabel.Appearance.ImageIndex = 0;
            errorLabel.Appearance.ImageList = imageCollection1;
            errorLabel.AutoSizeMode = LabelAutoSizeMode.Vertical;
            errorLabel.ImageAlignToText = ImageAlignToText.LeftCenter;
            errorLabel.Name = "lblError";
            errorLabel.TabIndex = 0;
            errorLabel.Text = "Unexpected exeption occured...";
            errorLabel.Visible = true;
            errorLabel.Dock = DockStyle.Top;
            return errorLabel;
        }

        /// <summary>
        /// Runs when any flyout closes: it clears the flyout flag, applies or rolls back the
        /// language, restores the tile-screen background and puts the banner back if it is still
        /// wanted.
        /// </summary>
        private void WindowsUiView1FlyoutHidden(object sender, FlyoutResultEventArgs e)
        {
            _isFlayoutActivated = false;
            if (e.Result == DialogResult.OK)
            {
                // On OK the localized captions are refreshed first, then the presenter is told
                // that the language changed.
                OnLanguageLocalizeChanged();
                OnChangeLanguage();
            }
            else
            {
                // On Cancel or any other result the combo box goes back to the language stored in
                // configuration, so an abandoned choice is not left on screen.
                ResetValueOfLanguageControlComboBoxToCurrentLanguage();
            }

            windowsUIView1.BackgroundImage = ApplicationBackground.GetBackground1_1();
            RestoreBottomPanelAndErrorLabelIfNeeded();
        }

        private void ResetValueOfLanguageControlComboBoxToCurrentLanguage()
        {
            _languageCtrl.SetEditValueOfComboBoxToCurrentLanguageFromConfig();
        }

        /// <summary>
        /// Only the first Shown sets the thread culture and tells the presenter the view is loaded;
        /// later Shown events do nothing.
        /// </summary>
        private void DXMainFormShown(object sender, EventArgs e)
        {
            if (_isFirstTimeAlreadyShown == false)
            {
                _isFirstTimeAlreadyShown = true;
                CultureManager.SetCurrentThreadCulture();
                OnViewLoaded();
            }
        }

        /// <summary>
        /// Draws custom back-arrow glyphs: white when idle, the active image when hot or pressed;
        /// marking the event handled stops the default drawing.
        /// </summary>
        private void WindowsUiView1CustomDrawBackButton(object sender, WindowsUIViewCore.CustomDrawBackButtonEventArgs e)
        {
            if (e.ButtonInfo.State == DevExpress.Utils.Drawing.ObjectState.Normal)
            {
                e.DrawGlyph(Properties.Resources.circle_back_arrow_white_32x32);
                e.Handled = true;
            }
            if (e.ButtonInfo.State == DevExpress.Utils.Drawing.ObjectState.Hot)
            {
                e.DrawGlyph(Properties.Resources.circle_back_arrow_active_32x32);
                e.Handled = true;
            }
            if (e.ButtonInfo.Pressed)
            {
                e.DrawGlyph(Properties.Resources.circle_back_arrow_active_32x32);
                e.Handled = true;
            }
        }

        /// <summary>
        /// QueryControl is hooked on Load, so page controls can be requested only after the form
        /// starts loading.
        /// </summary>
        private void DxMainFormTabbedGroupLoad(object sender, EventArgs e)
        {
            windowsUIView1.QueryControl += WindowsUiView1QueryControl;
        }

        /// <summary>
        /// Supplies the control for the document being opened, creating it on first request and
        /// reusing the cached instance afterwards.
        /// </summary>
        private void WindowsUiView1QueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            if (e.Document == documentDatabaseConnection)
            {
                // The data-source page control is stored on the presenter from the server proxy
                // rather than on this form, and is created here only when that presenter has no
                // view yet.
                var presenter = ServiceContainer.GetService<IServerProxy>()
                                                        .GetService<IDatasourceConfigurationCtrlPresenter>();
                if (presenter.View != null)
                {
                    e.Control = (DatasourceConfigurationCtrl) presenter.View;
                }
                else
                {
                    presenter.View = new DatasourceConfigurationCtrl(ServiceContainer);
                    e.Control = (DatasourceConfigurationCtrl)presenter.View;
                }
            }

            if (e.Document == documentIntegrationService)
            {
                // Each service control gets its module value, its Windows service name, the fixed
                // code "pl" and the shared service container.
                if (_integrationServiceMainCtrl == null)
                {
                    _integrationServiceMainCtrl = new IntegrationServiceMainCtrl(CommonEnums.Modules.IntegrationService, "RacsIntegrationService", "pl",  ServiceContainer);
                    e.Control = _integrationServiceMainCtrl;
                }
                else
                {
                    e.Control = _integrationServiceMainCtrl;
                }
            }

            if (e.Document == documentCommunicationService)
            {
                if (_communicationServiceMainCtrl == null)
                {
                    _communicationServiceMainCtrl = new CommunicationServiceMainCtrl(CommonEnums.Modules.CommunicationService, "RacsCommunicationServer", "pl", ServiceContainer);
                    e.Control = _communicationServiceMainCtrl;
                }
                else
                {
                    e.Control = _communicationServiceMainCtrl;
                }
            }

            if (e.Document == documentLicenceService)
            {
                if (_licenceServiceMainCtrl == null)
                {
                    _licenceServiceMainCtrl = new LicenceServiceMainCtrl(CommonEnums.Modules.LicenceService, "RacsLicensingServer", "pl", ServiceContainer);
                    e.Control = _licenceServiceMainCtrl;
                }
                else
                {
                    e.Control = _licenceServiceMainCtrl;
                }
            }

            if (e.Document == documentVirtualController)
            {
                if (_virtualControllerServiceMainCtrl == null)
                {
                    _virtualControllerServiceMainCtrl = new VirtualControllerServiceMainCtrl(CommonEnums.Modules.VirtualControllerService, "RacsVirtualControllerServer", "pl", ServiceContainer);
                    e.Control = _virtualControllerServiceMainCtrl;
                }
                else
                {
                    e.Control = _virtualControllerServiceMainCtrl;
                }
            }

            if (e.Document == documentWebAppService)
            {
                if (_webAppServiceMainCtrl == null)
                {
                    _webAppServiceMainCtrl = new WebAppServiceMainCtrl(CommonEnums.Modules.WebAppService, "RacsWebAppService", "pl", ServiceContainer);
                    e.Control = _webAppServiceMainCtrl;
                }
                else
                {
                    e.Control = _webAppServiceMainCtrl;
                }
            }
        }

        /// <summary>
        /// Sorts each activated container into one of three cases: the main tile screen, a flyout,
        /// or a service page; each case sets the bottom panel, flyout flag, background and action
        /// buttons.
        /// </summary>
        private void WindowsUiView1ContentContainerActivated(object sender, ContentContainerEventArgs e)
        {
            if (IsMainContentContainerActivated(e))
            {
                panelControl1.Visible = true;
                _isFlayoutActivated = false;
                // On the first activation, before Shown, this block is skipped, so no observers
                // are stopped and the language action is not added a second time.
                if (_isFirstTimeAlreadyShown)
                {
                    // Going back to the tiles stops every observer registered by
                    // WindowsUiView1NavigatedTo.
                    OnStopObservers();
                    windowsUIView1.BackgroundImage = ApplicationBackground.GetBackground1_1();
                    windowsUIView1.ContentContainerActions.Add(_customActionToShowLanguageChangeFlyout);
                }
            }
            else if (e.ContentContainer is Flyout)
            {
                _isFlayoutActivated = true;
                // The banner is removed and the form shrunk by its height.
                // RestoreBottomPanelAndErrorLabelIfNeeded adds it back when the flyout closes.
                if (IsErrorLabelDisplayed())
                {
                    // The banner is removed but _shouldErrorBeDisplayedOnTop stays set, so
                    // FlyoutHidden can restore it.
                    RemoveErrorLabelFromViewAndPrepareView();
                }
                windowsUIView1.BackgroundImage = ApplicationBackground.GetBackground1();
            }
            else
            {
                // Service pages hide the bottom panel and drop the language action; the
                // tile-screen branch reverses both.
                panelControl1.Visible = false;
                _isFlayoutActivated = false;
                windowsUIView1.BackgroundImage = ApplicationBackground.GetBackground2();
                windowsUIView1.ContentContainerActions.Remove(_customActionToShowLanguageChangeFlyout);
            }
        }

        /// <summary>
        /// Identifies the tile screen by the name set in the designer; a container without a name
        /// is never the main one.
        /// </summary>
        private bool IsMainContentContainerActivated(ContentContainerEventArgs e)
        {
            return e.ContentContainer.Name != null && e.ContentContainer.Name.Equals("tileContainer1");
        }

        /// <summary>
        /// Puts the banner back after a flyout closes only if it is still wanted and not already on
        /// the form.
        /// </summary>
        private void RestoreBottomPanelAndErrorLabelIfNeeded()
        {
            if (_shouldErrorBeDisplayedOnTop && ShouldAddErrorLabelToView())
            {
                AddErrorLabelToViewAndPrepareView();
            }
        }

        /// <summary>
        /// After each navigation the active document decides which module observer to register;
        /// documents not in the list, such as the language document, register none.
        /// </summary>
        private void WindowsUiView1NavigatedTo(object sender, NavigationEventArgs e)
        {
            var activeDocument = ((WindowsUIView) sender).ActiveDocument;
            RegisterObserverForActiveDocument(activeDocument);
        }

        private void RegisterObserverForActiveDocument(DevExpress.XtraBars.Docking2010.Views.BaseDocument activeDocument)
        {
            if (activeDocument == documentDatabaseConnection)
            {
                OnRegisterObserver(CommonEnums.Modules.DatasourceConfiguration);
            }
            else if (activeDocument == documentIntegrationService)
            {
                OnRegisterObserver(CommonEnums.Modules.IntegrationService);
            }
            else if (activeDocument == documentCommunicationService)
            {
                OnRegisterObserver(CommonEnums.Modules.CommunicationService);
            }
            else if (activeDocument == documentLicenceService)
            {
                OnRegisterObserver(CommonEnums.Modules.LicenceService);
            }
            else if (activeDocument == documentVirtualController)
            {
                OnRegisterObserver(CommonEnums.Modules.VirtualControllerService);
            }
            else if (activeDocument == documentWebAppService)
            {
                OnRegisterObserver(CommonEnums.Modules.WebAppService);
            }
        }

        private void LinkLabel2DrataraWebsideLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GoToDrataraWebsite();
        }

        private void LinkLabelWebsiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GoToDrataraWebsite();
        }

        /// <summary>
        /// Opens the website in the default browser through the shell; the English culture code
        /// adds a language path to the address, and every other culture uses the base address.
        /// </summary>
        private void GoToDrataraWebsite()
        {
            using var process = new System.Diagnostics.Process { StartInfo = { UseShellExecute = true } };

            var additionalText = SelectedCultureCode.Equals("en") ? "/en/" : "";

            process.StartInfo.FileName = "http://www.dratara.example" + additionalText;
            process.Start();
        }



        private void btnSettings_Click(object sender, EventArgs e)
        {
            ShowNavigationBar();
        }

        /// <summary>
        /// Calls the view's non-public ShowNavigationAdorner by reflection; if the library no
        /// longer has a method with that name, GetMethod returns null and the Invoke call throws.
        /// </summary>
        private void ShowNavigationBar()
        {
            typeof(WindowsUIView).GetMethod("ShowNavigationAdorner", 
                    System.Reflection.BindingFlags.NonPublic | 
                    System.Reflection.BindingFlags.Instance).Invoke(windowsUIView1, null);
        }

        #region IView implementation

#region Implementation of IMainFormView

        #region Implementation of IMainFormView
        /// <summary>
        /// Presenter-side handler that every On* method forwards to; it must be assigned before the
        /// first Shown, when OnViewLoaded calls it.
        /// </summary>
        public NorlaLix.Application.Views.MainForm.IMainFormEvents EventsHandler { get; set; }
        #endregion

        #region Implementation of IView
        public Dratara.Application.Services.Core.ServiceContainer ServiceContainer { get; private set; }
        #endregion

        #region Implementation of IMainFormView
        /// <summary>
        /// Looks up the status icon for the module and writes it into the image element, index 1 of
        /// the tile's first frame as the designer built it; element 0 holds the caption text.
        /// </summary>
        public void SetStateOfWindowService(WindowsServiceStatus serviceState, NorlaLix.Commons.Enumerators.CommonEnums.Modules  module)
        {
        // Modules without a case in GetStateOfServiceImage, such as DatasourceConfiguration, get
        // null here.
        var icon = GetStateOfServiceImage(serviceState, module);

            switch (module)
                { 
                case NorlaLix.Commons.Enumerators.CommonEnums.Modules.DatasourceConfiguration:
                    tileDataSourceConfiguration.Frames[0].Elements[1].Image = icon;
                    break;
                case NorlaLix.Commons.Enumerators.CommonEnums.Modules.IntegrationService:
                    tileIntegrationService.Frames[0].Elements[1].Image = icon;
                    break;
                case NorlaLix.Commons.Enumerators.CommonEnums.Modules.CommunicationService:
                    tileCommunicationService.Frames[0].Elements[1].Image = icon;
                    break;
                case NorlaLix.Commons.Enumerators.CommonEnums.Modules.LicenceService:
                    tileLicenseService.Frames[0].Elements[1].Image = icon;
                    break;
                case NorlaLix.Commons.Enumerators.CommonEnums.Modules.VirtualControllerService:
                    tileVirtualController.Frames[0].Elements[1].Image = icon;
                    break;
                case NorlaLix.Commons.Enumerators.CommonEnums.Modules.WebAppService:
                    tileWebAppService.Frames[0].Elements[1].Image = icon;
                    break;
            }

            // Runs the refresh after the switch for every module, even when no tile was changed.
            ForceRefreshTilesImages();
        }

        /// <summary>
        /// Wraps an empty BeginUpdate/EndUpdate pair on the data-source tile in a call through the
        /// form's Invoker.
        /// </summary>
        private void ForceRefreshTilesImages()
        {
            _invoker.InvokeOrRun(() =>
                    {
                tileDataSourceConfiguration.BeginUpdate();
            tileDataSourceConfiguration.EndUpdate();
            });
        }

        /// <summary>
        /// Sends each service module to its own three-state icon helper; any other module returns
        /// null.
        /// </summary>
        private Image GetStateOfServiceImage(WindowsServiceStatus serviceState, CommonEnums.Modules module)
        {
            switch (module)
            {
                case CommonEnums.Modules.IntegrationService: 
                    return GetStateImageOfIntegrationService(serviceState);
                case CommonEnums.Modules.CommunicationService: 
                    return GetStateImageOfCommunicationService(serviceState);
                case CommonEnums.Modules.VirtualControllerService: 
                    return GetStateImageOfVirtualControllerService(serviceState);
                case CommonEnums.Modules.RCPMasterMonitoringService: 
                    return GetStateImageOfRCPMasterMonitoringService(serviceState);
                case CommonEnums.Modules.LicenceService: 
                    return GetStateImageOfLicenceService(serviceState);
                case CommonEnums.Modules.WebAppService: 
                    return GetStateImageOfWebAppService(serviceState);
            }

            return null;
        }

        /// <summary>
        /// Each helper returns the A image when the service is stopped and the B image when it is
        /// started; any other status returns the C image, which is the tile's designer default.
        /// </summary>
        private Image GetStateImageOfIntegrationService(WindowsServiceStatus serviceState)
        {
            switch (serviceState)
            {
                    case WindowsServiceStatus.Stopped:
                        { 
                return Properties.Resources.V148A_180x180;
                    }
                    case WindowsServiceStatus.Started:
                    {
                        return Properties.Resources.V148B_180x180;
                    }
            }
            return Properties.Resources.V148C_180x180;
        }
        private Image GetStateImageOfCommunicationService(WindowsServiceStatus serviceState)
        {
            switch (serviceState)
            {
                case WindowsServiceStatus.Stopped:
                    {
                        return Properties.Resources.v146_180a;
                    }
                case WindowsServiceStatus.Started:
                    {
                        return Properties.Resources.v146_180b;
                    }
            }
            return Properties.Resources.v146_180c;
        }
        private Image GetStateImageOfRCPMasterMonitoringService(WindowsServiceStatus serviceState)
        {
            switch (serviceState)
            {
                case WindowsServiceStatus.Stopped:
                    {
                        return Properties.Resources.RCP149A_180x180;
                    }
                case WindowsServiceStatus.Started:
                    {
                        return Properties.Resources.RCP149B_180x180;
                    }
            }
            return Properties.Resources.RCP149C_180x180;
        }
        private Image GetStateImageOfLicenceService(WindowsServiceStatus serviceState)
        { 
            switch (serviceState)
            {
                case WindowsServiceStatus.Stopped:
                    {
                        return Properties.Resources.V147A_180x180;
                    }
                case WindowsServiceStatus.Started:
                    {
                        return Properties.Resources.V147B_180x180;
                    }
            }
            return Properties.Resources.V147C_180x180;
        }
        private Image GetStateImageOfVirtualControllerService(WindowsServiceStatus serviceState)
        {
            switch (serviceState)
            {
                case WindowsServiceStatus.Stopped:
                    {
                        return Properties.Resources.V183A_180x180;
                    }
                case WindowsServiceStatus.Started:
                    {
                        return Properties.Resources.V183B_180x180;
                    }
            }
            return Properties.Resources.V183C_180x180;
        }
        private Image GetStateImageOfWebAppService(WindowsServiceStatus serviceState)
        {
            switch (serviceState)
            {
                case WindowsServiceStatus.Stopped:
                    {
                        return Properties.Resources.V188A_180x180;
                    }
                case WindowsServiceStatus.Started:
                    {
                        return Properties.Resources.V188B_180x180;
                    }
            }
            return Properties.Resources.V188C_180x180;
        }
        /// <summary>
        /// The database tile uses a bool instead of a service status: true gives the A image, false
        /// gives the B image.
        /// </summary>
        public void SetStateOfDatabaseConnection(bool state)
        {
            tileDataSourceConfiguration.Frames[0].Elements[1].Image = state
                                                                          ? Properties.Resources.V145A_180x180
                                                                          : Properties.Resources.V145B_180x180;
        }

        /// <summary>
        /// Reads the live selection from the language control, so before OK is pressed it can hold
        /// a language that has not been applied yet.
        /// </summary>
        public string SelectedCultureCode
        {
            get
            {
                return _languageCtrl.LanguageCode;
            }
        }
        /// <summary>
        /// These methods only forward to EventsHandler, so each one throws NullReferenceException
        /// if no handler has been assigned.
        /// </summary>
        public void OnChangeLanguage()
        {
            EventsHandler.OnChangeLanguage();
        }
        public void OnFinishingLoading()
        {
            EventsHandler.OnFinishingLoading();
        }
        public void OnViewLoaded()
        {
            EventsHandler.OnViewLoaded();
        }
        public void OnLanguageLocalizeChanged()
        {
            EventsHandler.OnLanguageLocalizeChanged();
        }
        public void OnStopObservers()
        {
            EventsHandler.OnStopObservers();
        }
        public void OnRegisterObserver(NorlaLix.Commons.Enumerators.CommonEnums.Modules module)
        {
            EventsHandler.OnRegisterObserver(module);
        }
#endregion
#region Implementation of IMainFormLocalizableElements
        public string MainFormCaption
        {
            set
            {
                Text = value;
            }
        }
        public string DataBaseConnectionTileCaption
        {
            set
            {
                // Index 1 is page1 in the designer's ContentContainers order (tileContainer1,
                // page1, page2, page3, ...); reordering that list would move this caption to
                // another page.
                windowsUIView1.ContentContainers[1].Caption = value;
                tileDataSourceConfiguration.Frames[0].Elements[0].Text = value;
            }
        }
        public string DataBaseConnectionPageCaption
        {
            set
            {
                tileDataSourceConfiguration.Document.Caption = value;
            }
        }
        public string IntegrationServiceTileCaption
        {
            set
            {
                // Other tile-caption setters look up their page by name, which does not depend on
                // the order of containers.
                windowsUIView1.ContentContainers["page2"].Caption = value;
                tileIntegrationService.Frames[0].Elements[0].Text = value;
            }
        }
        public string IntegrationServicePageCaption
        {
            set
            {
                tileIntegrationService.Document.Caption = value;
            }
        }
        public string CommunicationServiceTileCaption
        {
            set
            {
                // Index 3 is page3, the communication page, under the same designer ordering rule
                // as above.
                windowsUIView1.ContentContainers[3].Caption = value;
                tileCommunicationService.Frames[0].Elements[0].Text = value;
            }
        }
        public string CommunicationServicePageCaption
        {
            set
            {
                tileCommunicationService.Document.Caption = value;
            }
        }
        public string LicenceServiceTileCaption
        {
            set
            {
                windowsUIView1.ContentContainers["page4"].Caption = value;
                tileLicenseService.Frames[0].Elements[0].Text = value;
            }
        }
        public string LicenceServicePageCaption
        {
            set
            {
                tileLicenseService.Document.Caption = value;
            }
        }

        public string VirtualControllerServiceTileCaption
        {
            set
            {
                windowsUIView1.ContentContainers["pageVirtualControllerService"].Caption = value;
                tileVirtualController.Frames[0].Elements[0].Text = value;
            }
        }

        public string VirtualControllerServicePageCaption
        {
            set
            {
                tileVirtualController.Document.Caption = value;
            }
        }

        public string WebAppServiceTileCaption
        {
            set
            {
                windowsUIView1.ContentContainers["pageWebAppService"].Caption = value;
                tileWebAppService.Frames[0].Elements[0].Text = value;
            }
        }

        public string WebAppServicePageCaption
        {
            set
            {
                tileWebAppService.Document.Caption = value;
            }
        }

        /// <summary>
        /// Updates both the tile-screen button and the flyout's own action, so the two captions
        /// stay the same.
        /// </summary>
        public string ChangeLanguageActionButtonCaption
        {
            set
            {
                _customActionToShowLanguageChangeFlyout.Caption = value;
                _changeLanguageAction.Caption = value;
            }
        }
        /// <summary>
        /// Only stored; nothing in this form reads it back.
        /// </summary>
        public string BackButtonCaption { get; set; }

        public string SettingsLinkCaption
        {
            set
            {
                btnSettings.Text = value;
            }
        }

        /// <summary>
        /// Sets the flag and the text first, then adds the banner unless it is already on the form
        /// or a flyout is open; in that case FlyoutHidden adds it later.
        /// </summary>
        public void ShowErrorOnTop(string message)
        {
            _shouldErrorBeDisplayedOnTop = true;
            SetNewErrorLabelText(message);
            _invoker.InvokeOrRun(() =>
            {
            if (ShouldAddErrorLabelToView())
            {
                AddErrorLabelToViewAndPrepareView();
            }
        });
        }

        /// <summary>
        /// Sets the text through an Invoker built around the label rather than the form.
        /// </summary>
        private void SetNewErrorLabelText(string newText)
        {
            new Invoker(_errorLabel).InvokeOrRun(() =>
            {
            _errorLabel.Text = newText;
            });
        }

        /// <summary>
        /// The banner is added only when it is not already a child of the form and no flyout is
        /// active, which stops the form from growing twice.
        /// </summary>
        private bool ShouldAddErrorLabelToView()
        {
            return (Controls.Contains(_errorLabel) == false) && (_isFlayoutActivated == false);
        }

        /// <summary>
        /// Grows the form by the banner's height before adding it: a 20-pixel banner on a 928-pixel
        /// form gives 948, and removal subtracts the same 20.
        /// </summary>
        private void AddErrorLabelToViewAndPrepareView()
        {
            Height += _errorLabel.Height;
            Controls.Add(_errorLabel);
        }

        /// <summary>
        /// Clears the wish flag first, so a flyout that closes later does not bring the banner
        /// back, then removes the banner if it is shown.
        /// </summary>
        public void HideErrorOnTopIfNecessary()
        {
            _shouldErrorBeDisplayedOnTop = false;
            _invoker.InvokeOrRun(() =>
                                     {
                                         if (IsErrorLabelDisplayed())
                                         {
                                             RemoveErrorLabelFromViewAndPrepareView();
                                         }
                                     });
        }

        /// <summary>
        /// Both wait-dialog calls go to a static dialog, so only one dialog is handled at a time.
        /// </summary>
        public void ShowWaitDialog(string title, string text)
        {
            NorlaLix.Application.Views.CommonModules.WaitDialog.WaitDialog.Show(this, title, text);
        }

        public void CloseWaitDialog()
        {
            NorlaLix.Application.Views.CommonModules.WaitDialog.WaitDialog.Close();
        }

        /// <summary>
        /// Only stores the text; it appears the next time the About dialog is opened.
        /// </summary>
        public void SetProductReleaseDate(string releaseDateText)
        {
            _releaseDateText = releaseDateText;
        }
#endregion
        private bool IsErrorLabelDisplayed()
        {
            return Controls.Contains(_errorLabel);
        }

        /// <summary>
        /// Must stay paired with AddErrorLabelToViewAndPrepareView; callers check
        /// IsErrorLabelDisplayed first, so the height is never subtracted for a banner that is not
        /// on the form.
        /// </summary>
        private void RemoveErrorLabelFromViewAndPrepareView()
        {
            Height -= _errorLabel.Height;
            Controls.Remove(_errorLabel);
        }

#endregion

        #endregion
    }
}
