// Stand-in for DevExpress (namespace DevExpress.Utils), written from this project's callers; not DevExpress itself.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    /// <summary>Word wrap of a text; DefaultIfEmpty is a value this project's code sets.</summary>
    public enum WordWrap { Default, NoWrap, DefaultIfEmpty }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private WordWrap wordWrap;

        internal event EventHandler Changed;

        public WordWrap WordWrap
        {
            get { return wordWrap; }
            set { wordWrap = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>Colours, font and text options of one visual element. Setting a value tells the owner
    /// (Changed), which applies it at once, so a later direct assignment on the control wins.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor, backColor;

        public AppearanceObject()
        {
            TextOptions.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised when a value is set; the owning control applies the appearance.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font
        {
            get { return font; }
            set { font = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        /// <summary>Copies the values that were set onto a WinForms control.</summary>
        internal void ApplyTo(System.Windows.Forms.Control c)
        {
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty) c.BackColor = backColor;
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A list the designer code fills (AddRange); it tells its owner of each item added and of every change.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        private readonly Action<T> added;

        internal NotifyingCollection(Action<T> added = null)
        {
            this.added = added;
        }

        internal event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (T i in items) Add(i);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The HTML-like text markup the code writes (&lt;b&gt;, &lt;sub&gt;, &lt;sup&gt;, &lt;size=..&gt;) is shown as plain text.</summary>
    internal static class MarkupText
    {
        private static readonly Regex Tag = new Regex(@"</?(b|sub|sup|size)(=[^>]*)?>", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        public static string Strip(string text)
        {
            return string.IsNullOrEmpty(text) ? text : Tag.Replace(text, "");
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What an editor's MenuManager refers to (the form's BarManager).</summary>
    public interface IDXMenuManager { }
}
