// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Controls), written from this project's callers; not DevExpress itself.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft,
        Minus, Plus, Redo, Undo, Delete, OK, DropDown, Clear, Search, Separator
    }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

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

        /// <summary>The symbol drawn on the button.</summary>
        internal string Symbol
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "\u2212";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "\u00d7";
                    case ButtonPredefines.OK: return "\u2713";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25b2";
                    case ButtonPredefines.Down: case ButtonPredefines.SpinDown: case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "\u25bc";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "\u25c4";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "\u25ba";
                    case ButtonPredefines.Undo: return "\u21b6";
                    case ButtonPredefines.Redo: return "\u21b7";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Glyph: case ButtonPredefines.Separator: return "";
                    default: return "\u2026";
                }
            }
        }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T i in items) Items.Add(i);
            OnChanged();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class EditorButtonCollection : NotifyingCollection<EditorButton> { }

    /// <summary>The items of a combo box: any objects, shown with ToString().</summary>
    public class ComboBoxItemCollection : NotifyingCollection<object> { }

    /// <summary>One choice of a radio group: its value and its text.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }

        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
