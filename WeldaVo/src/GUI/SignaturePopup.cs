/*
 * A dialog where a signature is drawn with the mouse onto a bitmap the size of the picture
 * editor's client area, and the editor shows that bitmap. A left-button press starts a stroke,
 * each move adds a line segment from the last point, and releasing any button ends the stroke.
 * Clear paints the bitmap white. OK copies the bitmap into SignatureImage and closes with OK;
 * Cancel leaves SignatureImage null. The dialog owns the working bitmap and disposes it with
 * itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeldaVo.Properties;

namespace WeldaVo.GUI
{
    /// <summary>
    /// Draws or changes a signature with the mouse (project report, UserControlChildFileInformation).
    /// The given signature is the starting picture; OK hands the drawn one back as SignatureImage.
    /// </summary>
    public class SignaturePopup : XtraForm
    {
        private IContainer components = null;
        private PictureEdit pictureEditSignature;
        private SimpleButton simpleButtonClear;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonCancel;

        /// <summary>
        /// The editor displays this very bitmap, so drawing into it and then invalidating the
        /// editor makes strokes appear.
        /// </summary>
        private Bitmap signature;
        private Point lastPoint;
        /// <summary>
        /// True only between a left-button press and the next mouse release over the editor.
        /// </summary>
        private bool drawing = false;

        public SignaturePopup(Image image)
        {
            InitializeComponent();

            // Created after InitializeComponent so the editor already has its designed size.
            signature = new Bitmap(pictureEditSignature.ClientSize.Width, pictureEditSignature.ClientSize.Height);
            // A new Bitmap starts transparent; clearing it gives the white background a signature
            // is drawn on.
            ClearSignature();
            if (image != null)
            {
                // The earlier signature is fitted into the drawing area, keeping its proportions.
                float scale = Math.Min((float)signature.Width / image.Width, (float)signature.Height / image.Height);
                // Example: a 900×200 image in a 450×200 area gives scale min(0.5, 1.0) = 0.5 and
                // is drawn at 450×100 in the top-left corner.
                using (Graphics g = Graphics.FromImage(signature))
                {
                    g.DrawImage(image, 0, 0, image.Width * scale, image.Height * scale);
                }
            }
            pictureEditSignature.Image = signature;
        }

        /// <summary>
        /// The signature as drawn; set when the dialog ends with OK.
        /// </summary>
        public Image SignatureImage { get; private set; }

        private void ClearSignature()
        {
            using (Graphics g = Graphics.FromImage(signature))
            {
                g.Clear(Color.White);
            }
            // The bitmap changed without the editor knowing, so it is told to repaint.
            pictureEditSignature.Invalidate();
        }

        private void pictureEditSignature_MouseDown(object sender, MouseEventArgs e)
        {
            // Other mouse buttons never start a stroke.
            if (e.Button == MouseButtons.Left)
            {
                drawing = true;
                // The first segment of the stroke starts at the press point.
                lastPoint = e.Location;
            }
        }

        private void pictureEditSignature_MouseMove(object sender, MouseEventArgs e)
        {
            if (drawing)
            {
                using (Graphics g = Graphics.FromImage(signature))
                using (Pen pen = new Pen(Color.Black, 2F) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    // Round caps make the short segments between move events join into a smooth
                    // line.
                    g.DrawLine(pen, lastPoint, e.Location);
                }
                // The next segment continues from here, so consecutive segments connect.
                lastPoint = e.Location;
                pictureEditSignature.Invalidate();
            }
        }

        private void pictureEditSignature_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button release ends the stroke, not only the left one.
            drawing = false;
        }

        private void simpleButtonClear_Click(object sender, EventArgs e)
        {
            ClearSignature();
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // A copy is handed out because the working bitmap is disposed together with the
            // dialog.
            SignatureImage = new Bitmap(signature);
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The working bitmap is owned by this dialog, so it is released here.
                signature.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureEditSignature = new PictureEdit();
            simpleButtonClear = new SimpleButton();
            simpleButtonOk = new SimpleButton();
            simpleButtonCancel = new SimpleButton();
            SuspendLayout();

            pictureEditSignature.Cursor = Cursors.Cross;
            pictureEditSignature.Location = new Point(12, 12);
            pictureEditSignature.Name = "pictureEditSignature";
            pictureEditSignature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
            pictureEditSignature.Size = new Size(450, 200);
            pictureEditSignature.MouseDown += new MouseEventHandler(pictureEditSignature_MouseDown);
            pictureEditSignature.MouseMove += new MouseEventHandler(pictureEditSignature_MouseMove);
            pictureEditSignature.MouseUp += new MouseEventHandler(pictureEditSignature_MouseUp);

            simpleButtonClear.Location = new Point(12, 224);
            simpleButtonClear.Name = "simpleButtonClear";
            simpleButtonClear.Size = new Size(75, 23);
            simpleButtonClear.TabIndex = 2;
            simpleButtonClear.Text = "Clear";
            simpleButtonClear.Click += new EventHandler(simpleButtonClear_Click);

            simpleButtonOk.Location = new Point(306, 224);
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Size = new Size(75, 23);
            simpleButtonOk.TabIndex = 0;
            simpleButtonOk.Text = "OK";
            simpleButtonOk.Click += new EventHandler(simpleButtonOk_Click);

            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Location = new Point(387, 224);
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Size = new Size(75, 23);
            simpleButtonCancel.TabIndex = 1;
            simpleButtonCancel.Text = "Cancel";

            CancelButton = simpleButtonCancel;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(474, 259);
            Controls.Add(pictureEditSignature);
            Controls.Add(simpleButtonClear);
            Controls.Add(simpleButtonOk);
            Controls.Add(simpleButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Image = Resources.NornetixLogo_O2;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SignaturePopup";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Signature";
            ResumeLayout(false);
        }
    }
}
