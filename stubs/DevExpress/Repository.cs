// Stand-in for DevExpress (namespace DevExpress.XtraEditors.Repository), written from this project's callers; not DevExpress itself.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor, shared by a stand-alone editor (its Properties) or a grid column (ColumnEdit).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting changes; the owning editor shows it.</summary>
        internal event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected void OnPropertiesChanged()
        {
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The input format of a text editor (its mask string is kept).</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars scrollBars = ScrollBars.Vertical;

        public DefaultBoolean AllowHtmlDraw { get; set; } = DefaultBoolean.Default;
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        public ScrollBars ScrollBars
        {
            get { return scrollBars; }
            set { scrollBars = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnPropertiesChanged();
        }

        public NotifyingCollection<EditorButton> Buttons { get; } = new NotifyingCollection<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>The items: any objects, shown with ToString().</summary>
        public NotifyingCollection<object> Items { get; } = new NotifyingCollection<object>();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private string nullText;

        public bool ShowMenu { get; set; } = true;
        public PictureSizeMode SizeMode { get; set; }
        public BorderStyles BorderStyle { get; set; }

        /// <summary>Text drawn when there is no picture.</summary>
        public string NullText
        {
            get { return nullText; }
            set { nullText = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public NotifyingCollection<RadioGroupItem> Items { get; } = new NotifyingCollection<RadioGroupItem>();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public event EventHandler CheckedChanged;

        /// <summary>The text beside the check box.</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; OnPropertiesChanged(); }
        }

        /// <summary>Raises CheckedChanged with the editor (a check box of the grid) as sender.</summary>
        internal void RaiseCheckedChanged(object sender, EventArgs e)
        {
            CheckedChanged?.Invoke(sender, e);
        }
    }

    /// <summary>
    /// This stub holds no settings of its own, unlike DevExpress, whose marquee progress bar item
    /// has its own settings such as the speed of the animation.
    /// </summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItem { }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }
}
