// Stand-in for the DevExpress UI library: DevExpress.XtraEditors.Controls editor buttons, border styles
// and the hyperlink editor's OpenLink event types.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Combo,
        Ellipsis,
        Delete,
        OK,
        Plus,
        Minus,
        Close,
        SpinUp,
        SpinDown,
        Search,
        Clear
    }

    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }

    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; } = string.Empty;

        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (var button in buttons)
            {
                Add(button);
            }
        }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        /// <summary>The link value (the cell value, or the editor's NullText when the cell has none).</summary>
        public object EditValue { get; set; }

        /// <summary>Set true to stop the default action (starting the link as a process).</summary>
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
