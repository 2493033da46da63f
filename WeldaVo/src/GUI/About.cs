/*
 * DevExpress XtraForm about dialog whose layout, logo and fixed name label come from
 * InitializeComponent. The constructor then fills in the version label from the executing
 * assembly's version.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeldaVo.Properties;

namespace WeldaVo.GUI
{
    /// <summary>
    /// About box: the program's name and version. Main shows it modeless.
    /// </summary>
    public class About : XtraForm
    {
        private IContainer components = null;
        private PictureEdit pictureEditLogo;
        private LabelControl labelControlName;
        private LabelControl labelControlVersion;
        private SimpleButton simpleButtonClose;

        public About()
        {
            // The labels must exist before the version text can be set.
            InitializeComponent();

            labelControlVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer component container when there is one, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode.Font rescales these fixed pixel positions when the system font differs
        /// from the 6×13 base.
        /// </summary>
        private void InitializeComponent()
        {
            pictureEditLogo = new PictureEdit();
            labelControlName = new LabelControl();
            labelControlVersion = new LabelControl();
            simpleButtonClose = new SimpleButton();
            SuspendLayout();

            pictureEditLogo.Image = Resources.NornetixLog_O2_2;
            pictureEditLogo.Location = new Point(12, 12);
            pictureEditLogo.Name = "pictureEditLogo";
            pictureEditLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureEditLogo.Size = new Size(64, 64);

            labelControlName.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            labelControlName.Location = new Point(90, 20);
            labelControlName.Name = "labelControlName";
            labelControlName.Size = new Size(230, 22);
            labelControlName.Text = "Nornetix Network Tool";

            labelControlVersion.Location = new Point(90, 50);
            labelControlVersion.Name = "labelControlVersion";
            labelControlVersion.Size = new Size(230, 13);

            simpleButtonClose.Location = new Point(245, 88);
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Size = new Size(75, 23);
            simpleButtonClose.TabIndex = 0;
            simpleButtonClose.Text = "Close";
            simpleButtonClose.Click += new EventHandler(simpleButtonClose_Click);

            AcceptButton = simpleButtonClose;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(332, 123);
            Controls.Add(pictureEditLogo);
            Controls.Add(labelControlName);
            Controls.Add(labelControlVersion);
            Controls.Add(simpleButtonClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Image = Resources.NornetixLogo_O2;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "About";
            ResumeLayout(false);
        }
    }
}
