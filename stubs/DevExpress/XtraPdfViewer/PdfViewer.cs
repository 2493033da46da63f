// Stand-in for the DevExpress control suite (DevExpress.XtraPdfViewer): a plain viewer that shows which PDF
// document it was given (its name, size and page count read from the file).
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Control
    {
        private static readonly Regex PageObject = new Regex(@"/Type\s*/Page[^s]");

        public PdfViewer()
        {
            LookAndFeel = new UserLookAndFeel();
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// HandTool and ZoomMode are only stored in this stub and nothing reads them, unlike the
        /// DevExpress viewer, which pans and zooms the shown document by them.
        /// </summary>
        public bool HandTool { get; set; }
        public PdfZoomMode ZoomMode { get; set; }
        public UserLookAndFeel LookAndFeel { get; private set; }

        public void LoadDocument(string path)
        {
            FileInfo file = new FileInfo(path);
            if (!file.Exists) throw new FileNotFoundException("The PDF document was not found.", path);
            string content = File.ReadAllText(path, System.Text.Encoding.GetEncoding(28591));
            Text = file.Name + Environment.NewLine + file.Length + " bytes, " + PageObject.Matches(content).Count + " page(s)";
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public enum PdfZoomMode
    {
        Custom,
        FitToWidth,
        FitToVisible,
    }
}
