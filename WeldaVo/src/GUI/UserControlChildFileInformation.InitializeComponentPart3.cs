/*
 * Lays out several wizard pages, each with an optional picture, an Info header and a Report group
 * of input editors.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Timers;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;

namespace WeldaVo.GUI
{
    public partial class UserControlChildFileInformation : UserControlBase
    {
        /// <summary>
        /// Every editor set up here calls startupControlInfoChanged when its value changes, and
        /// every Info header button calls wizardInfoRefresh_CustomButtonClick.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChildFileInformation));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControlGroupConceptControlChInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutControlGroupConceptControlChInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem121});
            this.layoutControlGroupConceptControlChInfo.Location = new System.Drawing.Point(0, 310);
            this.layoutControlGroupConceptControlChInfo.Name = "layoutControlGroupConceptControlChInfo";
            this.layoutControlGroupConceptControlChInfo.Size = new System.Drawing.Size(838, 62);
            this.layoutControlGroupConceptControlChInfo.Text = "Info";
            this.layoutControlGroupConceptControlChInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.wizardInfoRefresh_CustomButtonClick);
            // 
            // layoutControlItem121
            // 
            this.layoutControlItem121.Control = this.labelControlConceptControlChInfo;
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem121.Name = "layoutControlItem121";
            this.layoutControlItem121.Size = new System.Drawing.Size(814, 17);
            this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem121.TextVisible = false;
            // 
            // layoutControlGroupConceptControlChReport
            // 
            this.layoutControlGroupConceptControlChReport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemThermostatType_wizard});
            this.layoutControlGroupConceptControlChReport.Location = new System.Drawing.Point(0, 372);
            this.layoutControlGroupConceptControlChReport.Name = "layoutControlGroupConceptControlChReport";
            this.layoutControlGroupConceptControlChReport.Size = new System.Drawing.Size(838, 69);
            this.layoutControlGroupConceptControlChReport.Text = "Report";
            // 
            // layoutControlItemThermostatType_wizard
            // 
            this.layoutControlItemThermostatType_wizard.Control = this.textEditElectric1_wizard;
            this.layoutControlItemThermostatType_wizard.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemThermostatType_wizard.Name = "layoutControlItemThermostatType_wizard";
            this.layoutControlItemThermostatType_wizard.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItemThermostatType_wizard.Text = "Type thermostaat";
            this.layoutControlItemThermostatType_wizard.TextSize = new System.Drawing.Size(86, 13);
            // 
            // wizardPageConceptBackupDhw
            // 
            this.wizardPageConceptBackupDhw.Controls.Add(this.layoutControl10);
            this.wizardPageConceptBackupDhw.Name = "wizardPageConceptBackupDhw";
            this.wizardPageConceptBackupDhw.Size = new System.Drawing.Size(858, 1273);
            this.wizardPageConceptBackupDhw.Tag = "ConceptBackupDhw";
            this.wizardPageConceptBackupDhw.Text = "ConceptBackupDhw";
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.labelControlConceptBackupDhwInfo);
            this.layoutControl10.Controls.Add(this.pictureEditConceptBackupDhw);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(0, 0);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup17;
            this.layoutControl10.Size = new System.Drawing.Size(858, 1273);
            this.layoutControl10.TabIndex = 4;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // labelControlConceptBackupDhwInfo
            // 
            this.labelControlConceptBackupDhwInfo.Location = new System.Drawing.Point(24, 355);
            this.labelControlConceptBackupDhwInfo.Name = "labelControlConceptBackupDhwInfo";
            this.labelControlConceptBackupDhwInfo.Size = new System.Drawing.Size(4, 13);
            this.labelControlConceptBackupDhwInfo.StyleController = this.layoutControl10;
            this.labelControlConceptBackupDhwInfo.TabIndex = 3;
            this.labelControlConceptBackupDhwInfo.Text = "-";
            // 
            // pictureEditConceptBackupDhw
            // 
            this.pictureEditConceptBackupDhw.Location = new System.Drawing.Point(12, 12);
            this.pictureEditConceptBackupDhw.MinimumSize = new System.Drawing.Size(0, 300);
            this.pictureEditConceptBackupDhw.Name = "pictureEditConceptBackupDhw";
            this.pictureEditConceptBackupDhw.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditConceptBackupDhw.Size = new System.Drawing.Size(834, 306);
            this.pictureEditConceptBackupDhw.StyleController = this.layoutControl10;
            this.pictureEditConceptBackupDhw.TabIndex = 2;
            // 
            // layoutControlGroup17
            // 
            this.layoutControlGroup17.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup17.GroupBordersVisible = false;
            this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem122,
            this.emptySpaceItem31,
            this.layoutControlGroupConceptBackupDhwInfo});
            this.layoutControlGroup17.Name = "layoutControlGroup17";
            this.layoutControlGroup17.Size = new System.Drawing.Size(858, 1273);
            this.layoutControlGroup17.TextVisible = false;
            // 
            // layoutControlItem122
            // 
            this.layoutControlItem122.Control = this.pictureEditConceptBackupDhw;
            this.layoutControlItem122.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem122.Name = "layoutControlItem122";
            this.layoutControlItem122.Size = new System.Drawing.Size(838, 310);
            this.layoutControlItem122.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem122.TextVisible = false;
            // 
            // emptySpaceItem31
            // 
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.Location = new System.Drawing.Point(0, 372);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(838, 881);
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupConceptBackupDhwInfo
            // 
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            this.layoutControlGroupConceptBackupDhwInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupConceptBackupDhwInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutControlGroupConceptBackupDhwInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem123});
            this.layoutControlGroupConceptBackupDhwInfo.Location = new System.Drawing.Point(0, 310);
            this.layoutControlGroupConceptBackupDhwInfo.Name = "layoutControlGroupConceptBackupDhwInfo";
            this.layoutControlGroupConceptBackupDhwInfo.Size = new System.Drawing.Size(838, 62);
            this.layoutControlGroupConceptBackupDhwInfo.Text = "Info";
            this.layoutControlGroupConceptBackupDhwInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.wizardInfoRefresh_CustomButtonClick);
            // 
            // layoutControlItem123
            // 
            this.layoutControlItem123.Control = this.labelControlConceptBackupDhwInfo;
            this.layoutControlItem123.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem123.Name = "layoutControlItem123";
            this.layoutControlItem123.Size = new System.Drawing.Size(814, 17);
            this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem123.TextVisible = false;
            // 
            // wizardPageConceptBackupCh
            // 
            this.wizardPageConceptBackupCh.Controls.Add(this.layoutControl11);
            this.wizardPageConceptBackupCh.Name = "wizardPageConceptBackupCh";
            this.wizardPageConceptBackupCh.Size = new System.Drawing.Size(858, 1273);
            this.wizardPageConceptBackupCh.Tag = "ConceptBackupCh";
            this.wizardPageConceptBackupCh.Text = "ConceptBackupCh";
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.textEditHydr2_wizard);
            this.layoutControl11.Controls.Add(this.textEditHydr1_wizard);
            this.layoutControl11.Controls.Add(this.labelControlConceptBackupChInfo);
            this.layoutControl11.Controls.Add(this.pictureEditConceptBackupCh);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(0, 0);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup18;
            this.layoutControl11.Size = new System.Drawing.Size(858, 1273);
            this.layoutControl11.TabIndex = 4;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // textEditHydr2_wizard
            // 
            this.textEditHydr2_wizard.Location = new System.Drawing.Point(123, 441);
            this.textEditHydr2_wizard.Name = "textEditHydr2_wizard";
            this.textEditHydr2_wizard.Size = new System.Drawing.Size(711, 20);
            this.textEditHydr2_wizard.StyleController = this.layoutControl11;
            this.textEditHydr2_wizard.TabIndex = 5;
            this.textEditHydr2_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // textEditHydr1_wizard
            // 
            this.textEditHydr1_wizard.Location = new System.Drawing.Point(123, 417);
            this.textEditHydr1_wizard.Name = "textEditHydr1_wizard";
            this.textEditHydr1_wizard.Size = new System.Drawing.Size(711, 20);
            this.textEditHydr1_wizard.StyleController = this.layoutControl11;
            this.textEditHydr1_wizard.TabIndex = 4;
            this.textEditHydr1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // labelControlConceptBackupChInfo
            // 
            this.labelControlConceptBackupChInfo.Location = new System.Drawing.Point(24, 355);
            this.labelControlConceptBackupChInfo.Name = "labelControlConceptBackupChInfo";
            this.labelControlConceptBackupChInfo.Size = new System.Drawing.Size(4, 13);
            this.labelControlConceptBackupChInfo.StyleController = this.layoutControl11;
            this.labelControlConceptBackupChInfo.TabIndex = 3;
            this.labelControlConceptBackupChInfo.Text = "-";
            // 
            // pictureEditConceptBackupCh
            // 
            this.pictureEditConceptBackupCh.Location = new System.Drawing.Point(12, 12);
            this.pictureEditConceptBackupCh.MinimumSize = new System.Drawing.Size(0, 300);
            this.pictureEditConceptBackupCh.Name = "pictureEditConceptBackupCh";
            this.pictureEditConceptBackupCh.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditConceptBackupCh.Size = new System.Drawing.Size(834, 306);
            this.pictureEditConceptBackupCh.StyleController = this.layoutControl11;
            this.pictureEditConceptBackupCh.TabIndex = 2;
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem124,
            this.emptySpaceItem32,
            this.layoutControlGroupConceptBackupChInfo,
            this.layoutControlGroupConceptBackupChReport});
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(858, 1273);
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem124
            // 
            this.layoutControlItem124.Control = this.pictureEditConceptBackupCh;
            this.layoutControlItem124.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem124.Name = "layoutControlItem124";
            this.layoutControlItem124.Size = new System.Drawing.Size(838, 310);
            this.layoutControlItem124.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem124.TextVisible = false;
            // 
            // emptySpaceItem32
            // 
            this.emptySpaceItem32.AllowHotTrack = false;
            this.emptySpaceItem32.Location = new System.Drawing.Point(0, 465);
            this.emptySpaceItem32.Name = "emptySpaceItem32";
            this.emptySpaceItem32.Size = new System.Drawing.Size(838, 788);
            this.emptySpaceItem32.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupConceptBackupChInfo
            // 
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            this.layoutControlGroupConceptBackupChInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupConceptBackupChInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutControlGroupConceptBackupChInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem125});
            this.layoutControlGroupConceptBackupChInfo.Location = new System.Drawing.Point(0, 310);
            this.layoutControlGroupConceptBackupChInfo.Name = "layoutControlGroupConceptBackupChInfo";
            this.layoutControlGroupConceptBackupChInfo.Size = new System.Drawing.Size(838, 62);
            this.layoutControlGroupConceptBackupChInfo.Text = "Info";
            this.layoutControlGroupConceptBackupChInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.wizardInfoRefresh_CustomButtonClick);
            // 
            // layoutControlItem125
            // 
            this.layoutControlItem125.Control = this.labelControlConceptBackupChInfo;
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem125.Name = "layoutControlItem125";
            this.layoutControlItem125.Size = new System.Drawing.Size(814, 17);
            this.layoutControlItem125.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem125.TextVisible = false;
            // 
            // layoutControlGroupConceptBackupChReport
            // 
            this.layoutControlGroupConceptBackupChReport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtextEditHydr1,
            this.layoutControlItemtextEditHydr2});
            this.layoutControlGroupConceptBackupChReport.Location = new System.Drawing.Point(0, 372);
            this.layoutControlGroupConceptBackupChReport.Name = "layoutControlGroupConceptBackupChReport";
            this.layoutControlGroupConceptBackupChReport.Size = new System.Drawing.Size(838, 93);
            this.layoutControlGroupConceptBackupChReport.Text = "Report";
            // 
            // layoutControlItemtextEditHydr1
            // 
            this.layoutControlItemtextEditHydr1.Control = this.textEditHydr1_wizard;
            this.layoutControlItemtextEditHydr1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemtextEditHydr1.Name = "layoutControlItemtextEditHydr1";
            this.layoutControlItemtextEditHydr1.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItemtextEditHydr1.Text = "Fabrikant CV ketel";
            this.layoutControlItemtextEditHydr1.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItemtextEditHydr2
            // 
            this.layoutControlItemtextEditHydr2.Control = this.textEditHydr2_wizard;
            this.layoutControlItemtextEditHydr2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemtextEditHydr2.Name = "layoutControlItemtextEditHydr2";
            this.layoutControlItemtextEditHydr2.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItemtextEditHydr2.Text = "Model CV ketel";
            this.layoutControlItemtextEditHydr2.TextSize = new System.Drawing.Size(87, 13);
            // 
            // wizardPageCheckPump
            // 
            this.wizardPageCheckPump.Controls.Add(this.layoutControl2);
            this.wizardPageCheckPump.DescriptionText = "Is de pompgroep correct verbonden?";
            this.wizardPageCheckPump.Name = "wizardPageCheckPump";
            this.wizardPageCheckPump.Size = new System.Drawing.Size(858, 1273);
            this.wizardPageCheckPump.Tag = "CheckPump";
            this.wizardPageCheckPump.Text = "Pompgroep";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.comboBoxEditHydr2_wizard);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.pictureEdit8);
            this.layoutControl2.Controls.Add(this.textEditPump1_wizard);
            this.layoutControl2.Controls.Add(this.textEditPump2_wizard);
            this.layoutControl2.Controls.Add(this.comboBoxEditPump1_wizard);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(858, 1273);
            this.layoutControl2.TabIndex = 4;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // comboBoxEditHydr2_wizard
            // 
            this.comboBoxEditHydr2_wizard.Location = new System.Drawing.Point(183, 391);
            this.comboBoxEditHydr2_wizard.Name = "comboBoxEditHydr2_wizard";
            this.comboBoxEditHydr2_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditHydr2_wizard.Properties.Items.AddRange(new object[] {
            "LT",
            "HT",
            "Met aansluitbak"});
            this.comboBoxEditHydr2_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditHydr2_wizard.Size = new System.Drawing.Size(651, 20);
            this.comboBoxEditHydr2_wizard.StyleController = this.layoutControl2;
            this.comboBoxEditHydr2_wizard.TabIndex = 5;
            this.comboBoxEditHydr2_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(822, 418);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 13);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "°C";
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = global::WeldaVo.Properties.Resources.wizardCheckPump;
            this.pictureEdit8.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit8.MinimumSize = new System.Drawing.Size(0, 335);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit8.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit8.Size = new System.Drawing.Size(834, 342);
            this.pictureEdit8.StyleController = this.layoutControl2;
            this.pictureEdit8.TabIndex = 0;
            // 
            // textEditPump1_wizard
            // 
            this.textEditPump1_wizard.Location = new System.Drawing.Point(183, 415);
            this.textEditPump1_wizard.Name = "textEditPump1_wizard";
            this.textEditPump1_wizard.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPump1_wizard.Size = new System.Drawing.Size(635, 20);
            this.textEditPump1_wizard.StyleController = this.layoutControl2;
            this.textEditPump1_wizard.TabIndex = 1;
            this.textEditPump1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // textEditPump2_wizard
            // 
            this.textEditPump2_wizard.Location = new System.Drawing.Point(183, 439);
            this.textEditPump2_wizard.Name = "textEditPump2_wizard";
            this.textEditPump2_wizard.Size = new System.Drawing.Size(228, 20);
            this.textEditPump2_wizard.StyleController = this.layoutControl2;
            this.textEditPump2_wizard.TabIndex = 1;
            this.textEditPump2_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // comboBoxEditPump1_wizard
            // 
            this.comboBoxEditPump1_wizard.Location = new System.Drawing.Point(415, 439);
            this.comboBoxEditPump1_wizard.Name = "comboBoxEditPump1_wizard";
            this.comboBoxEditPump1_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPump1_wizard.Properties.Items.AddRange(new object[] {
            "Constant drukverschil (dp-c): vloerverwarming,...",
            "Variabel drukverschil (dp-v): radiatoren,..."});
            this.comboBoxEditPump1_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPump1_wizard.Size = new System.Drawing.Size(419, 20);
            this.comboBoxEditPump1_wizard.StyleController = this.layoutControl2;
            this.comboBoxEditPump1_wizard.TabIndex = 2;
            this.comboBoxEditPump1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem12,
            this.layoutControlItem79,
            this.layoutControlGroup20});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(858, 1273);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 463);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(838, 790);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.pictureEdit8;
            this.layoutControlItem79.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(838, 346);
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem83,
            this.layoutControlItem78,
            this.layoutControlItem77,
            this.layoutControlItem27,
            this.layoutControlItem80});
            this.layoutControlGroup20.Location = new System.Drawing.Point(0, 346);
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Size = new System.Drawing.Size(838, 117);
            this.layoutControlGroup20.Text = "Report";
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.comboBoxEditHydr2_wizard;
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItem83.Text = "Type";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.textEditPump1_wizard;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(798, 24);
            this.layoutControlItem78.Text = "Maximum aanvoertemperatuur";
            this.layoutControlItem78.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem78.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.textEditPump2_wizard;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(391, 24);
            this.layoutControlItem77.Text = "Pompstand";
            this.layoutControlItem77.TextSize = new System.Drawing.Size(147, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.comboBoxEditPump1_wizard;
            this.layoutControlItem27.Location = new System.Drawing.Point(391, 48);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(423, 24);
            this.layoutControlItem27.Text = "Type";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem80.Control = this.labelControl9;
            this.layoutControlItem80.Location = new System.Drawing.Point(798, 24);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            // 
            // wizardPageCheckFreshWaterStation
            // 
            this.wizardPageCheckFreshWaterStation.Controls.Add(this.layoutControl3);
            this.wizardPageCheckFreshWaterStation.DescriptionText = "Is het verswater station correct aangesloten en ingesteld?";
            this.wizardPageCheckFreshWaterStation.Name = "wizardPageCheckFreshWaterStation";
            this.wizardPageCheckFreshWaterStation.Size = new System.Drawing.Size(858, 1273);
            this.wizardPageCheckFreshWaterStation.Tag = "CheckFreshWaterStation";
            this.wizardPageCheckFreshWaterStation.Text = "Verswater station";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.labelControl11);
            this.layoutControl3.Controls.Add(this.labelControl10);
            this.layoutControl3.Controls.Add(this.textEditFws1_wizard);
            this.layoutControl3.Controls.Add(this.pictureEdit9);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(858, 1273);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(24, 415);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(97, 13);
            this.labelControl11.StyleController = this.layoutControl3;
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "instructies.... TODO";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(822, 394);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(12, 13);
            this.labelControl10.StyleController = this.layoutControl3;
            this.labelControl10.TabIndex = 6;
            this.labelControl10.Text = "°C";
            // 
            // textEditFws1_wizard
            // 
            this.textEditFws1_wizard.Location = new System.Drawing.Point(307, 391);
            this.textEditFws1_wizard.Name = "textEditFws1_wizard";
            this.textEditFws1_wizard.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditFws1_wizard.Size = new System.Drawing.Size(511, 20);
            this.textEditFws1_wizard.StyleController = this.layoutControl3;
            this.textEditFws1_wizard.TabIndex = 5;
            this.textEditFws1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = global::WeldaVo.Properties.Resources.wizardCheckFreshWaterStation;
            this.pictureEdit9.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit9.MinimumSize = new System.Drawing.Size(0, 335);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit9.Size = new System.Drawing.Size(834, 342);
            this.pictureEdit9.StyleController = this.layoutControl3;
            this.pictureEdit9.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem81,
            this.emptySpaceItem13,
            this.layoutControlGroup21});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(858, 1273);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.pictureEdit9;
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(838, 346);
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 432);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(838, 821);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem85,
            this.layoutControlItem82,
            this.layoutControlItem84});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 346);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Size = new System.Drawing.Size(838, 86);
            this.layoutControlGroup21.Text = "Report";
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.labelControl11;
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(814, 17);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            this.layoutControlItem85.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.textEditFws1_wizard;
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(798, 24);
            this.layoutControlItem82.Text = "Warmwater temperatuur instelling P01 (standaard 50°C)";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(271, 13);
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem84.Control = this.labelControl10;
            this.layoutControlItem84.Location = new System.Drawing.Point(798, 0);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem84.Text = "°C";
            this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem84.TextVisible = false;
            // 
            // wizardPageHydraulic
            // 
            this.wizardPageHydraulic.Controls.Add(this.layoutControl4);
            this.wizardPageHydraulic.DescriptionText = "Is de algemene hydraulische opbouw correct uitgevoerd?";
            this.wizardPageHydraulic.Name = "wizardPageHydraulic";
            this.wizardPageHydraulic.Size = new System.Drawing.Size(858, 1273);
            this.wizardPageHydraulic.Tag = "Hydraulic";
            this.wizardPageHydraulic.Text = "Hydraulisch";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.labelControl13);
            this.layoutControl4.Controls.Add(this.checkEditHydr4_wizard);
            this.layoutControl4.Controls.Add(this.checkEditHydr1_wizard);
            this.layoutControl4.Controls.Add(this.checkEditHydr11_wizard);
            this.layoutControl4.Controls.Add(this.checkEditHydr10_wizard);
            this.layoutControl4.Controls.Add(this.checkEditHydr9_wizard);
            this.layoutControl4.Controls.Add(this.checkEditHydr8_wizard);
            this.layoutControl4.Controls.Add(this.textEditHydr3_wizard);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(858, 1273);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(818, 48);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(16, 13);
            this.labelControl13.StyleController = this.layoutControl4;
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "bar";
            // 
            // checkEditHydr4_wizard
            // 
            this.checkEditHydr4_wizard.Location = new System.Drawing.Point(24, 93);
            this.checkEditHydr4_wizard.Name = "checkEditHydr4_wizard";
            this.checkEditHydr4_wizard.Properties.Caption = "Is het systeem goed ontlucht?";
            this.checkEditHydr4_wizard.Size = new System.Drawing.Size(810, 20);
            this.checkEditHydr4_wizard.StyleController = this.layoutControl4;
            this.checkEditHydr4_wizard.TabIndex = 10;
            this.checkEditHydr4_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditHydr1_wizard
            // 
            this.checkEditHydr1_wizard.Location = new System.Drawing.Point(578, 69);
            this.checkEditHydr1_wizard.Name = "checkEditHydr1_wizard";
            this.checkEditHydr1_wizard.Properties.Caption = "Aansluitflexibels (onder NornetixBox Eco)";
            this.checkEditHydr1_wizard.Size = new System.Drawing.Size(256, 20);
            this.checkEditHydr1_wizard.StyleController = this.layoutControl4;
            this.checkEditHydr1_wizard.TabIndex = 9;
            this.checkEditHydr1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditHydr11_wizard
            // 
            this.checkEditHydr11_wizard.Location = new System.Drawing.Point(462, 69);
            this.checkEditHydr11_wizard.Name = "checkEditHydr11_wizard";
            this.checkEditHydr11_wizard.Properties.Caption = "Vuilafscheider";
            this.checkEditHydr11_wizard.Size = new System.Drawing.Size(112, 20);
            this.checkEditHydr11_wizard.StyleController = this.layoutControl4;
            this.checkEditHydr11_wizard.TabIndex = 8;
            this.checkEditHydr11_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditHydr10_wizard
            // 
            this.checkEditHydr10_wizard.Location = new System.Drawing.Point(249, 69);
            this.checkEditHydr10_wizard.Name = "checkEditHydr10_wizard";
            this.checkEditHydr10_wizard.Properties.Caption = "Inlaagcombinatie (tapwater)";
            this.checkEditHydr10_wizard.Size = new System.Drawing.Size(209, 20);
            this.checkEditHydr10_wizard.StyleController = this.layoutControl4;
            this.checkEditHydr10_wizard.TabIndex = 7;
            this.checkEditHydr10_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditHydr9_wizard
            // 
            this.checkEditHydr9_wizard.Location = new System.Drawing.Point(120, 69);
            this.checkEditHydr9_wizard.Name = "checkEditHydr9_wizard";
            this.checkEditHydr9_wizard.Properties.Caption = "Expansievat";
            this.checkEditHydr9_wizard.Size = new System.Drawing.Size(125, 20);
            this.checkEditHydr9_wizard.StyleController = this.layoutControl4;
            this.checkEditHydr9_wizard.TabIndex = 6;
            this.checkEditHydr9_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditHydr8_wizard
            // 
            this.checkEditHydr8_wizard.Location = new System.Drawing.Point(24, 69);
            this.checkEditHydr8_wizard.Name = "checkEditHydr8_wizard";
            this.checkEditHydr8_wizard.Properties.Caption = "Sifon";
            this.checkEditHydr8_wizard.Size = new System.Drawing.Size(92, 20);
            this.checkEditHydr8_wizard.StyleController = this.layoutControl4;
            this.checkEditHydr8_wizard.TabIndex = 5;
            this.checkEditHydr8_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // textEditHydr3_wizard
            // 
            this.textEditHydr3_wizard.Location = new System.Drawing.Point(185, 45);
            this.textEditHydr3_wizard.Name = "textEditHydr3_wizard";
            this.textEditHydr3_wizard.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditHydr3_wizard.Size = new System.Drawing.Size(629, 20);
            this.textEditHydr3_wizard.StyleController = this.layoutControl4;
            this.textEditHydr3_wizard.TabIndex = 4;
            this.textEditHydr3_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem15,
            this.layoutControlGroup23});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(858, 1273);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 117);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(838, 1136);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem91,
            this.layoutControlItem92,
            this.layoutControlItem93,
            this.layoutControlItem94,
            this.layoutControlItem95,
            this.layoutControlItem96,
            this.layoutControlItem97,
            this.layoutControlItem98});
            this.layoutControlGroup23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.Size = new System.Drawing.Size(838, 117);
            this.layoutControlGroup23.Text = "Report";
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.textEditHydr3_wizard;
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(794, 24);
            this.layoutControlItem91.Text = "Werkingsdruk van de installatie";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(149, 13);
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.checkEditHydr8_wizard;
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(96, 24);
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.checkEditHydr9_wizard;
            this.layoutControlItem93.Location = new System.Drawing.Point(96, 24);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.checkEditHydr10_wizard;
            this.layoutControlItem94.Location = new System.Drawing.Point(225, 24);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.checkEditHydr11_wizard;
            this.layoutControlItem95.Location = new System.Drawing.Point(438, 24);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(116, 24);
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.checkEditHydr1_wizard;
            this.layoutControlItem96.Location = new System.Drawing.Point(554, 24);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(260, 24);
            this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem96.TextVisible = false;
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.checkEditHydr4_wizard;
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem97.TextVisible = false;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem98.Control = this.labelControl13;
            this.layoutControlItem98.Location = new System.Drawing.Point(794, 0);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextVisible = false;
            // 
            // wizardPageVentilation
            // 
            this.wizardPageVentilation.Controls.Add(this.layoutControl6);
            this.wizardPageVentilation.DescriptionText = "Is het systeem luchtzijdig correct ingeregeld?";
            this.wizardPageVentilation.Name = "wizardPageVentilation";
            this.wizardPageVentilation.Size = new System.Drawing.Size(858, 1273);
            this.wizardPageVentilation.Tag = "Ventilation";
        }
    }
}
