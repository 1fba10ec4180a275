// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Controls), written from this project's callers; not DevExpress itself.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Minus, Plus }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum PictureSizeMode { Clip, Zoom, Squeeze }

    public enum BorderStyles { Default, NoBorder }

    /// <summary>A button of a button editor; Kind tells which symbol it shows.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }

        /// <summary>The symbol drawn on the button (only the plus and minus buttons of a ButtonEdit are drawn).</summary>
        internal string Symbol => Kind == ButtonPredefines.Plus ? "+" : "\u2212";
    }

    /// <summary>One choice of a radio group: its value and its text.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }

    public class ButtonPressedEventArgs : EventArgs { }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
