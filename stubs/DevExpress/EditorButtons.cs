// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Controls), written from this project's callers; not DevExpress itself.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft,
        Minus, Plus, Redo, Undo, Delete, OK, DropDown, Clear, Search, Separator
    }

    /// <summary>A button of a button editor; Kind tells which symbol it shows.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }
    }
}
