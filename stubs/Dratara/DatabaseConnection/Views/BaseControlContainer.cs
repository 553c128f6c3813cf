// Stand-in for the maker's WinForms view container and dialog view base: a modal form around a view,
// and the frame of the connection wizard's views (their fields in rows, a status line, OK and Cancel).
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Views.DatabaseConnectionView;
using Dratara.Application.Views.DatabaseConnectionView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>A form holding one view, filling it; the view's Text is the caption.</summary>
    public class BaseControlContainer : Form
    {
        public BaseControlContainer(Control view, bool sizable)
        {
            Text = view.Text;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = sizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
            MaximizeBox = sizable;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = view.Size;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);

            var dialogView = view as Core.BaseDialogView;
            if (dialogView != null)
            {
                AcceptButton = dialogView.OkButton;
                CancelButton = dialogView.CancelButton;
            }
        }
    }
}

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A view of the wizard: rows of a caption and a field, a status line, then OK and Cancel, which
    /// call OnOk and OnCancel. CloseView closes the form holding it.
    /// </summary>
    public abstract class BaseDialogView : UserControl, IDatabaseConnectionDialogView
    {
        private readonly TableLayoutPanel _rows;
        private readonly Label _labelStatus;

        protected BaseDialogView()
        {
            Size = new Size(460, 260);
            Padding = new Padding(10);

            _rows = new TableLayoutPanel { Name = "tableLayoutPanelFields", Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = false };
            _rows.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            _rows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            _labelStatus = new Label { Name = "labelStatus", Dock = DockStyle.Bottom, Height = 36, AutoEllipsis = true };

            OkButton = new Button { Name = "buttonOk", Text = "OK", Size = new Size(85, 26) };
            OkButton.Click += (sender, e) => OnOk();
            CancelButton = new Button { Name = "buttonCancel", Text = "Cancel", Size = new Size(85, 26) };
            CancelButton.Click += (sender, e) => OnCancel();
            var buttons = new FlowLayoutPanel { Name = "flowLayoutPanelButtons", Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(CancelButton);
            buttons.Controls.Add(OkButton);

            Controls.Add(_rows);
            Controls.Add(_labelStatus);
            Controls.Add(buttons);
        }

        public Button OkButton { get; private set; }

        public Button CancelButton { get; private set; }

        /// <summary>Adds a row: a caption and a field filling the rest of the width (or a given height).</summary>
        protected void AddRow(string caption, Control field, int height = 28)
        {
            var row = _rows.RowCount++;
            _rows.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
            _rows.Controls.Add(new Label { Text = caption, TextAlign = ContentAlignment.MiddleLeft, Dock = DockStyle.Fill }, 0, row);
            field.Dock = DockStyle.Fill;
            _rows.Controls.Add(field, 1, row);
        }

        /// <summary>Adds a field taking the whole width and the remaining height.</summary>
        protected void AddFillRow(Control field)
        {
            var row = _rows.RowCount++;
            _rows.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            field.Dock = DockStyle.Fill;
            _rows.Controls.Add(field, 0, row);
            _rows.SetColumnSpan(field, 2);
        }

        protected void SetStatus(string message, bool isError)
        {
            _labelStatus.ForeColor = isError ? Color.Firebrick : SystemColors.ControlText;
            _labelStatus.Text = message ?? string.Empty;
        }

        protected abstract void OnOk();

        protected abstract void OnCancel();

        public void CloseView()
        {
            var form = FindForm();
            if (form != null)
            {
                form.Close();
            }
        }
    }
}
