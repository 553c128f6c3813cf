// Stand-in for the DevExpress UI library: DevExpress.XtraEditors.Repository (editor settings objects).
// Each holds what the designers set and raises PropertiesChanged so the owning editor re-applies it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private string _nullText = string.Empty;
        private bool _readOnly;
        private BorderStyles _borderStyle;
        private int _initCount;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting changes (not while between BeginInit and EndInit).</summary>
        public event EventHandler PropertiesChanged;

        public string Name { get; set; }

        public AppearanceObject Appearance { get; }

        public bool AutoHeight { get; set; } = true;

        public string NullText
        {
            get { return _nullText; }
            set { _nullText = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; OnPropertiesChanged(); }
        }

        public BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; OnPropertiesChanged(); }
        }

        public bool IsLoading => _initCount > 0;

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
            {
                OnPropertiesChanged();
            }
        }

        protected void OnPropertiesChanged()
        {
            if (_initCount == 0)
            {
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// Values are only kept by name. Nothing here restricts or formats input, as DevExpress masks
    /// do.
    /// </summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public void Set(string name, object value)
        {
            _values[name] = value;
        }

        public object Get(string name)
        {
            return _values.TryGetValue(name, out var value) ? value : null;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char _passwordChar;
        private bool _useSystemPasswordChar;
        private int _maxLength;

        public char PasswordChar
        {
            get { return _passwordChar; }
            set { _passwordChar = value; OnPropertiesChanged(); }
        }

        public bool UseSystemPasswordChar
        {
            get { return _useSystemPasswordChar; }
            set { _useSystemPasswordChar = value; OnPropertiesChanged(); }
        }

        /// <summary>0 means no limit.</summary>
        public int MaxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; OnPropertiesChanged(); }
        }

        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue;
        private decimal _maxValue;
        private bool _isFloatValue = true;
        private decimal _increment = 1m;

        /// <summary>MinValue and MaxValue both 0 mean no limits.</summary>
        public decimal MinValue
        {
            get { return _minValue; }
            set { _minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; OnPropertiesChanged(); }
        }

        public bool IsFloatValue
        {
            get { return _isFloatValue; }
            set { _isFloatValue = value; OnPropertiesChanged(); }
        }

        public decimal Increment
        {
            get { return _increment; }
            set { _increment = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "Check";

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; OnPropertiesChanged(); }
        }
    }

    /// <summary>A hyperlink cell editor: the grid shows its cells as links and raises OpenLink on a click.</summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private string _caption = string.Empty;
        private Color _linkColor = Color.Blue;

        public event OpenLinkEventHandler OpenLink;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? string.Empty; OnPropertiesChanged(); }
        }

        public Color LinkColor
        {
            get { return _linkColor; }
            set { _linkColor = value; OnPropertiesChanged(); }
        }

        public bool SingleClick { get; set; }

        public KeyShortcut StartKey { get; set; }

        public bool StartLinkOnClickingEmptySpace { get; set; } = true;

        /// <summary>The text a cell shows: its value, else NullText, else Caption.</summary>
        public string GetDisplayText(object value)
        {
            var text = value == null || value is DBNull ? string.Empty : value.ToString();
            if (text.Length == 0)
            {
                text = NullText.Length > 0 ? NullText : Caption;
            }
            return text;
        }

        /// <summary>Raises OpenLink; when no handler sets Handled, starts the link value as a process.</summary>
        public bool RaiseOpenLink(object sender, object editValue)
        {
            var args = new OpenLinkEventArgs(editValue);
            OpenLink?.Invoke(sender, args);
            if (!args.Handled && args.EditValue is string link && link.Length > 0)
            {
                try
                {
                    Process.Start(link);
                }
                catch (Exception exception)
                {
                    Trace.WriteLine("OpenLink: " + exception.Message);
                }
            }
            return args.Handled;
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }
}
