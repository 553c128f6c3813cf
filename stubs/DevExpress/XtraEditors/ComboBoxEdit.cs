// Stand-in for the DevExpress UI library: DevExpress.XtraEditors.ComboBoxEdit, a drop-down list editor hosting
// a WinForms ComboBox (DropDownList style); EditValue is the selected item.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;

        public void AddRange(object[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private DevExpress.XtraEditors.Controls.TextEditStyles _textEditStyle;

        public RepositoryItemComboBox()
        {
            Items.Changed += (sender, e) => OnPropertiesChanged();
        }

        public DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items { get; } = new DevExpress.XtraEditors.Controls.ComboBoxItemCollection();

        public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set { _textEditStyle = value; OnPropertiesChanged(); }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox _comboBox;
        private bool _filling;

        /// <summary>
        /// The inner list always uses the DropDownList style, whatever TextEditStyle says. So the
        /// user can't type text, and an EditValue missing from Items shows as an empty box. A
        /// DevExpress ComboBoxEdit with the default Standard style lets the user type any text.
        /// </summary>
        public ComboBoxEdit()
            : base(new RepositoryItemComboBox(), new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            _comboBox = (ComboBox)Editor;
            _comboBox.SelectedIndexChanged += (sender, e) =>
            {
                if (!_filling)
                {
                    OnEditorValueChanged(_comboBox.SelectedItem);
                }
            };
            ApplyProperties();
            Size = new Size(100, 20);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)PropertiesCore;

        /// <summary>The index of EditValue in Properties.Items; -1 when it is not one of them.</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? EditValue : null; }
            set { EditValue = value; }
        }

        protected override void ShowValue(object value)
        {
            _comboBox.SelectedIndex = Properties.Items.IndexOf(value);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (_comboBox == null)
            {
                return;
            }
            // Refilling the list clears its selection; that is not an edit, so EditValue is kept.
            _filling = true;
            try
            {
                _comboBox.Items.Clear();
                foreach (var item in Properties.Items)
                {
                    _comboBox.Items.Add(item);
                }
                _comboBox.SelectedIndex = Properties.Items.IndexOf(EditValue);
            }
            finally
            {
                _filling = false;
            }
            // ReadOnly disables the inner list here, so it is greyed and can't take focus. In
            // DevExpress a read-only editor stays enabled and only blocks edits.
            _comboBox.Enabled = !Properties.ReadOnly;
        }
    }
}
