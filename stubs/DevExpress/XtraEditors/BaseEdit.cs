// Stand-in for the DevExpress UI library: DevExpress.XtraEditors.BaseControl and BaseEdit, the base of the
// editors. An editor is a WinForms control hosting a real WinForms editor (TextBox, NumericUpDown, CheckBox)
// docked in it; EditValue holds the value, shows it, and follows edits made in the UI.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// What every DevExpress control shares here. It is an interface in the stand-in so that SimpleButton can
    /// be a real Button and LabelControl a real Label while callers can still cast them to BaseControl.
    /// </summary>
    public interface BaseControl
    {
        /// <summary>The style controller (a LayoutControl in the designers); kept only.</summary>
        object StyleController { get; set; }
    }

    public abstract class BaseEdit : Control, BaseControl, ISupportInitialize
    {
        private object _editValue;
        private bool _pushing;
        private int _initCount;

        protected BaseEdit(RepositoryItem properties, Control editor)
        {
            PropertiesCore = properties;
            Editor = editor;
            Editor.Dock = DockStyle.Fill;
            Controls.Add(Editor);
            properties.PropertiesChanged += (sender, e) => ApplyPropertiesIfReady();
            Size = new Size(100, 20);
        }

        /// <summary>Raised when EditValue changes, from code or from the UI.</summary>
        public event EventHandler EditValueChanged;

        public object StyleController { get; set; }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        [Browsable(false)]
        public RepositoryItem PropertiesCore { get; }

        /// <summary>The hosted WinForms editor.</summary>
        [Browsable(false)]
        public Control Editor { get; }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value, true); }
        }

        public override string Text
        {
            get { return _editValue == null || _editValue is DBNull ? string.Empty : Convert.ToString(_editValue); }
            set { EditValue = value; }
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
            {
                ApplyPropertiesIfReady();
            }
        }

        /// <summary>Stores the value; pushes it to the hosted editor when it comes from code.</summary>
        protected void SetEditValue(object value, bool pushToEditor)
        {
            if (Equals(_editValue, value))
            {
                return;
            }
            _editValue = value;
            if (pushToEditor)
            {
                PushToEditor();
            }
            OnEditValueChanged(EventArgs.Empty);
        }

        /// <summary>Called by subclasses when the hosted editor changed in the UI.</summary>
        protected void OnEditorValueChanged(object value)
        {
            if (!_pushing)
            {
                SetEditValue(value, false);
            }
        }

        protected void PushToEditor()
        {
            _pushing = true;
            try
            {
                ShowValue(_editValue);
            }
            finally
            {
                _pushing = false;
            }
        }

        protected abstract void ShowValue(object value);

        protected virtual void ApplyProperties()
        {
            PropertiesCore.Appearance.ApplyTo(Editor);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Editor.Focus();
        }

        private void ApplyPropertiesIfReady()
        {
            if (_initCount == 0 && !PropertiesCore.IsLoading)
            {
                ApplyProperties();
                PushToEditor();
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
            : this(new RepositoryItemTextEdit(), new TextBox())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties, TextBox textBox)
            : base(properties, textBox)
        {
            TextBox = textBox;
            TextBox.TextChanged += (sender, e) => OnEditorValueChanged(TextBox.Text);
            ApplyProperties();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropertiesCore;

        /// <summary>The hosted WinForms TextBox.</summary>
        [Browsable(false)]
        public TextBox TextBox { get; }

        protected override void ShowValue(object value)
        {
            TextBox.Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var properties = Properties;
            TextBox.ReadOnly = properties.ReadOnly;
            // A MaxLength of zero or less becomes 32767 here, the WinForms TextBox default, so
            // input stays capped at 32767 characters; in DevExpress a MaxLength of 0 means the
            // length is not limited.
            TextBox.MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            TextBox.UseSystemPasswordChar = properties.UseSystemPasswordChar;
            TextBox.PasswordChar = properties.UseSystemPasswordChar ? '\0' : properties.PasswordChar;
            TextBox.BorderStyle = properties.BorderStyle == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
            if (properties.ReadOnly && !properties.Appearance.Options.UseBackColor)
            {
                TextBox.BackColor = SystemColors.Window;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : base(new RepositoryItemMemoEdit(), new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, WordWrap = true })
        {
            Size = new Size(100, 96);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)PropertiesCore;
    }

    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown _spin;

        public SpinEdit()
            : base(new RepositoryItemSpinEdit(), new NumericUpDown())
        {
            _spin = (NumericUpDown)Editor;
            _spin.ValueChanged += (sender, e) => OnEditorValueChanged(_spin.Value);
            SetEditValue(0m, true);
            ApplyProperties();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)PropertiesCore;

        /// <summary>EditValue as a decimal (0 when it is not a number).</summary>
        public decimal Value
        {
            get
            {
                try
                {
                    return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue);
                }
                catch (FormatException)
                {
                    return 0m;
                }
            }
            set { EditValue = value; }
        }

        protected override void ShowValue(object value)
        {
            _spin.Value = Math.Max(_spin.Minimum, Math.Min(_spin.Maximum, Value));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var properties = Properties;
            // In DevExpress, MinValue and MaxValue both 0 means the value is not limited. This
            // stub instead clamps the spinner to ±1,000,000,000 in that case. Any other pair uses
            // MinValue as the floor, and the ceiling is raised to at least MinValue; for example,
            // 5 and 2 give a fixed range of 5..5.
            bool limited = properties.MinValue != 0m || properties.MaxValue != 0m;
            _spin.Minimum = limited ? properties.MinValue : -1000000000m;
            _spin.Maximum = limited ? Math.Max(properties.MinValue, properties.MaxValue) : 1000000000m;
            _spin.DecimalPlaces = properties.IsFloatValue ? 2 : 0;
            _spin.Increment = properties.Increment;
            _spin.ReadOnly = properties.ReadOnly;
            _spin.InterceptArrowKeys = !properties.ReadOnly;
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _checkBox;
        private bool _lastChecked;

        public CheckEdit()
            : base(new RepositoryItemCheckEdit(), new CheckBox())
        {
            _checkBox = (CheckBox)Editor;
            _checkBox.CheckedChanged += (sender, e) => OnEditorValueChanged(_checkBox.Checked);
            SetEditValue(false, true);
            ApplyProperties();
            Size = new Size(75, 19);
        }

        /// <summary>Raised when Checked changes (after EditValueChanged).</summary>
        public event EventHandler CheckedChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)PropertiesCore;

        public bool Checked
        {
            // Only a boxed bool true counts as checked here. DevExpress CheckEdit compares
            // EditValue with Properties.ValueChecked, so values such as 1 or "Y" can map to
            // checked there but read as unchecked in this stub.
            get { return EditValue is bool value && value; }
            set { EditValue = value; }
        }

        /// <summary>The caption beside the box (Properties.Caption).</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void ShowValue(object value)
        {
            _checkBox.Checked = value is bool isChecked && isChecked;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            _checkBox.Text = Properties.Caption;
            _checkBox.AutoCheck = !Properties.ReadOnly;
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            if (_checkBox != null && Checked != _lastChecked)
            {
                _lastChecked = Checked;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
