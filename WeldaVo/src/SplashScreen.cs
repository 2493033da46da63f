using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaVo
{
    /// <summary>
    /// Start-up window of the older version (Program.MainClassic.cs, FormNetworkTree): the logo, a status
    /// text and a 0-100 progress bar while the driver connects and the network is scanned. The
    /// scan runs on the UI thread, so each update repaints the window at once.
    /// </summary>
    public class SplashScreen : Form
    {
        private static SplashScreen current;
        private Label labelStatus;
        private ProgressBar progressBar;

        /// <summary>The open splash window, or a new one once the last was closed.</summary>
        public static SplashScreen Current
        {
            get
            {
                if (current == null || current.IsDisposed)
                {
                    current = new SplashScreen();
                }
                return current;
            }
        }

        private SplashScreen()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 200);

            PictureBox logo = new PictureBox();
            logo.Image = global::WeldaVo.Properties.Resources.NornetixLogo_O2;
            logo.SizeMode = PictureBoxSizeMode.Zoom;
            logo.SetBounds(20, 20, 360, 110);

            labelStatus = new Label();
            labelStatus.SetBounds(20, 140, 360, 20);

            progressBar = new ProgressBar();
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.SetBounds(20, 165, 360, 16);

            this.Controls.Add(logo);
            this.Controls.Add(labelStatus);
            this.Controls.Add(progressBar);
        }

        public void ShowSplashScreen()
        {
            this.Show();
            this.Refresh();
        }

        public void CloseSplashScreen()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(CloseSplashScreen));
                return;
            }
            this.Close();
            this.Dispose();
        }

        public void setlabelStatusDlg(string status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(setlabelStatusDlg), status);
                return;
            }
            labelStatus.Text = status;
            labelStatus.Refresh();
        }

        public void setprogressbarDlg(int percent)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int>(setprogressbarDlg), percent);
                return;
            }
            progressBar.Value = Math.Max(0, Math.Min(100, percent));
            progressBar.Refresh();
        }
    }
}
