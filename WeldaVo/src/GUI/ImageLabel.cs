/*
 * Builds a bordered, padded DevExpress label at given coordinates, styled by one of six preset
 * color schemes, with centered single-line text that may contain HTML tags and an optional icon to
 * the left of the text. All setup happens in the constructor: color, then position and size, then
 * border, padding and text options, then the icon.
 */
using DevExpress.XtraCharts;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace WeldaVo.GUI
{
    public class ImageLabel : DevExpress.XtraEditors.LabelControl
    {
        public enum LabelColor {Default, Red, Blue, Green, Purple, Gray};

        /// <summary>
        /// A width of 0 means the label sizes itself, and height is then ignored; any other width
        /// fixes the size, so width 120 with the default height gives a 120 by 38 label.
        /// </summary>
        public ImageLabel(String text, Int32 x, Int32 y, Int32 width = 0, ImageLabel.LabelColor color = ImageLabel.LabelColor.Default, Image icon = null, Int32 height = 38)
        {
            // Each scheme pairs a strong border color with a pale background; the default branch,
            // also reached by any value outside the listed cases, draws white on white so the
            // border does not show.
            switch (color)
            {
                case ImageLabel.LabelColor.Red:
                    this.Appearance.BorderColor = Color.Red;
                    this.Appearance.BackColor = Color.FromArgb(255, 224, 192);
                    this.ForeColor = SystemColors.ControlText;
                    break;
                case ImageLabel.LabelColor.Blue:
                    this.Appearance.BorderColor = Color.Blue;
                    this.Appearance.BackColor = Color.FromArgb(192, 225, 225);
                    this.ForeColor = SystemColors.ControlText;
                    break;
                case ImageLabel.LabelColor.Green:
                    this.Appearance.BorderColor = Color.Green;
                    this.Appearance.BackColor = Color.FromArgb(192, 225, 192);
                    this.ForeColor = SystemColors.ControlText;
                    break;
                case ImageLabel.LabelColor.Purple:
                    this.Appearance.BorderColor = Color.Purple;
                    this.Appearance.BackColor = Color.FromArgb(255, 192, 255);
                    this.ForeColor = SystemColors.ControlText;
                    break;
                case ImageLabel.LabelColor.Gray:
                    this.Appearance.BorderColor = Color.Gray;
                    this.Appearance.BackColor = Color.FromArgb(244, 244, 244);
                    this.ForeColor = SystemColors.ControlText;
                    break;
                default:
                    this.Appearance.BorderColor = Color.White;
                    this.Appearance.BackColor = Color.White;
                    this.ForeColor = SystemColors.ControlText;
                    break;

            }

            this.Text = text;
            this.Location = new System.Drawing.Point(x, y);
            // AutoSizeMode is set to None only when an explicit size is given; otherwise the
            // explicit Size would be overridden by auto-sizing.
            if (width != 0)
            {
                this.Size = new Size(width, height);
                this.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            }
            else this.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Padding = new System.Windows.Forms.Padding(5);
            this.AllowHtmlString = true;
            // The Use flags make the Appearance colors set above take effect instead of the skin
            // defaults.
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseBorderColor = true;

            // UseTextOptions must be on for the alignment and no-wrap settings below to apply.
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            // With a null icon, the label shows text only.
            if (icon != null)
            {
                this.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
                this.ImageOptions.Image = icon;
            }
        }
    }
}
