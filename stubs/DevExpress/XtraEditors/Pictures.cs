// Stand-in for the DevExpress control suite (DevExpress.XtraEditors): picture editors on the Windows Forms
// PictureBox. EditValue is the image (an Image, or image bytes).
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    internal static class PictureHelper
    {
        public static PictureBoxSizeMode ToSizeMode(PictureSizeMode mode)
        {
            switch (mode)
            {
                case PictureSizeMode.Zoom:
                // Squeeze is drawn as Zoom, so an image smaller than the box is enlarged, whereas
                // DevExpress Squeeze keeps a small image at its own size and only shrinks a large
                // one.
                case PictureSizeMode.Squeeze: return PictureBoxSizeMode.Zoom;
                case PictureSizeMode.Stretch:
                case PictureSizeMode.StretchHorizontal:
                case PictureSizeMode.StretchVertical: return PictureBoxSizeMode.StretchImage;
                default: return PictureBoxSizeMode.Normal;
            }
        }

        public static System.Windows.Forms.BorderStyle ToBorderStyle(BorderStyles style)
        {
            return style == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public static Image ToImage(object value)
        {
            if (value is Image image) return image;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try { return Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { return null; }
            }
            return null;
        }
    }

    public class PictureEdit : PictureBox, BaseEdit, ISupportInitialize
    {
        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public RepositoryItemPictureEdit Properties { get; private set; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public new Image Image
        {
            get { return base.Image; }
            set
            {
                base.Image = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return base.Image; }
            set { Image = PictureHelper.ToImage(value); }
        }

        public new BorderStyles BorderStyle
        {
            get { return Properties.BorderStyle; }
            set { Properties.BorderStyle = value; }
        }

        private void ApplyProperties()
        {
            SizeMode = PictureHelper.ToSizeMode(Properties.SizeMode);
            base.BorderStyle = PictureHelper.ToBorderStyle(Properties.BorderStyle);
            ContextMenuStrip = Properties.ContextMenuStrip;
            TabStop = Properties.AllowFocused;
            if (base.Image == null && Properties.InitialImageOptions.Image != null) InitialImage = Properties.InitialImageOptions.Image;
            AppearanceHelper.Apply(Properties.Appearance, this);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Only a plain picture box, unlike the DevExpress ImageEdit, which is a drop-down editor that
    /// shows the image in a popup.
    /// </summary>
    public class ImageEdit : PictureBox, BaseEdit, ISupportInitialize
    {
        public ImageEdit()
        {
            Properties = new RepositoryItemImageEdit();
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public RepositoryItemImageEdit Properties { get; private set; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public new Image Image
        {
            get { return base.Image; }
            set
            {
                base.Image = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return base.Image; }
            set { Image = PictureHelper.ToImage(value); }
        }

        private void ApplyProperties()
        {
            SizeMode = PictureHelper.ToSizeMode(Properties.SizeMode);
            AppearanceHelper.Apply(Properties.Appearance, this);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
