// Stand-in for the DevExpress control suite (DevExpress.XtraEditors.Repository): editor settings
// ("Properties" of an editor, or a cell editor of a grid/tree/property grid). An editor that owns one
// listens to PropertiesChanged and applies the settings to its Windows Forms base.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool autoHeight = true;
        private ContextMenuStrip contextMenuStrip;
        private int initCount;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>Raised when a setting changes, so the owning editor can apply it.</summary>
        public event EventHandler PropertiesChanged;

        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; OnPropertiesChanged(); } }
        public ContextMenuStrip ContextMenuStrip { get { return contextMenuStrip; } set { contextMenuStrip = value; OnPropertiesChanged(); } }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            OnPropertiesChanged();
        }

        protected void OnPropertiesChanged()
        {
            if (initCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool useSystemPasswordChar;

        public RepositoryItemTextEdit()
        {
            EditFormat = new FormatInfo();
            Mask = new MaskProperties();
            MaskSettings = new MaskSettings();
        }

        public FormatInfo EditFormat { get; private set; }
        public MaskProperties Mask { get; private set; }
        public MaskSettings MaskSettings { get; private set; }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
        }

        public EditorButtonCollection Buttons { get; private set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private bool sorted;
        private TextEditStyles textEditStyle;

        public RepositoryItemComboBox()
        {
            Items = new ComboBoxItemCollection();
        }

        public ComboBoxItemCollection Items { get; private set; }
        public bool Sorted { get { return sorted; } set { sorted = value; OnPropertiesChanged(); } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new CheckedListBoxItemCollection();
        }

        public CheckedListBoxItemCollection Items { get; private set; }
        /// <summary>
        /// Fixed at a comma and read-only, whereas in DevExpress SeparatorChar is a public setting
        /// whose default is the comma.
        /// </summary>
        internal char SeparatorChar => ',';
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private string caption;
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemImageEdit : RepositoryItemButtonEdit
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        /// <summary>
        /// Stored only: this stub opens no popup, so the resize mode has no effect.
        /// </summary>
        public ResizeMode PopupResizeMode { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        private string onText = "On";
        private string offText = "Off";
        private bool showText = true;

        public string OnText { get { return onText; } set { onText = value; OnPropertiesChanged(); } }
        public string OffText { get { return offText; } set { offText = value; OnPropertiesChanged(); } }
        public bool ShowText { get { return showText; } set { showText = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AllowThumbAnimation { get; set; }
    }

    public class InitialImageOptions
    {
        public Image Image { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        private BorderStyles borderStyle;

        public RepositoryItemPictureEdit()
        {
            InitialImageOptions = new InitialImageOptions();
        }

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; } = true;
        /// <summary>
        /// Stored but never read by PictureEdit, so no camera item is added to the context menu as
        /// it is in DevExpress.
        /// </summary>
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public InitialImageOptions InitialImageOptions { get; private set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int step = 10;
        private bool showTitle;
        public int Step { get { return step; } set { step = value; OnPropertiesChanged(); } }
        /// <summary>
        /// Raises PropertiesChanged, but ProgressBarControl applies only Step, so no title text is
        /// drawn on the bar, unlike DevExpress, where ShowTitle shows the progress text.
        /// </summary>
        public bool ShowTitle { get { return showTitle; } set { showTitle = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
        }

        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
    }
}
