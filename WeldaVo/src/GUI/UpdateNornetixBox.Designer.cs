namespace WeldaVo.GUI
{
    partial class UpdateNornetixBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBarControlUpdateProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControlUpdateInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlUpdateProgress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControlUpdateProgress
            // 
            this.progressBarControlUpdateProgress.Location = new System.Drawing.Point(12, 35);
            this.progressBarControlUpdateProgress.Name = "progressBarControlUpdateProgress";
            this.progressBarControlUpdateProgress.Properties.ShowTitle = true;
            this.progressBarControlUpdateProgress.Properties.Step = 1;
            this.progressBarControlUpdateProgress.ShowProgressInTaskBar = true;
            this.progressBarControlUpdateProgress.Size = new System.Drawing.Size(281, 46);
            this.progressBarControlUpdateProgress.TabIndex = 0;
            // 
            // labelControlUpdateInfo
            // 
            this.labelControlUpdateInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlUpdateInfo.Name = "labelControlUpdateInfo";
            this.labelControlUpdateInfo.Size = new System.Drawing.Size(112, 13);
            this.labelControlUpdateInfo.TabIndex = 1;
            this.labelControlUpdateInfo.Text = "labelControlUpdateInfo";
            // 
            // UpdateNornetixBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 93);
            this.ControlBox = false;
            this.Controls.Add(this.labelControlUpdateInfo);
            this.Controls.Add(this.progressBarControlUpdateProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.Image = global::WeldaVo.Properties.Resources.NornetixLogo_O2;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateNornetixBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update NornetixBox";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateNornetixBox_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlUpdateProgress.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.ProgressBarControl progressBarControlUpdateProgress;
        private DevExpress.XtraEditors.LabelControl labelControlUpdateInfo;
    }
}
