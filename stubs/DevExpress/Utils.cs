// Stand-in for DevExpress (namespace DevExpress.Utils), written from this project's callers; not DevExpress itself.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    /// <summary>Word wrap of a text; DefaultIfEmpty is a value this project's code sets.</summary>
    public enum WordWrap { Default, NoWrap, Wrap, DefaultIfEmpty }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Colours, font and text options of one visual element.</summary>
    public class AppearanceObject
    {
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
    }
}
