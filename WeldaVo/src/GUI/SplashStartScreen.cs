/*
 * Shows a borderless, centred window with a logo, a title and the running assembly's version while
 * the program starts; the constructor builds the controls first and only then fills in the status
 * label.
 */
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeldaVo.Properties;

namespace WeldaVo.GUI
{
    /// <summary>
    /// Start-up splash window of the main window's SplashScreenManager (Main.Designer.cs): logo,
    /// name and version while the program starts.
    /// </summary>
    public class SplashStartScreen : XtraForm
    {
        private IContainer components = null;
        private PictureEdit pictureEditLogo;
        private LabelControl labelControlName;
        private LabelControl labelControlStatus;

        public SplashStartScreen()
        {
            InitializeComponent();

            labelControlStatus.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + " - starting...";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureEditLogo = new PictureEdit();
            labelControlName = new LabelControl();
            labelControlStatus = new LabelControl();
            SuspendLayout();

            pictureEditLogo.Image = Resources.NornetixLog_O2_2;
            pictureEditLogo.Location = new Point(20, 20);
            pictureEditLogo.Name = "pictureEditLogo";
            pictureEditLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureEditLogo.Size = new Size(80, 80);

            labelControlName.Appearance.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            labelControlName.Location = new Point(115, 35);
            labelControlName.Name = "labelControlName";
            labelControlName.Size = new Size(260, 25);
            labelControlName.Text = "Nornetix Network Tool";

            labelControlStatus.Location = new Point(115, 70);
            labelControlStatus.Name = "labelControlStatus";
            labelControlStatus.Size = new Size(260, 13);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(390, 120);
            Controls.Add(pictureEditLogo);
            Controls.Add(labelControlName);
            Controls.Add(labelControlStatus);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SplashStartScreen";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Nornetix Network Tool";
            ResumeLayout(false);
        }
    }
}
