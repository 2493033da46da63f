namespace WeldaVo.GUI
{
    partial class UpdateAvailable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateAvailable));
            this.richTextBoxChangelog = new System.Windows.Forms.RichTextBox();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.hyperLinkEditLink = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControlNewVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCurrentVersion = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupChangelog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNewVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemLink = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupChangelog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLink)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBoxChangelog
            // 
            this.richTextBoxChangelog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxChangelog.Location = new System.Drawing.Point(24, 136);
            this.richTextBoxChangelog.Name = "richTextBoxChangelog";
            this.richTextBoxChangelog.ReadOnly = true;
            this.richTextBoxChangelog.Size = new System.Drawing.Size(468, 359);
            this.richTextBoxChangelog.TabIndex = 0;
            this.richTextBoxChangelog.Text = "";
            this.richTextBoxChangelog.WordWrap = false;
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlInfo.Appearance.Options.UseFont = true;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInfo.Location = new System.Drawing.Point(12, 12);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(492, 32);
            this.labelControlInfo.StyleController = this.layoutControl1;
            this.labelControlInfo.TabIndex = 1;
            this.labelControlInfo.Text = "An update of the Nornetix Network Tool is available!\r\nThe new version can be installed by clicking the download link and installing the file.";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.hyperLinkEditLink);
            this.layoutControl1.Controls.Add(this.richTextBoxChangelog);
            this.layoutControl1.Controls.Add(this.labelControlNewVersion);
            this.layoutControl1.Controls.Add(this.labelControlCurrentVersion);
            this.layoutControl1.Controls.Add(this.labelControlInfo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(516, 519);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // hyperLinkEditLink
            // 
            this.hyperLinkEditLink.EditValue = "www.vendor.example";
            this.hyperLinkEditLink.Location = new System.Drawing.Point(128, 82);
            this.hyperLinkEditLink.Name = "hyperLinkEditLink";
            this.hyperLinkEditLink.Properties.Caption = "Nornetix Network Tool 3.1.0.0";
            this.hyperLinkEditLink.Size = new System.Drawing.Size(376, 20);
            this.hyperLinkEditLink.StyleController = this.layoutControl1;
            this.hyperLinkEditLink.TabIndex = 7;
            this.hyperLinkEditLink.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEditLink_OpenLink);
            // 
            // labelControlNewVersion
            // 
            this.labelControlNewVersion.Location = new System.Drawing.Point(128, 65);
            this.labelControlNewVersion.Name = "labelControlNewVersion";
            this.labelControlNewVersion.Size = new System.Drawing.Size(36, 13);
            this.labelControlNewVersion.StyleController = this.layoutControl1;
            this.labelControlNewVersion.TabIndex = 2;
            this.labelControlNewVersion.Text = "3.1.0.0";
            // 
            // labelControlCurrentVersion
            // 
            this.labelControlCurrentVersion.Location = new System.Drawing.Point(128, 48);
            this.labelControlCurrentVersion.Name = "labelControlCurrentVersion";
            this.labelControlCurrentVersion.Size = new System.Drawing.Size(36, 13);
            this.labelControlCurrentVersion.StyleController = this.layoutControl1;
            this.labelControlCurrentVersion.TabIndex = 2;
            this.labelControlCurrentVersion.Text = "3.0.0.0";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupChangelog,
            this.layoutControlItemInfo,
            this.layoutControlItemNewVersion,
            this.layoutControlItemCurrentVersion,
            this.emptySpaceItem2,
            this.layoutControlItemLink});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(516, 519);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupChangelog
            // 
            this.layoutControlGroupChangelog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroupChangelog.Location = new System.Drawing.Point(0, 94);
            this.layoutControlGroupChangelog.Name = "layoutControlGroupChangelog";
            this.layoutControlGroupChangelog.Size = new System.Drawing.Size(496, 405);
            this.layoutControlGroupChangelog.Text = "Changelog";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.richTextBoxChangelog;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(472, 363);
            this.layoutControlItem3.Text = "Changelog";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.labelControlInfo;
            this.layoutControlItemInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(496, 36);
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // layoutControlItemNewVersion
            // 
            this.layoutControlItemNewVersion.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemNewVersion.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemNewVersion.Control = this.labelControlNewVersion;
            this.layoutControlItemNewVersion.Location = new System.Drawing.Point(15, 53);
            this.layoutControlItemNewVersion.Name = "layoutControlItemNewVersion";
            this.layoutControlItemNewVersion.Size = new System.Drawing.Size(481, 17);
            this.layoutControlItemNewVersion.Text = "Latest version:";
            this.layoutControlItemNewVersion.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItemCurrentVersion
            // 
            this.layoutControlItemCurrentVersion.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemCurrentVersion.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemCurrentVersion.Control = this.labelControlCurrentVersion;
            this.layoutControlItemCurrentVersion.Location = new System.Drawing.Point(15, 36);
            this.layoutControlItemCurrentVersion.Name = "layoutControlItemCurrentVersion";
            this.layoutControlItemCurrentVersion.Size = new System.Drawing.Size(481, 17);
            this.layoutControlItemCurrentVersion.Text = "Installed version:";
            this.layoutControlItemCurrentVersion.TextSize = new System.Drawing.Size(98, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 36);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(15, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(15, 58);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemLink
            // 
            this.layoutControlItemLink.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItemLink.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemLink.Control = this.hyperLinkEditLink;
            this.layoutControlItemLink.Location = new System.Drawing.Point(15, 70);
            this.layoutControlItemLink.Name = "layoutControlItemLink";
            this.layoutControlItemLink.Size = new System.Drawing.Size(481, 24);
            this.layoutControlItemLink.Text = "Download link:";
            this.layoutControlItemLink.TextSize = new System.Drawing.Size(98, 13);
            // 
            // UpdateAvailable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 519);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "UpdateAvailable";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update available";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UpdateAvailable_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupChangelog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLink)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBoxChangelog;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControlNewVersion;
        private DevExpress.XtraEditors.LabelControl labelControlCurrentVersion;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupChangelog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewVersion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLink;
    }
}
