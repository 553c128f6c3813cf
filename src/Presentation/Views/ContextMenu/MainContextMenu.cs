using System;
using System.Windows.Forms;
using Dratara.Application.Services.Core;
using NorlaLix.Application.BaseViews;
using NorlaLix.Application.Views.ContextMenu;
using NorlaLix.Properties;

namespace NorlaLix.Presentation.Views.ContextMenu {
    /// <summary>
    /// This class instantiate the context menu.
    /// </summary>
    public class MainContextMenu : IContextMenuView, IContextMenuLocalizableElements, IContextMenuEvents, IBaseViewEvents {
        /// <summary>
        /// The contextMenu
        /// </summary>
        private ContextMenuStrip menu;

        /// <summary>
        /// Gets or sets the EventsHandler
        /// </summary>
        public IContextMenuEvents EventsHandler { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ShowGraphicalUserInterfaceText"/>
        /// </summary>
        public string ShowGraphicalUserInterfaceText { private get; set; }

        /// <summary>
        /// Gets or sets the <see cref="AboutTextCaption"/>
        /// </summary>
        public string AboutTextCaption { private get; set; }

        /// <summary>
        /// This text will be used in the context menu.
        /// Gets or sets the <see cref="ExitTextCaption"/>
        /// </summary>
        public string ExitTextCaption { private get; set; }

        /// <summary>
        /// Gets the name of this view.
        /// </summary>
        public string ViewName { get; private set; }

        /// <summary>
        /// Gets the ServiceContainer.
        /// </summary>
        public ServiceContainer serviceContainer { get; private set; }

        /// <summary>
        /// Gets the language's name.
        /// </summary>
        public string SelectedCultureName { get; private set; }

        /// <summary>
        /// Gets a boolean value, that checks if the view contains a language that the user can change.
        /// </summary>
        public bool ContainsCultureInfo { get; private set; }

        /// <summary>
        /// This method will be used to change the language.
        /// </summary>
        public void SetLocalizeElemets() {
            // Before Create has run there is no menu yet, so a language change does nothing and
            // the captions are applied when the menu is built.
            if (menu != null) {
                foreach (ToolStripItem item in menu.Items) {
                    // The separator has no Tag, and this check lets it be skipped.
                    if (item.Tag != null) {
                        // The tags here must match the strings set in Create; an item whose tag
                        // matches none of them keeps its old text.
                        if (item.Tag.Equals("ShowGraphicalUserInterfaceText"))
                            item.Text = ShowGraphicalUserInterfaceText;
                        else if (item.Tag.Equals("About"))
                            item.Text = AboutTextCaption;
                        else if (item.Tag.Equals("Exit"))
                            item.Text = ExitTextCaption;
                    }
                }
            }
        }

        /// <summary>
        /// This method runs when we change the language.
        /// </summary>
        /// <param name="cultureName">Names of the culture as string</param>
        public void FillCultureName(string cultureName) {
        }

        /// <summary>
        /// This method changes the current language in the context menu
        /// </summary>
        public void OnChangeLanguage() {
            // EventsHandler must be set before any of these forwarding methods runs, or they throw
            // NullReferenceException.
            EventsHandler.OnChangeLanguage();
        }

        /// <summary>
        /// This method performs actions when finishing initializing.
        /// </summary>
        public void OnFinishingLoading() {
            EventsHandler.OnFinishingLoading();
        }

        /// <summary>
        /// This method gets called when the about page gets opened
        /// </summary>
        public void OnPageAboutShow() {
            EventsHandler.OnPageAboutShow();
        }

        /// <summary>
        /// This method shows the graphical userinterface
        /// </summary>
        public void OnShowGraphicalUserInterface() {
            EventsHandler.OnShowGraphicalUserInterface();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MainContextMenu"/> class.
        /// </summary>
        /// <param name="_serviceContainer">The ServiceContainer, as a ServiceContainer type variable.</param>
        public MainContextMenu(ServiceContainer _serviceContainer) {
            // The exception names the property, not the constructor parameter.
            if (_serviceContainer == null)
                    throw new ArgumentNullException("serviceContainer");
                serviceContainer = _serviceContainer;
            }

            /// <summary>
            /// This method creates the context menu.
            /// </summary>
            /// <returns>It returns the contextMenuStrip.</returns>
        public ContextMenuStrip Create() {
            // Each call builds a new strip and replaces the menu field, so SetLocalizeElemets only
            // updates the most recent strip.
            menu = new ContextMenuStrip();

            ToolStripMenuItem showGraphicalUserInterface = new ToolStripMenuItem();
            showGraphicalUserInterface.Tag = "ShowGraphicalUserInterfaceText";
            // The caption properties must be set before Create, otherwise the items start with
            // null text until SetLocalizeElemets runs.
            showGraphicalUserInterface.Text = ShowGraphicalUserInterfaceText;
            showGraphicalUserInterface.Click += ShowUserInterface_Click;
            showGraphicalUserInterface.Image = Resources.designer_16x16;
            menu.Items.Add(showGraphicalUserInterface);

            // The separator keeps Exit visually apart from the command that opens the window.
            ToolStripSeparator toolStripSeparator = new ToolStripSeparator();
            menu.Items.Add(toolStripSeparator);

            // The menu holds no item tagged About, so the About caption is never used here.
            ToolStripMenuItem exitMenuItem = new ToolStripMenuItem();
            exitMenuItem.Tag = "Exit";
            exitMenuItem.Text = ExitTextCaption;
            exitMenuItem.Click += ExitClick;
            exitMenuItem.Image = Resources.Close_16x16;
            menu.Items.Add(exitMenuItem);

            return menu;
        }

        /// <summary>
        /// This method get trigger when we click the show user interface in the menu.
        /// </summary>
        /// <param name="sender">Clicked object.</param>
        /// <param name="e">Click event.</param>
        private void ShowUserInterface_Click(object sender, EventArgs e) {
            OnShowGraphicalUserInterface();
        }

        /// <summary>
        /// This method gets triggered when we click Exit.
        /// </summary>
        /// <param name="sender">The event trigger.</param>
        /// <param name="e">EventArgs</param>
        private void ExitClick(object sender, EventArgs e) {
            // Asks all message loops to close. The process then ends only if no foreground threads
            // are still running.
            System.Windows.Forms.Application.Exit();
            // Under Mono the request ends only the innermost loop, the open main window's modal one;
            // asked again from the tray's own loop, it ends that one too.
            menu.BeginInvoke(new Action(System.Windows.Forms.Application.Exit));
        }
    }
}
