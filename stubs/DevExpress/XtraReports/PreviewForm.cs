// Stand-in for the DevExpress control suite (DevExpress.XtraReports): the report preview window. It lists each
// page with its bands, their texts and their images.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// The real ribbon preview draws each page as it would print and offers zoom and print
    /// commands, but this window only stacks labels and picture boxes page by page, with no
    /// printing.
    /// </summary>
    internal class PreviewForm : Form
    {
        public PreviewForm(PageList pages)
        {
            Text = "Print Preview";
            Size = new Size(800, 900);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel list = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                FlowDirection = FlowDirection.TopDown,
                WrapContents = false,
                BackColor = Color.Gray,
            };
            int number = 1;
            foreach (Page page in pages)
            {
                FlowLayoutPanel sheet = new FlowLayoutPanel
                {
                    FlowDirection = FlowDirection.TopDown,
                    WrapContents = false,
                    AutoSize = true,
                    MinimumSize = new Size(700, 0),
                    BackColor = Color.White,
                    Margin = new Padding(20),
                    Padding = new Padding(10),
                };
                sheet.Controls.Add(new Label { Text = "Page " + number++ + " of " + pages.Count, AutoSize = true, ForeColor = Color.Gray });
                foreach (PageBand band in page.Bands)
                {
                    sheet.Controls.Add(new Label { Text = band.Name, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                    foreach (string text in band.Texts)
                        sheet.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(680, 0) });
                    foreach (Image image in band.Images)
                        sheet.Controls.Add(new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(Limit(image.Width), Limit(image.Height)) });
                }
                list.Controls.Add(sheet);
            }
            Controls.Add(list);
        }

        private static int Limit(int size) { return size > 300 ? 300 : size; }
    }
}
