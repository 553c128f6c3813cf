// Stand-in for the actions and event arguments of the DevExpress UI library's WindowsUIView
// (DevExpress.XtraBars.Docking2010.Views.WindowsUI): DelegateAction, FlyoutAction, their enums, the view's events.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public enum ActionType
    {
        Default,
        Context,
        Navigation
    }

    public enum ActionEdge
    {
        Default,
        Left,
        Right
    }

    public enum ActionBehavior
    {
        Default,
        HideBarOnClick,
        UpdateBarOnClick
    }

    public class ActionImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>
    /// A button of the actions bar (WindowsUIView.ContentContainerActions).
    /// </summary>
    public abstract class ContentContainerAction
    {
        public string Caption { get; set; }

        public ActionType Type { get; set; }

        public ActionEdge Edge { get; set; }

        public ActionBehavior Behavior { get; set; }

        public ActionImageOptions ImageOptions { get; } = new ActionImageOptions();

        public abstract bool CanExecute();

        public abstract void Execute();
    }

    public class DelegateAction : ContentContainerAction
    {
        private readonly Func<bool> _canExecute;
        private readonly Action _execute;

        public DelegateAction(Func<bool> canExecute, Action execute)
        {
            _canExecute = canExecute;
            _execute = execute;
        }

        public override bool CanExecute()
        {
            return _canExecute == null || _canExecute();
        }

        public override void Execute()
        {
            _execute?.Invoke();
        }
    }

    /// <summary>
    /// The actions bar's list; adding an action already in it does nothing.
    /// </summary>
    public class ContentContainerActionCollection : Collection<ContentContainerAction>
    {
        protected override void InsertItem(int index, ContentContainerAction item)
        {
            if (!Contains(item))
            {
                base.InsertItem(index, item);
            }
        }
    }

    /// <summary>
    /// What a flyout shows above its document: the caption (the flyout's own caption when empty).
    /// </summary>
    public class FlyoutAction
    {
        public string Caption { get; set; }
    }

    public delegate void ContentContainerEventHandler(object sender, ContentContainerEventArgs e);

    public class ContentContainerEventArgs : EventArgs
    {
        public ContentContainerEventArgs(IContentContainer contentContainer)
        {
            ContentContainer = contentContainer;
        }

        public IContentContainer ContentContainer { get; }
    }

    public delegate void NavigationEventHandler(object sender, NavigationEventArgs e);

    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(IContentContainer source, IContentContainer target, BaseDocument document)
        {
            Source = source;
            Target = target;
            Document = document;
        }

        public IContentContainer Source { get; }

        public IContentContainer Target { get; }

        public BaseDocument Document { get; }
    }

    public delegate void FlyoutResultEventHandler(object sender, FlyoutResultEventArgs e);

    public class FlyoutResultEventArgs : EventArgs
    {
        public FlyoutResultEventArgs(Flyout flyout, DialogResult result)
        {
            Flyout = flyout;
            Result = result;
        }

        public Flyout Flyout { get; }

        public DialogResult Result { get; }
    }

    public class BackButtonInfo
    {
        public ObjectState State { get; internal set; }

        public bool Pressed
        {
            get { return (State & ObjectState.Pressed) != 0; }
        }
    }

    public delegate void CustomDrawBackButtonEventHandler(object sender, CustomDrawBackButtonEventArgs e);

    /// <summary>
    /// Raised while the back button paints; a handler that sets Handled replaces the default drawing.
    /// </summary>
    public class CustomDrawBackButtonEventArgs : EventArgs
    {
        public CustomDrawBackButtonEventArgs(Graphics graphics, Rectangle bounds, BackButtonInfo buttonInfo)
        {
            Graphics = graphics;
            Bounds = bounds;
            ButtonInfo = buttonInfo;
        }

        public Graphics Graphics { get; }

        public Rectangle Bounds { get; }

        public BackButtonInfo ButtonInfo { get; }

        public bool Handled { get; set; }

        /// <summary>
        /// Draws the image centred in the button, scaled down to fit.
        /// </summary>
        public void DrawGlyph(Image glyph)
        {
            if (glyph == null)
            {
                return;
            }
            var scale = Math.Min(1f, Math.Min((float)Bounds.Width / glyph.Width, (float)Bounds.Height / glyph.Height));
            var width = (int)(glyph.Width * scale);
            var height = (int)(glyph.Height * scale);
            Graphics.DrawImage(glyph, new Rectangle(Bounds.X + (Bounds.Width - width) / 2, Bounds.Y + (Bounds.Height - height) / 2, width, height));
        }
    }
}
