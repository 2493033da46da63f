// Stand-in for the DevExpress control suite (DevExpress.XtraEditors): labels on the Windows Forms Label.
// The appearance (colours, font, alignment, border colour) is applied to the label; with AllowHtmlString
// the markup tags are left out of the shown text.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LabelControlImageOptions
    {
        private readonly LabelControl owner;
        private Image image;

        public LabelControlImageOptions(LabelControl owner) { this.owner = owner; }

        public Image Image
        {
            get { return image; }
            set { image = value; owner.ApplyImage(); }
        }
    }

    public class LabelControl : Label, BaseControl
    {
        private string rawText = string.Empty;
        private bool allowHtmlString;
        private BorderStyles borderStyle = BorderStyles.Default;
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        private ImageAlignToText imageAlignToText;
        private bool fitting;
        private bool shown; // set while Label's own code paints or sizes, which it does by Text

        public LabelControl()
        {
            AutoSize = false;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions = new LabelControlImageOptions(this);
        }

        public AppearanceObject Appearance { get; private set; }
        public LabelControlImageOptions ImageOptions { get; private set; }
        public IStyleController StyleController { get; set; }

        public override string Text
        {
            get { return shown ? base.Text : rawText; }
            set
            {
                rawText = value ?? string.Empty;
                AsShown(() => base.Text = allowHtmlString ? StripTags(rawText) : rawText);
                FitHeight();
            }
        }

        /// <summary>The text is markup; tags are not shown.</summary>
        public bool AllowHtmlString
        {
            get { return allowHtmlString; }
            set { allowHtmlString = value; Text = rawText; }
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default
                    ? System.Windows.Forms.BorderStyle.None
                    : Appearance.BorderColor.IsEmpty ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
                Invalidate();
            }
        }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
                FitHeight();
            }
        }

        public ImageAlignToText ImageAlignToText
        {
            get { return imageAlignToText; }
            set { imageAlignToText = value; ApplyImage(); }
        }

        internal void ApplyImage()
        {
            Image = ImageOptions.Image;
            if (Image == null) return;
            // Only five positions are mapped, and all others, such as RightTop or TopLeft, put the
            // image at the middle left, whereas DevExpress places the image at the side it names.
            // For example, RightTop falls to the default branch and gets MiddleLeft.
            switch (imageAlignToText)
            {
                case ImageAlignToText.LeftTop: ImageAlign = ContentAlignment.TopLeft; break;
                case ImageAlignToText.LeftBottom: ImageAlign = ContentAlignment.BottomLeft; break;
                case ImageAlignToText.RightCenter: ImageAlign = ContentAlignment.MiddleRight; break;
                case ImageAlignToText.TopCenter: ImageAlign = ContentAlignment.TopCenter; break;
                case ImageAlignToText.BottomCenter: ImageAlign = ContentAlignment.BottomCenter; break;
                default: ImageAlign = ContentAlignment.MiddleLeft; break;
            }
            // Only a left-side image pushes the text aside by the image width plus 4 pixels, so an
            // image at the right, top or bottom can overlap the text.
            if (ImageAlign == ContentAlignment.MiddleLeft || ImageAlign == ContentAlignment.TopLeft || ImageAlign == ContentAlignment.BottomLeft)
                Padding = new Padding(Math.Max(Padding.Left, Image.Width + 4), Padding.Top, Padding.Right, Padding.Bottom);
        }

        private void ApplyAppearance()
        {
            AppearanceHelper.Apply(Appearance, this);
            TextAlign = Appearance.TextOptions.ToContentAlignment(TextAlign);
            AutoEllipsis = Appearance.TextOptions.WordWrap == WordWrap.NoWrap;
            BorderStyle = borderStyle;
            Invalidate();
        }

        /// <summary>With LabelAutoSizeMode.Vertical the label keeps its width and grows to show all lines.</summary>
        private void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || fitting || Width <= 0) return;
            fitting = true;
            try
            {
                Size need = TextRenderer.MeasureText(base.Text, Font, new Size(Math.Max(1, Width - Padding.Horizontal), 0), TextFormatFlags.WordBreak);
                int height = need.Height + Padding.Vertical;
                if (height != Height) Height = height;
            }
            finally { fitting = false; }
        }

        /// <summary>
        /// In the Default and Horizontal modes the label is at least one text line high (the designer's
        /// 13 px are too low for this font, and a Label shows no line that doesn't fit).
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (autoSizeMode == LabelAutoSizeMode.Default || autoSizeMode == LabelAutoSizeMode.Horizontal)
                height = Math.Max(height, Font.Height + 1 + Padding.Vertical);
            AsShown(() => base.SetBoundsCore(x, y, width, height, specified));
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            AsShown(() => base.OnFontChanged(e));
            FitHeight();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            AsShown(() => base.OnPaint(e));
            if (borderStyle != BorderStyles.NoBorder && borderStyle != BorderStyles.Default && !Appearance.BorderColor.IsEmpty)
            {
                using (var pen = new Pen(Appearance.BorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        private void AsShown(Action action)
        {
            bool was = shown;
            shown = true;
            try { action(); }
            finally { shown = was; }
        }

        /// <summary>
        /// Unlike DevExpress, which renders the formatting tags of AllowHtmlString as bold, colour
        /// and so on, this stub keeps no formatting. Only a br tag survives, as a line break, and
        /// every other tag is dropped. For example, "a&lt;b&gt;b&lt;/b&gt;&lt;br/&gt;c" becomes
        /// "ab", a newline, then "c".
        /// </summary>
        private static string StripTags(string text)
        {
            string plain = Regex.Replace(text, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
            return Regex.Replace(plain, "<[^>]*>", string.Empty);
        }
    }

    /// <summary>A label that looks like a link; callers handle Click.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
            AllowHtmlString = true;
            AutoSizeMode = LabelAutoSizeMode.Default;
        }
    }

    /// <summary>A link editor: EditValue (also Text) is the link, Properties.Caption the text shown.</summary>
    public class HyperLinkEdit : LinkLabel, BaseEdit
    {
        private object editValue;

        public HyperLinkEdit()
        {
            AutoSize = false;
            Properties = new RepositoryItemHyperLinkEdit();
            Properties.PropertiesChanged += (s, e) => ShowCaption();
        }

        public RepositoryItemHyperLinkEdit Properties { get; private set; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;
        public event OpenLinkEventHandler OpenLink;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                ShowCaption();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return editValue?.ToString() ?? string.Empty; }
            set { EditValue = value; }
        }

        private void ShowCaption()
        {
            if (Properties == null) return;
            string shown = string.IsNullOrEmpty(Properties.Caption) ? editValue?.ToString() ?? string.Empty : Properties.Caption;
            base.Text = shown;
            LinkArea = new LinkArea(0, shown.Length);
            AppearanceHelper.Apply(Properties.Appearance, this);
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            var args = new OpenLinkEventArgs(editValue);
            OpenLink?.Invoke(this, args);
            string link = args.EditValue?.ToString();
            if (!args.Handled && !string.IsNullOrEmpty(link))
            {
                try { Process.Start(link); }
                catch (Exception) { /* no browser on this machine */ }
            }
        }
    }
}
