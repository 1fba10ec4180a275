// Stand-in for DevExpress (namespace DevExpress.XtraEditors: forms and editors), written from this project's callers; not DevExpress itself.
// The editors are WinForms controls. A value changed in code raises the change event at once, and only when it
// really changes; a value typed or picked by the user goes the same way.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editors, forms and panels with standard WinForms controls. Each editor
    /// derives from BaseEdit, hosts or draws an inner control, and refreshes itself from its
    /// RepositoryItem whenever PropertiesChanged fires. Values set in code reach the inner control
    /// inside Quietly, so that the inner control's own change events do not feed back into the
    /// editor.
    /// </summary>
    [Flags]
    public enum ShowNullValuePromptOptions { EmptyValue = 2, EditorFocused = 4, EditorReadOnly = 8 }

    public enum ImageLocation { Default, MiddleCenter }

    public enum SplitFixedPanel { None }

    /// <summary>The icon of a form; setting it sets Form.Icon.</summary>
    public class FormIconOptions
    {
        private readonly Form form;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon
        {
            get { return form.Icon; }
            set { form.Icon = value; }
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A text label. Markup tags in Text are removed; WordWrap NoWrap keeps the text on one line, clipped.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
        }

        public bool AllowHtmlString { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnTextChanged(EventArgs e)
        {
            // Markup is stripped whether or not AllowHtmlString is set. DevExpress renders the
            // tags only when AllowHtmlString is true and otherwise shows them as literal text.
            string plain = MarkupText.Strip(Text);
            if (plain != Text)
            {
                Text = plain;
                return;
            }
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextFormatFlags flags = TextFormatFlags.NoPrefix
                | (Appearance.TextOptions.WordWrap == WordWrap.NoWrap ? TextFormatFlags.SingleLine : TextFormatFlags.WordBreak);
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, ClientSize.Width - Padding.Horizontal, ClientSize.Height - Padding.Vertical);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }

    /// <summary>Common base of the editors: EditValueChanged and the Properties object.</summary>
    public class BaseEdit : Control
    {
        /// <summary>True while the inner control is updated from code; its own events are then ignored.</summary>
        protected bool syncing;

        protected BaseEdit(RepositoryItem properties)
        {
            Item = properties;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            properties.PropertiesChanged += (s, e) => { properties.Appearance.ApplyTo(this); OnPropertiesChanged(); };
        }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Stored only, since no editor here reads it. DevExpress uses it to supply the editors'
        /// context menus.
        /// </summary>
        public IDXMenuManager MenuManager { get; set; }

        internal RepositoryItem Item { get; }

        protected override Size DefaultSize => new Size(100, 20);

        protected virtual void OnPropertiesChanged() { }

        protected void RaiseEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Updates the inner control from code, with syncing set so that its own events are ignored.</summary>
        protected void Quietly(Action update)
        {
            syncing = true;
            try
            {
                update();
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>Puts an inner WinForms control over the editor (laid out by hand: Mono does not stretch a docked
        /// multi-line text box).</summary>
        protected T Host<T>(T inner) where T : Control
        {
            hosted = inner;
            Controls.Add(inner);
            return inner;
        }

        private Control hosted;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            hosted?.SetBounds(0, 0, ClientSize.Width, ClientSize.Height);
            base.OnLayout(levent);
        }
    }

    /// <summary>A one-line text editor; a change of its Text raises EditValueChanged.</summary>
    public class TextEdit : BaseEdit
    {
        /// <summary>The text box.</summary>
        protected readonly TextBox box;
        private string lastText = "";

        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }

        protected TextEdit(RepositoryItemTextEdit properties, TextBox textBox) : base(properties)
        {
            box = Host(textBox);
            box.TextChanged += (s, e) => OnBoxTextChanged();
        }

        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)Item;

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = DisplayText(value ?? ""); }
        }

        public override Color BackColor
        {
            get { return box.BackColor; }
            set { box.BackColor = value; }
        }

        /// <summary>The text as shown (MemoEdit removes markup).</summary>
        protected virtual string DisplayText(string text) => text;

        protected override void OnPropertiesChanged()
        {
            box.ReadOnly = Properties.ReadOnly;
        }

        private void OnBoxTextChanged()
        {
            if (box.Text == lastText) return;
            lastText = box.Text;
            RaiseEditValueChanged();
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit(), new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }) { }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)Item;

        protected override Size DefaultSize => new Size(100, 96);

        protected override string DisplayText(string text)
        {
            text = text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            return Properties.AllowHtmlDraw == DefaultBoolean.True ? MarkupText.Strip(text) : text;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            box.ScrollBars = Properties.ScrollBars;
            box.WordWrap = Properties.Appearance.TextOptions.WordWrap != WordWrap.NoWrap;
        }
    }

    /// <summary>The buttons of a button editor side by side, filling it (every ButtonEdit here hides its text editor).
    /// A click raises ButtonClick.</summary>
    public class ButtonEdit : BaseEdit
    {
        /// <summary>
        /// No text box is created, so only the buttons are shown. A DevExpress ButtonEdit shows a
        /// text editor beside its buttons unless its TextEditStyle hides it.
        /// </summary>
        public ButtonEdit() : base(new RepositoryItemButtonEdit()) { }

        public event ButtonPressedEventHandler ButtonClick;

        public RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)Item;

        protected override void OnPropertiesChanged()
        {
            Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                Button btn = new Button { Text = b.Symbol, Font = new Font(FontFamily.GenericSansSerif, 7f) }; // small: Mono draws no text that does not fit
                btn.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs());
                Controls.Add(btn);
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = ClientSize.Width, n = Controls.Count;
            for (int i = 0; i < n; i++) Controls[i].SetBounds(i * w / n, 0, w / n, ClientSize.Height);
        }
    }

    /// <summary>A drop-down list of items (any objects, shown with ToString()). The selected item stays when the
    /// items change; SelectedIndex is its position in Items (-1: none). Setting an index outside -1 .. Count-1 throws.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox combo;
        private object editValue;

        public ComboBoxEdit() : base(new RepositoryItemComboBox())
        {
            combo = Host(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false });
            combo.SelectedIndexChanged += (s, e) => { if (!syncing) SelectedIndex = combo.SelectedIndex; };
        }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemComboBox Properties => (RepositoryItemComboBox)Item;

        public int SelectedIndex
        {
            get { return editValue == null ? -1 : Properties.Items.IndexOf(editValue); }
            set
            {
                if (value < -1 || value >= Properties.Items.Count)
                    throw new ArgumentOutOfRangeException(nameof(value), value, "SelectedIndex is outside the item list.");
                int old = SelectedIndex;
                if (value == old && (value >= 0 || editValue == null)) return;
                SetValue(value < 0 ? null : Properties.Items[value], old);
            }
        }

        public object SelectedItem => SelectedIndex < 0 ? null : Properties.Items[SelectedIndex];

        protected override void OnPropertiesChanged()
        {
            Quietly(() =>
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                foreach (object o in Properties.Items) combo.Items.Add(o ?? "");
                combo.SelectedIndex = SelectedIndex;
                combo.EndUpdate();
            });
        }

        private void SetValue(object value, int oldIndex)
        {
            editValue = value;
            Quietly(() => combo.SelectedIndex = SelectedIndex);
            if (SelectedIndex != oldIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A number editor with up/down buttons. EditValue is a decimal, kept within MinValue..MaxValue.</summary>
    public class SpinEdit : BaseEdit
    {
        private readonly NumericUpDown spin;
        private decimal value;

        public SpinEdit() : base(new RepositoryItemSpinEdit())
        {
            // Left-aligned: Mono draws a right-aligned NumericUpDown text scrolled out of sight.
            spin = Host(new SpinBox { Minimum = -1000000000m, Maximum = 1000000000m });
            spin.ValueChanged += (s, e) => { if (!syncing) Value = spin.Value; };
            ShowValue();
        }

        public RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)Item;

        public decimal Value
        {
            get { return value; }
            set
            {
                decimal v = Clamp(value);
                if (v == this.value)
                {
                    if (spin.Value != v) ShowValue();
                    return;
                }
                this.value = v;
                ShowValue();
                RaiseEditValueChanged();
            }
        }

        public object EditValue
        {
            get { return value; }
            set { Value = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
        }

        private decimal Clamp(decimal v)
        {
            RepositoryItemSpinEdit p = Properties;
            if (v < p.MinValue) v = p.MinValue;
            if (p.MaxValue > p.MinValue && v > p.MaxValue) v = p.MaxValue;
            return v;
        }

        private void ShowValue()
        {
            Quietly(() => spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, value)));
        }

        /// <summary>Reads the typed text when the box is left: Mono's box drops a one-key edit that follows an unchanged text.</summary>
        private sealed class SpinBox : NumericUpDown
        {
            protected override void OnLeave(EventArgs e)
            {
                ParseEditText();
                UpdateEditText();
                base.OnLeave(e);
            }
        }
    }

    /// <summary>Shows a picture. SizeMode Squeeze fits a large picture into the box and never enlarges a small one,
    /// Zoom fits it either way, Clip shows it at its own size; NullText stands where there is none.</summary>
    public class PictureEdit : BaseEdit
    {
        private Image image;

        public PictureEdit() : base(new RepositoryItemPictureEdit())
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
        }

        public RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)Item;

        public Image Image
        {
            get { return image; }
            set { EditValue = value; }
        }

        public object EditValue
        {
            get { return image; }
            set
            {
                Image img = value as Image;
                if (img == image) return;
                image = img;
                Invalidate();
            }
        }

        protected override Size DefaultSize => new Size(100, 96);

        protected override void OnPropertiesChanged()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (image == null)
            {
                if (!string.IsNullOrEmpty(Properties.NullText))
                    TextRenderer.DrawText(e.Graphics, Properties.NullText, Font, r, SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
            else
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                e.Graphics.DrawImage(image, ImageBounds(r, image.Size));
            }
            if (Properties.BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        private Rectangle ImageBounds(Rectangle r, Size s)
        {
            PictureSizeMode mode = Properties.SizeMode;
            float scale = Math.Min((float)r.Width / Math.Max(1, s.Width), (float)r.Height / Math.Max(1, s.Height));
            if (mode == PictureSizeMode.Clip || (mode == PictureSizeMode.Squeeze && scale >= 1f)) scale = 1f;
            int w = (int)(s.Width * scale), h = (int)(s.Height * scale);
            return new Rectangle(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
        }
    }

    /// <summary>Radio buttons for Properties.Items side by side; EditValue is the Value of the chosen item, and
    /// setting it chooses the item with an equal value.</summary>
    public class RadioGroup : BaseEdit
    {
        private object editValue;

        public RadioGroup() : base(new RepositoryItemRadioGroup()) { }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)Item;

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, editValue)) return i;
                return -1;
            }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) throw new ArgumentOutOfRangeException(nameof(value));
                EditValue = value < 0 ? null : Properties.Items[value].Value;
            }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(value, editValue)) return;
                int old = SelectedIndex;
                editValue = value;
                ShowSelection();
                if (SelectedIndex != old) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override Size DefaultSize => new Size(100, 24);

        protected override void OnPropertiesChanged()
        {
            Quietly(() =>
            {
                Controls.Clear();
                foreach (RadioGroupItem item in Properties.Items)
                {
                    RadioButton rb = new RadioButton { Text = item.Description, AutoCheck = true, UseMnemonic = false };
                    rb.CheckedChanged += (s, e) => { if (!syncing && rb.Checked) EditValue = item.Value; };
                    Controls.Add(rb);
                }
            });
            ShowSelection();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int n = Controls.Count;
            if (n == 0) return;
            int w = ClientSize.Width / n;
            for (int i = 0; i < n; i++) Controls[i].SetBounds(i * w + 2, 0, w - 2, ClientSize.Height);
        }

        private void ShowSelection()
        {
            int sel = SelectedIndex;
            Quietly(() =>
            {
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == sel;
            });
        }
    }

    /// <summary>A check box with Properties.Caption as its text.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox check;
        private bool isChecked;

        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            check = Host(new CheckBox { UseMnemonic = false });
            check.CheckedChanged += (s, e) => { if (!syncing) Checked = check.Checked; };
        }

        public event EventHandler CheckedChanged;

        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)Item;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (value == isChecked) return;
                isChecked = value;
                Quietly(() => check.Checked = value);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnPropertiesChanged()
        {
            check.Text = Properties.Caption;
        }
    }

    /// <summary>An endless "busy" bar.</summary>
    public class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl() : base(new RepositoryItemMarqueeProgressBar())
        {
            Host(new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 });
        }

        public RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)Item;
    }

    /// <summary>The picture of a button.</summary>
    public class SimpleButtonImageOptions
    {
        private readonly Button button;
        private ImageLocation location;

        internal SimpleButtonImageOptions(Button button)
        {
            this.button = button;
        }

        public Image Image
        {
            get { return button.Image; }
            set { button.Image = value; }
        }

        public ImageLocation Location
        {
            get { return location; }
            set
            {
                location = value;
                button.ImageAlign = value == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                button.TextImageRelation = value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }

        /// <summary>
        /// ImageIndex and ImageKey are only stored, and nothing draws an image from them. In
        /// DevExpress they pick a picture from the button's image list.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public string ImageKey { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            UseMnemonic = false;
        }

        public SimpleButtonImageOptions ImageOptions { get; }
    }

    /// <summary>A panel; BorderStyle NoBorder draws none.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>One of the two panels of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Two panels with a movable splitter, Panel1 above Panel2 (the one use sets Horizontal false).
    /// SplitterPosition is the height of Panel1; both panels grow in proportion (FixedPanel None).</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private const int Gap = 6;
        private int position = 100, lastExtent, dragOffset = -1;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel();
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public SplitFixedPanel FixedPanel { get; set; }

        /// <summary>
        /// Horizontal is stored but the layout never reads it and always stacks Panel1 over Panel2.
        /// In DevExpress the default value true places the two panels side by side.
        /// </summary>
        public bool Horizontal { get; set; } = true;

        public int SplitterPosition
        {
            get { return position; }
            set { position = value; lastExtent = Extent; PerformLayout(); }
        }

        private int Extent => ClientSize.Height;

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int extent = Extent;
            if (lastExtent > 0 && extent > 0 && extent != lastExtent) position = (int)((long)position * extent / lastExtent);
            if (extent > 0) lastExtent = extent;
            int p = Math.Max(0, Math.Min(position, extent - Gap));
            Size s = ClientSize;
            Panel1.SetBounds(0, 0, s.Width, p);
            Panel2.SetBounds(0, p + Gap, s.Width, Math.Max(0, s.Height - p - Gap));
            base.OnLayout(levent);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragOffset = e.Y - position;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = Cursors.HSplit;
            if (dragOffset >= 0 && e.Button == MouseButtons.Left) SplitterPosition = Math.Max(0, e.Y - dragOffset);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragOffset = -1;
        }
    }

    /// <summary>A modal message box that returns the button the user pressed.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shows the standard WinForms message box rather than the skinned dialog that
            // DevExpress draws. The pressed button comes back as a DialogResult in the same way.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
