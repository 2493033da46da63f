using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeldaVo.GUI;
using System;

namespace WeldaVo.GUI
{



    partial class UserControlChildFileInformation
    {
                private void InitializeComponentPart6()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChildFileInformation));
              this.pictureBoxInstallerSignature.TabStop = false;
            this.textEditInstallerName.Location = new System.Drawing.Point(804, 397);
            this.textEditInstallerName.Name = "textEditInstallerName";
            this.textEditInstallerName.Size = new System.Drawing.Size(122, 20);
            this.textEditInstallerName.StyleController = this.layoutControl1;
            this.textEditInstallerName.TabIndex = 58;
            this.textEditInstallerName.TextChanged += new System.EventHandler(this.textEditInstallerName_TextChanged);
            // 
            // textEditInstallerCompany
            // 
            this.textEditInstallerCompany.Location = new System.Drawing.Point(350, 397);
            this.textEditInstallerCompany.Name = "textEditInstallerCompany";
            this.textEditInstallerCompany.Size = new System.Drawing.Size(136, 20);
            this.textEditInstallerCompany.StyleController = this.layoutControl1;
            this.textEditInstallerCompany.TabIndex = 58;
            this.textEditInstallerCompany.TextChanged += new System.EventHandler(this.textEditInstallerCompany_TextChanged);
            // 
            // pictureBoxClientSignature
            // 
            this.pictureBoxClientSignature.BackColor = System.Drawing.Color.FromArgb(239, 239, 239);
            this.pictureBoxClientSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxClientSignature.Location = new System.Drawing.Point(36, 463);
            this.pictureBoxClientSignature.Name = "pictureBoxClientSignature";
            this.pictureBoxClientSignature.Size = new System.Drawing.Size(890, 1350);
            this.pictureBoxClientSignature.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxClientSignature.TabIndex = 55;
            this.pictureBoxClientSignature.TabStop = false;
            // 
            // comboBoxEditCountry
            // 
            this.comboBoxEditCountry.EditValue = "Netherlands";
            this.comboBoxEditCountry.Location = new System.Drawing.Point(636, 181);
            this.comboBoxEditCountry.Name = "comboBoxEditCountry";
            this.comboBoxEditCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCountry.Properties.Items.AddRange(new object[] {
            "Belgium",
            "France",
            "Germany",
            "Netherlands",
            "United Kingdom"});
            this.comboBoxEditCountry.Properties.Sorted = true;
            this.comboBoxEditCountry.Size = new System.Drawing.Size(302, 20);
            this.comboBoxEditCountry.StyleController = this.layoutControl1;
            this.comboBoxEditCountry.TabIndex = 54;
            this.comboBoxEditCountry.TextChanged += new System.EventHandler(this.TextEditCountry_TextChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.Location = new System.Drawing.Point(482, 1539);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(444, 274);
            this.pictureEdit2.StyleController = this.layoutControl1;
            this.pictureEdit2.TabIndex = 53;
            this.pictureEdit2.EditValueChanged += new System.EventHandler(this.pictureEdit2_EditValueChanged);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.Location = new System.Drawing.Point(36, 1539);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(442, 274);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 52;
            this.pictureEdit1.EditValueChanged += new System.EventHandler(this.pictureEdit1_EditValueChanged);
            // 
            // radioGroupProblemCause
            // 
            this.radioGroupProblemCause.Location = new System.Drawing.Point(350, 670);
            this.radioGroupProblemCause.Name = "radioGroupProblemCause";
            this.radioGroupProblemCause.Properties.Columns = 2;
            this.radioGroupProblemCause.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Installation"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Product")});
            this.radioGroupProblemCause.Size = new System.Drawing.Size(576, 849);
            this.radioGroupProblemCause.StyleController = this.layoutControl1;
            this.radioGroupProblemCause.TabIndex = 51;
            this.radioGroupProblemCause.SelectedIndexChanged += new System.EventHandler(this.radioGroupProblemCause_SelectedIndexChanged);

            // 
            // radioGroupProblemType
            // 
            this.radioGroupProblemType.Location = new System.Drawing.Point(350, 445);
            this.radioGroupProblemType.Name = "radioGroupProblemType";
            this.radioGroupProblemType.Properties.Columns = 5;
            this.radioGroupProblemType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Communication"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Calibration"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ventilation"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Software"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Other:")});
            this.radioGroupProblemType.Size = new System.Drawing.Size(576, 148);
            this.radioGroupProblemType.StyleController = this.layoutControl1;
            this.radioGroupProblemType.TabIndex = 50;
            this.radioGroupProblemType.SelectedIndexChanged += new System.EventHandler(this.radioGroupProblemType_SelectedIndexChanged);
            // 
            // simpleButtonCreateInstallationReport
            // 
            this.simpleButtonCreateInstallationReport.Location = new System.Drawing.Point(966, 594);
            this.simpleButtonCreateInstallationReport.Name = "simpleButtonCreateInstallationReport";
            this.simpleButtonCreateInstallationReport.Size = new System.Drawing.Size(392, 22);
            this.simpleButtonCreateInstallationReport.StyleController = this.layoutControl1;
            this.simpleButtonCreateInstallationReport.TabIndex = 47;
            this.simpleButtonCreateInstallationReport.Text = "Create installation report";
            this.simpleButtonCreateInstallationReport.Click += new System.EventHandler(this.simpleButtonCreateReport_Click);
            // 
            // labelControlDntVersion
            // 
            this.labelControlDntVersion.Location = new System.Drawing.Point(1280, 113);
            this.labelControlDntVersion.Name = "labelControlDntVersion";
            this.labelControlDntVersion.Size = new System.Drawing.Size(4, 13);
            this.labelControlDntVersion.StyleController = this.layoutControl1;
            this.labelControlDntVersion.TabIndex = 46;
            this.labelControlDntVersion.Text = "-";
            // 
            // labelControlFileModified
            // 
            this.labelControlFileModified.Location = new System.Drawing.Point(1280, 96);
            this.labelControlFileModified.Name = "labelControlFileModified";
            this.labelControlFileModified.Size = new System.Drawing.Size(4, 13);
            this.labelControlFileModified.StyleController = this.layoutControl1;
            this.labelControlFileModified.TabIndex = 45;
            this.labelControlFileModified.Text = "-";
            // 
            // simpleButtonOpenImage1
            // 
            this.simpleButtonOpenImage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOpenImage1.ImageOptions.Image")));
            this.simpleButtonOpenImage1.Location = new System.Drawing.Point(1334, 192);
            this.simpleButtonOpenImage1.Name = "simpleButtonOpenImage1";
            this.simpleButtonOpenImage1.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonOpenImage1.StyleController = this.layoutControl1;
            this.simpleButtonOpenImage1.TabIndex = 40;
            this.simpleButtonOpenImage1.ToolTip = "Open image";
            this.simpleButtonOpenImage1.Click += new System.EventHandler(this.SimpleButtonOpenImage1_Click);
            // 
            // simpleButtonOpenImage3
            // 
            this.simpleButtonOpenImage3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOpenImage3.ImageOptions.Image")));
            this.simpleButtonOpenImage3.Location = new System.Drawing.Point(1334, 244);
            this.simpleButtonOpenImage3.Name = "simpleButtonOpenImage3";
            this.simpleButtonOpenImage3.Size = new System.Drawing.Size(24, 25);
            this.simpleButtonOpenImage3.StyleController = this.layoutControl1;
            this.simpleButtonOpenImage3.TabIndex = 39;
            this.simpleButtonOpenImage3.ToolTip = "Open image";
            this.simpleButtonOpenImage3.Click += new System.EventHandler(this.SimpleButtonOpenImage3_Click);
            // 
            // simpleButtonOpenImage2
            // 
            this.simpleButtonOpenImage2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOpenImage2.ImageOptions.Image")));
            this.simpleButtonOpenImage2.Location = new System.Drawing.Point(1334, 218);
            this.simpleButtonOpenImage2.Name = "simpleButtonOpenImage2";
            this.simpleButtonOpenImage2.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonOpenImage2.StyleController = this.layoutControl1;
            this.simpleButtonOpenImage2.TabIndex = 38;
            this.simpleButtonOpenImage2.ToolTip = "Open image";
            this.simpleButtonOpenImage2.Click += new System.EventHandler(this.SimpleButtonOpenImage2_Click);
            // 
            // labelControlFilePath
            // 
            this.labelControlFilePath.Location = new System.Drawing.Point(1280, 62);
            this.labelControlFilePath.Name = "labelControlFilePath";
            this.labelControlFilePath.Size = new System.Drawing.Size(4, 13);
            this.labelControlFilePath.StyleController = this.layoutControl1;
            this.labelControlFilePath.TabIndex = 36;
            this.labelControlFilePath.Text = "-";
            // 
            // labelControlFileName
            // 
            this.labelControlFileName.Location = new System.Drawing.Point(1280, 45);
            this.labelControlFileName.Name = "labelControlFileName";
            this.labelControlFileName.Size = new System.Drawing.Size(4, 13);
            this.labelControlFileName.StyleController = this.layoutControl1;
            this.labelControlFileName.TabIndex = 35;
            this.labelControlFileName.Text = "-";
            // 
            // imageEdit3
            // 
            this.imageEdit3.Location = new System.Drawing.Point(1280, 244);
            this.imageEdit3.Name = "imageEdit3";
            this.imageEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageEdit3.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.imageEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.imageEdit3.Size = new System.Drawing.Size(50, 20);
            this.imageEdit3.StyleController = this.layoutControl1;
            this.imageEdit3.TabIndex = 34;
            this.imageEdit3.EditValueChanged += new System.EventHandler(this.ImageEdit3_EditValueChanged);
            // 
            // imageEdit2
            // 
            this.imageEdit2.Location = new System.Drawing.Point(1280, 216);
            this.imageEdit2.Name = "imageEdit2";
            this.imageEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageEdit2.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.imageEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.imageEdit2.Size = new System.Drawing.Size(50, 20);
            this.imageEdit2.StyleController = this.layoutControl1;
            this.imageEdit2.TabIndex = 33;
            this.imageEdit2.EditValueChanged += new System.EventHandler(this.ImageEdit2_EditValueChanged);
            // 
            // imageEdit1
            // 
            this.imageEdit1.Location = new System.Drawing.Point(1280, 192);
            this.imageEdit1.Name = "imageEdit1";
            this.imageEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.imageEdit1.Size = new System.Drawing.Size(50, 20);
            this.imageEdit1.StyleController = this.layoutControl1;
            this.imageEdit1.TabIndex = 32;
            this.imageEdit1.EditValueChanged += new System.EventHandler(this.ImageEdit1_EditValueChanged);
            // 
            // textEditReferenceId
            // 
            this.textEditReferenceId.Location = new System.Drawing.Point(804, 397);
            this.textEditReferenceId.Name = "textEditReferenceId";
            this.textEditReferenceId.Size = new System.Drawing.Size(122, 20);
            this.textEditReferenceId.StyleController = this.layoutControl1;
            this.textEditReferenceId.TabIndex = 31;
            this.textEditReferenceId.TextChanged += new System.EventHandler(this.TextEditReferenceId_TextChanged);
            // 
            // memoEditNotes
            // 
            this.memoEditNotes.Location = new System.Drawing.Point(350, 597);
            this.memoEditNotes.Name = "memoEditNotes";
            this.memoEditNotes.Size = new System.Drawing.Size(576, 69);
            this.memoEditNotes.StyleController = this.layoutControl1;
            this.memoEditNotes.TabIndex = 9;
            this.memoEditNotes.TextChanged += new System.EventHandler(this.MemoEditNotes_TextChanged);
            // 
            // textEditReportPerson
            // 
            this.textEditReportPerson.Location = new System.Drawing.Point(350, 397);
            this.textEditReportPerson.Name = "textEditReportPerson";
            this.textEditReportPerson.Size = new System.Drawing.Size(136, 20);
            this.textEditReportPerson.StyleController = this.layoutControl1;
            this.textEditReportPerson.TabIndex = 8;
            this.textEditReportPerson.TextChanged += new System.EventHandler(this.TextEditReportPerson_TextChanged);
            // 
            // labelControlFileVersion
            // 
            this.labelControlFileVersion.Location = new System.Drawing.Point(1280, 130);
            this.labelControlFileVersion.Name = "labelControlFileVersion";
            this.labelControlFileVersion.Size = new System.Drawing.Size(4, 13);
            this.labelControlFileVersion.StyleController = this.layoutControl1;
            this.labelControlFileVersion.TabIndex = 5;
            this.labelControlFileVersion.Text = "-";
            // 
            // labelControlFileCreated
            // 
            this.labelControlFileCreated.Location = new System.Drawing.Point(1280, 79);
            this.labelControlFileCreated.Name = "labelControlFileCreated";
            this.labelControlFileCreated.Size = new System.Drawing.Size(4, 13);
            this.labelControlFileCreated.StyleController = this.layoutControl1;
            this.labelControlFileCreated.TabIndex = 4;
            this.labelControlFileCreated.Text = "-";
            // 
            // textEditFamilyName
            // 
            this.textEditFamilyName.Location = new System.Drawing.Point(24, 101);
            this.textEditFamilyName.Name = "textEditFamilyName";
            this.textEditFamilyName.Size = new System.Drawing.Size(914, 20);
            this.textEditFamilyName.StyleController = this.layoutControl1;
            this.textEditFamilyName.TabIndex = 14;
            this.textEditFamilyName.TextChanged += new System.EventHandler(this.TextEditFamilyName_TextChanged);
            // 
            // textEditProjectName
            // 
            this.textEditProjectName.Location = new System.Drawing.Point(24, 61);
            this.textEditProjectName.Name = "textEditProjectName";
            this.textEditProjectName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditProjectName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditProjectName.Size = new System.Drawing.Size(914, 20);
            this.textEditProjectName.StyleController = this.layoutControl1;
            this.textEditProjectName.TabIndex = 13;
            this.textEditProjectName.TextChanged += new System.EventHandler(this.TextEditProjectName_TextChanged);
            // 
            // textEditStreet
            // 
            this.textEditStreet.Location = new System.Drawing.Point(24, 141);
            this.textEditStreet.Name = "textEditStreet";
            this.textEditStreet.Size = new System.Drawing.Size(608, 20);
            this.textEditStreet.StyleController = this.layoutControl1;
            this.textEditStreet.TabIndex = 4;
            this.textEditStreet.TextChanged += new System.EventHandler(this.TextEditStreet_TextChanged);
            // 
            // textEditCity
            // 
            this.textEditCity.Location = new System.Drawing.Point(24, 181);
            this.textEditCity.Name = "textEditCity";
            this.textEditCity.Properties.Mask.EditMask = "[a-zA-Z]+";
            this.textEditCity.Size = new System.Drawing.Size(302, 20);
            this.textEditCity.StyleController = this.layoutControl1;
            this.textEditCity.TabIndex = 6;
            this.textEditCity.TextChanged += new System.EventHandler(this.TextEditCity_TextChanged);
            // 
            // textEditPhone
            // 
            this.textEditPhone.Location = new System.Drawing.Point(338, 205);
            this.textEditPhone.Name = "textEditPhone";
            this.textEditPhone.Size = new System.Drawing.Size(600, 20);
            this.textEditPhone.StyleController = this.layoutControl1;
            this.textEditPhone.TabIndex = 22;
            this.textEditPhone.TextChanged += new System.EventHandler(this.TextEditPhone_TextChanged);
            // 
            // textEditEmail
            // 
            this.textEditEmail.Location = new System.Drawing.Point(338, 229);
            this.textEditEmail.Name = "textEditEmail";
            this.textEditEmail.Size = new System.Drawing.Size(600, 20);
            this.textEditEmail.StyleController = this.layoutControl1;
            this.textEditEmail.TabIndex = 25;
            this.textEditEmail.TextChanged += new System.EventHandler(this.TextEditEmail_TextChanged);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.wizardControl1;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(588, 1312);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroupFileInformation,
            this.layoutControlGroup5,
            this.layoutControlGroupIntervention,
            this.layoutControlGroupPdfReport});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1382, 1849);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProjectName,
            this.layoutControlItemFamilyName,
            this.layoutControlItemStreet,
            this.layoutControlItemCity,
            this.layoutControlItemPhone,
            this.layoutControlItemEmail,
            this.layoutControlItem8,
            this.layoutControlItem127,
            this.layoutControlItemPostalCode,
            this.layoutControlItem128});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(942, 293);
            this.layoutControlGroup3.Text = "Project";
            // 
            // layoutControlItemProjectName
            // 
            this.layoutControlItemProjectName.Control = this.textEditProjectName;
            this.layoutControlItemProjectName.CustomizationFormText = "Project name:";
            this.layoutControlItemProjectName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProjectName.Name = "layoutControlItemProjectName";
            this.layoutControlItemProjectName.Size = new System.Drawing.Size(918, 40);
            this.layoutControlItemProjectName.Text = "Project name:";
            this.layoutControlItemProjectName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemProjectName.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemFamilyName
            // 
            this.layoutControlItemFamilyName.Control = this.textEditFamilyName;
            this.layoutControlItemFamilyName.CustomizationFormText = "Family name:";
            this.layoutControlItemFamilyName.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemFamilyName.Name = "layoutControlItemFamilyName";
            this.layoutControlItemFamilyName.Size = new System.Drawing.Size(918, 40);
            this.layoutControlItemFamilyName.Text = "Family name:";
            this.layoutControlItemFamilyName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemFamilyName.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemStreet
            // 
            this.layoutControlItemStreet.Control = this.textEditStreet;
            this.layoutControlItemStreet.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemStreet.Name = "layoutControlItemStreet";
            this.layoutControlItemStreet.Size = new System.Drawing.Size(612, 40);
            this.layoutControlItemStreet.Text = "Street:";
            this.layoutControlItemStreet.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemStreet.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemCity
            // 
            this.layoutControlItemCity.Control = this.textEditCity;
            this.layoutControlItemCity.CustomizationFormText = "City:";
            this.layoutControlItemCity.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemCity.Name = "layoutControlItemCity";
            this.layoutControlItemCity.Size = new System.Drawing.Size(306, 40);
            this.layoutControlItemCity.Text = "City:";
            this.layoutControlItemCity.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemCity.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemPhone
            // 
            this.layoutControlItemPhone.Control = this.textEditPhone;
            this.layoutControlItemPhone.CustomizationFormText = "Phone:";
            this.layoutControlItemPhone.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItemPhone.Name = "layoutControlItemPhone";
            this.layoutControlItemPhone.Size = new System.Drawing.Size(918, 24);
            this.layoutControlItemPhone.StartNewLine = true;
            this.layoutControlItemPhone.Text = "Phone:";
            this.layoutControlItemPhone.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemEmail
            // 
            this.layoutControlItemEmail.Control = this.textEditEmail;
            this.layoutControlItemEmail.CustomizationFormText = "E-mail:";
            this.layoutControlItemEmail.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItemEmail.Name = "layoutControlItemEmail";
            this.layoutControlItemEmail.Size = new System.Drawing.Size(918, 24);
            this.layoutControlItemEmail.Text = "E-mail:";
            this.layoutControlItemEmail.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.comboBoxEditCountry;
            this.layoutControlItem8.Location = new System.Drawing.Point(612, 120);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(306, 40);
            this.layoutControlItem8.Text = "Country:";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItem127
            // 
            this.layoutControlItem127.Control = this.textEditNumber;
            this.layoutControlItem127.Location = new System.Drawing.Point(612, 80);
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Size = new System.Drawing.Size(306, 40);
            this.layoutControlItem127.Text = "Number";
            this.layoutControlItem127.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem127.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemPostalCode
            // 
            this.layoutControlItemPostalCode.Control = this.textEditPostalCode;
            this.layoutControlItemPostalCode.Location = new System.Drawing.Point(306, 120);
            this.layoutControlItemPostalCode.Name = "layoutControlItemPostalCode";
            this.layoutControlItemPostalCode.Size = new System.Drawing.Size(306, 40);
            this.layoutControlItemPostalCode.Text = "Postal Code";
            this.layoutControlItemPostalCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPostalCode.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.textEditNornetixSerialNumber;
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Size = new System.Drawing.Size(918, 40);
            this.layoutControlItem128.Text = "Nornetix SerialNumber (format Pxxxxxx-xxxxxx-xxx)";
            this.layoutControlItem128.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem128.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlGroupFileInformation
            // 
            this.layoutControlGroupFileInformation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFileVersion,
            this.layoutControlItemFileCreated,
            this.layoutControlItemFileName,
            this.layoutControlItemFileLocation,
            this.layoutControlItemModified,
            this.layoutControlItemDntVersion});
            this.layoutControlGroupFileInformation.Location = new System.Drawing.Point(942, 0);
            this.layoutControlGroupFileInformation.Name = "layoutControlGroupFileInformation";
            this.layoutControlGroupFileInformation.Size = new System.Drawing.Size(420, 147);
            this.layoutControlGroupFileInformation.Text = "File information";
            // 
            // layoutControlItemFileVersion
            // 
            this.layoutControlItemFileVersion.Control = this.labelControlFileVersion;
            this.layoutControlItemFileVersion.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItemFileVersion.Name = "layoutControlItemFileVersion";
            this.layoutControlItemFileVersion.Size = new System.Drawing.Size(396, 17);
            this.layoutControlItemFileVersion.Text = "File version:";
            this.layoutControlItemFileVersion.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemFileCreated
            // 
            this.layoutControlItemFileCreated.Control = this.labelControlFileCreated;
            this.layoutControlItemFileCreated.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemFileCreated.Name = "layoutControlItemFileCreated";
            this.layoutControlItemFileCreated.Size = new System.Drawing.Size(396, 17);
            this.layoutControlItemFileCreated.Text = "Created:";
            this.layoutControlItemFileCreated.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemFileName
            // 
            this.layoutControlItemFileName.Control = this.labelControlFileName;
            this.layoutControlItemFileName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFileName.Name = "layoutControlItemFileName";
            this.layoutControlItemFileName.Size = new System.Drawing.Size(396, 17);
            this.layoutControlItemFileName.Text = "Name:";
            this.layoutControlItemFileName.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemFileLocation
            // 
            this.layoutControlItemFileLocation.Control = this.labelControlFilePath;
            this.layoutControlItemFileLocation.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemFileLocation.Name = "layoutControlItemFileLocation";
            this.layoutControlItemFileLocation.Size = new System.Drawing.Size(396, 17);
            this.layoutControlItemFileLocation.Text = "Location:";
            this.layoutControlItemFileLocation.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemModified
            // 
            this.layoutControlItemModified.Control = this.labelControlFileModified;
            this.layoutControlItemModified.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemModified.Name = "layoutControlItemModified";
            this.layoutControlItemModified.Size = new System.Drawing.Size(396, 17);
            this.layoutControlItemModified.Text = "Modified:";
            this.layoutControlItemModified.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemDntVersion
            // 
            this.layoutControlItemDntVersion.Control = this.labelControlDntVersion;
            this.layoutControlItemDntVersion.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemDntVersion.Name = "layoutControlItemDntVersion";
            this.layoutControlItemDntVersion.Size = new System.Drawing.Size(396, 17);
            this.layoutControlItemDntVersion.Text = "Application version:";
            this.layoutControlItemDntVersion.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemImage1,
            this.layoutControlItemImage2,
            this.layoutControlItemImage3,
            this.layoutControlItemOpenImage2,
            this.layoutControlItemOpenImage1,
            this.layoutControlItemOpenImage3});
            this.layoutControlGroup5.Location = new System.Drawing.Point(942, 147);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(420, 146);
            this.layoutControlGroup5.Text = "Pictures";
            // 
            // layoutControlItemImage1
            // 
            this.layoutControlItemImage1.Control = this.imageEdit1;
            this.layoutControlItemImage1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemImage1.Name = "layoutControlItemImage1";
            this.layoutControlItemImage1.Size = new System.Drawing.Size(368, 24);
            this.layoutControlItemImage1.Text = "Picture 1:";
            this.layoutControlItemImage1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemImage1.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemImage2
            // 
            this.layoutControlItemImage2.Control = this.imageEdit2;
            this.layoutControlItemImage2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemImage2.Name = "layoutControlItemImage2";
            this.layoutControlItemImage2.Size = new System.Drawing.Size(368, 28);
            this.layoutControlItemImage2.Text = "Picture 2:";
            this.layoutControlItemImage2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemImage2.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemImage3
            // 
            this.layoutControlItemImage3.Control = this.imageEdit3;
            this.layoutControlItemImage3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemImage3.Name = "layoutControlItemImage3";
            this.layoutControlItemImage3.Size = new System.Drawing.Size(368, 49);
            this.layoutControlItemImage3.Text = "Picture 3:";
            this.layoutControlItemImage3.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemOpenImage2
            // 
            this.layoutControlItemOpenImage2.Control = this.simpleButtonOpenImage2;
            this.layoutControlItemOpenImage2.Location = new System.Drawing.Point(368, 26);
            this.layoutControlItemOpenImage2.MaxSize = new System.Drawing.Size(28, 26);
            this.layoutControlItemOpenImage2.MinSize = new System.Drawing.Size(28, 26);
            this.layoutControlItemOpenImage2.Name = "layoutControlItemOpenImage2";
            this.layoutControlItemOpenImage2.Size = new System.Drawing.Size(28, 26);
            this.layoutControlItemOpenImage2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemOpenImage2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOpenImage2.TextVisible = false;
            // 
            // layoutControlItemOpenImage1
            // 
            this.layoutControlItemOpenImage1.Control = this.simpleButtonOpenImage1;
            this.layoutControlItemOpenImage1.Location = new System.Drawing.Point(368, 0);
            this.layoutControlItemOpenImage1.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItemOpenImage1.MinSize = new System.Drawing.Size(28, 26);
            this.layoutControlItemOpenImage1.Name = "layoutControlItemOpenImage1";
            this.layoutControlItemOpenImage1.Size = new System.Drawing.Size(28, 26);
            this.layoutControlItemOpenImage1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemOpenImage1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOpenImage1.TextVisible = false;
            // 
            // layoutControlItemOpenImage3
            // 
            this.layoutControlItemOpenImage3.Control = this.simpleButtonOpenImage3;
            this.layoutControlItemOpenImage3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemOpenImage3.Location = new System.Drawing.Point(368, 52);
            this.layoutControlItemOpenImage3.MaxSize = new System.Drawing.Size(28, 29);
            this.layoutControlItemOpenImage3.MinSize = new System.Drawing.Size(28, 29);
            this.layoutControlItemOpenImage3.Name = "layoutControlItemOpenImage3";
            this.layoutControlItemOpenImage3.Size = new System.Drawing.Size(28, 49);
            this.layoutControlItemOpenImage3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemOpenImage3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOpenImage3.TextVisible = false;
            // 
            // layoutControlGroupIntervention
            // 
            this.layoutControlGroupIntervention.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupService,
            this.layoutControlItemInterventionType});
            this.layoutControlGroupIntervention.Location = new System.Drawing.Point(0, 293);
            this.layoutControlGroupIntervention.Name = "layoutControlGroupIntervention";
            this.layoutControlGroupIntervention.Size = new System.Drawing.Size(942, 1536);
            this.layoutControlGroupIntervention.Text = "Intervention";
            // 
            // tabbedControlGroupService
            // 
            this.tabbedControlGroupService.Location = new System.Drawing.Point(0, 24);
            this.tabbedControlGroupService.Name = "tabbedControlGroupProblem";
            this.tabbedControlGroupService.SelectedTabPage = this.layoutControlGroupEcoStartupWizard;
            this.tabbedControlGroupService.Size = new System.Drawing.Size(918, 1467);
            this.tabbedControlGroupService.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEcoStartupControlReport,
            this.layoutControlGroupEcoStartupWizard,
            this.layoutControlGroupServiceReport,
            this.layoutControlGroupSignatureClient,
            this.layoutControlGroupSignatureInstaller});
            this.tabbedControlGroupService.Text = "Report";
            // 
            // layoutControlGroupEcoStartupWizard
            // 
            this.layoutControlGroupEcoStartupWizard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem57});
            this.layoutControlGroupEcoStartupWizard.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEcoStartupWizard.Name = "layoutControlGroupEcoStartupWizard";
            this.layoutControlGroupEcoStartupWizard.Size = new System.Drawing.Size(894, 1420);
            this.layoutControlGroupEcoStartupWizard.Text = "Eco Startup Wizard";
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.wizardControlEco;
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(894, 1420);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlGroupEcoStartupControlReport
            // 
            this.layoutControlGroupEcoStartupControlReport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup8,
            this.layoutControlGroup9,
            this.layoutControlGroup10,
            this.layoutControlGroup12,
            this.layoutControlGroup11});
            this.layoutControlGroupEcoStartupControlReport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEcoStartupControlReport.Name = "layoutControlGroupEcoStartupControlReport";
            this.layoutControlGroupEcoStartupControlReport.Size = new System.Drawing.Size(894, 1420);
            this.layoutControlGroupEcoStartupControlReport.Text = "Eco StartupControl report";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItemHydr3,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItemHydr5b,
            this.layoutControlItemHydr5c,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem40,
            this.layoutControlItem39,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.layoutControlItemHydr4,
            this.emptySpaceItem11,
            this.layoutControlItem99,
            this.layoutControlItem126,
            this.layoutControlItem37});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(894, 309);
            this.layoutControlGroup7.Text = "Waterzijdig";
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.comboBoxEditHydr1;
            this.layoutControlItem26.Location = new System.Drawing.Point(309, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(561, 24);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.checkEditHydr1;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.checkEditHydr2;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(309, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItemHydr3
            // 
            this.layoutControlItemHydr3.Control = this.checkEditHydr3;
            this.layoutControlItemHydr3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemHydr3.Name = "layoutControlItemHydr3";
            this.layoutControlItemHydr3.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItemHydr3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHydr3.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.checkEditHydr5;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(309, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.checkEditHydr7;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(364, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.comboBoxEditHydr2;
            this.layoutControlItem33.Location = new System.Drawing.Point(309, 96);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(561, 24);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.checkEditHydr6;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItemHydr5b
            // 
            this.layoutControlItemHydr5b.Control = this.textEditHydr1;
            this.layoutControlItemHydr5b.Location = new System.Drawing.Point(26, 144);
            this.layoutControlItemHydr5b.Name = "layoutControlItemHydr5b";
            this.layoutControlItemHydr5b.Size = new System.Drawing.Size(844, 24);
            this.layoutControlItemHydr5b.Text = "Fabrikant CV ketel";
            this.layoutControlItemHydr5b.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItemHydr5c
            // 
            this.layoutControlItemHydr5c.Control = this.textEditHydr2;
            this.layoutControlItemHydr5c.Location = new System.Drawing.Point(26, 168);
            this.layoutControlItemHydr5c.Name = "layoutControlItemHydr5c";
            this.layoutControlItemHydr5c.Size = new System.Drawing.Size(844, 24);
            this.layoutControlItemHydr5c.Text = "Model CV ketel";
            this.layoutControlItemHydr5c.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.textEditHydr3;
            this.layoutControlItem36.Location = new System.Drawing.Point(364, 216);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(486, 24);
            this.layoutControlItem36.Text = "Werkingsdruk van de installatie";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(302, 13);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.checkEditHydr10;
            this.layoutControlItem38.Location = new System.Drawing.Point(290, 240);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(269, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.checkEditHydr8;
            this.layoutControlItem40.Location = new System.Drawing.Point(26, 240);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.checkEditHydr9;
            this.layoutControlItem39.Location = new System.Drawing.Point(153, 240);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(137, 24);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(26, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(26, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 240);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(26, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemHydr4
            // 
            this.layoutControlItemHydr4.Control = this.checkEditHydr4;
        }
    }
}
