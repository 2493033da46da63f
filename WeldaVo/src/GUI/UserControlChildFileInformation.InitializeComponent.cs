/*
 * Lays out the ventilation, electrical and three-way-valve wizard pages; most editors report edits
 * through startupControlInfoChanged.
 */
namespace WeldaVo.GUI
{
    partial class UserControlChildFileInformation
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChildFileInformation));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.wizardPageVentilation.Text = "Luchtzijdig";
            this.layoutControl6.Controls.Add(this.labelControl17);
            this.layoutControl6.Controls.Add(this.labelControlEta2AirSettings);
            this.layoutControl6.Controls.Add(this.labelControlEta1AirSettings);
            this.layoutControl6.Controls.Add(this.labelControl14);
            this.layoutControl6.Controls.Add(this.comboBoxEditElectric1_wizard);
            this.layoutControl6.Controls.Add(this.comboBoxEditAir5_wizard);
            this.layoutControl6.Controls.Add(this.checkEditElectric2_wizard);
            this.layoutControl6.Controls.Add(this.checkEditAir4_wizard);
            this.layoutControl6.Controls.Add(this.comboBoxEditAir4_wizard);
            this.layoutControl6.Controls.Add(this.comboBoxEditAir3_wizard);
            this.layoutControl6.Controls.Add(this.comboBoxEditAir2_wizard);
            this.layoutControl6.Controls.Add(this.comboBoxEditAir1_wizard);
            this.layoutControl6.Controls.Add(this.textEditAir2_wizard);
            this.layoutControl6.Controls.Add(this.checkEditAir3_wizard);
            this.layoutControl6.Controls.Add(this.checkEditAir2_wizard);
            this.layoutControl6.Controls.Add(this.textEditAir1_wizard);
            this.layoutControl6.Controls.Add(this.checkEditAir1_wizard);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup13;
            this.layoutControl6.Size = new System.Drawing.Size(858, 1273);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl17.Location = new System.Drawing.Point(288, 331);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(468, 13);
            this.labelControl17.StyleController = this.layoutControl6;
            this.labelControl17.TabIndex = 20;
            this.labelControl17.Text = "De waarden zijn de fabrieksinstellingen.  Ben je zeker dat je het systeem correct" +
    " ingeregeld hebt?";
            // 
            // labelControlEta2AirSettings
            // 
            this.labelControlEta2AirSettings.Location = new System.Drawing.Point(118, 340);
            this.labelControlEta2AirSettings.Name = "labelControlEta2AirSettings";
            this.labelControlEta2AirSettings.Size = new System.Drawing.Size(107, 13);
            this.labelControlEta2AirSettings.StyleController = this.layoutControl6;
            this.labelControlEta2AirSettings.TabIndex = 19;
            this.labelControlEta2AirSettings.Text = "ETA2: 50Pa - 100m³/h";
            // 
            // labelControlEta1AirSettings
            // 
            this.labelControlEta1AirSettings.Location = new System.Drawing.Point(118, 323);
            this.labelControlEta1AirSettings.Name = "labelControlEta1AirSettings";
            this.labelControlEta1AirSettings.Size = new System.Drawing.Size(107, 13);
            this.labelControlEta1AirSettings.StyleController = this.layoutControl6;
            this.labelControlEta1AirSettings.TabIndex = 18;
            this.labelControlEta1AirSettings.Text = "ETA1: 50Pa - 100m³/h";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(24, 306);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(164, 13);
            this.labelControl14.StyleController = this.layoutControl6;
            this.labelControl14.TabIndex = 17;
            this.labelControl14.Text = "Instellingen luchtzijdige inregeling:";
            // 
            // comboBoxEditElectric1_wizard
            // 
            this.comboBoxEditElectric1_wizard.Location = new System.Drawing.Point(628, 237);
            this.comboBoxEditElectric1_wizard.Name = "comboBoxEditElectric1_wizard";
            this.comboBoxEditElectric1_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditElectric1_wizard.Properties.Items.AddRange(new object[] {
            "1 zone",
            "2 zone"});
            this.comboBoxEditElectric1_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditElectric1_wizard.Size = new System.Drawing.Size(206, 20);
            this.comboBoxEditElectric1_wizard.StyleController = this.layoutControl6;
            this.comboBoxEditElectric1_wizard.TabIndex = 16;
            this.comboBoxEditElectric1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // comboBoxEditAir5_wizard
            // 
            this.comboBoxEditAir5_wizard.Location = new System.Drawing.Point(628, 213);
            this.comboBoxEditAir5_wizard.Name = "comboBoxEditAir5_wizard";
            this.comboBoxEditAir5_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAir5_wizard.Properties.Items.AddRange(new object[] {
            "Meetbaar",
            "Niet meetbaar (toegankelijkheid)"});
            this.comboBoxEditAir5_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir5_wizard.Size = new System.Drawing.Size(206, 20);
            this.comboBoxEditAir5_wizard.StyleController = this.layoutControl6;
            this.comboBoxEditAir5_wizard.TabIndex = 15;
            this.comboBoxEditAir5_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditElectric2_wizard
            // 
            this.checkEditElectric2_wizard.Location = new System.Drawing.Point(24, 237);
            this.checkEditElectric2_wizard.Name = "checkEditElectric2_wizard";
            this.checkEditElectric2_wizard.Properties.Caption = "Er is minimaal 1 regelklep (ETA1) geplaatst in de NornetixBox Eco?";
            this.checkEditElectric2_wizard.Size = new System.Drawing.Size(600, 20);
            this.checkEditElectric2_wizard.StyleController = this.layoutControl6;
            this.checkEditElectric2_wizard.TabIndex = 14;
            this.checkEditElectric2_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditAir4_wizard
            // 
            this.checkEditAir4_wizard.Location = new System.Drawing.Point(24, 213);
            this.checkEditAir4_wizard.Name = "checkEditAir4_wizard";
            this.checkEditAir4_wizard.Properties.Caption = "De ventielen zijn in de woning geplaatst?";
            this.checkEditAir4_wizard.Size = new System.Drawing.Size(600, 20);
            this.checkEditAir4_wizard.StyleController = this.layoutControl6;
            this.checkEditAir4_wizard.TabIndex = 13;
            this.checkEditAir4_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // comboBoxEditAir4_wizard
            // 
            this.comboBoxEditAir4_wizard.Location = new System.Drawing.Point(552, 189);
            this.comboBoxEditAir4_wizard.Name = "comboBoxEditAir4_wizard";
            this.comboBoxEditAir4_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAir4_wizard.Properties.Items.AddRange(new object[] {
            "125 mm",
            "150 mm",
            "160 mm",
            "180 mm",
            "200 mm"});
            this.comboBoxEditAir4_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir4_wizard.Size = new System.Drawing.Size(282, 20);
            this.comboBoxEditAir4_wizard.StyleController = this.layoutControl6;
            this.comboBoxEditAir4_wizard.TabIndex = 12;
            this.comboBoxEditAir4_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // comboBoxEditAir3_wizard
            // 
            this.comboBoxEditAir3_wizard.Location = new System.Drawing.Point(174, 189);
            this.comboBoxEditAir3_wizard.Name = "comboBoxEditAir3_wizard";
            this.comboBoxEditAir3_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAir3_wizard.Properties.Items.AddRange(new object[] {
            "125 mm",
            "150 mm",
            "160 mm",
            "180 mm",
            "200 mm"});
            this.comboBoxEditAir3_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir3_wizard.Size = new System.Drawing.Size(251, 20);
            this.comboBoxEditAir3_wizard.StyleController = this.layoutControl6;
            this.comboBoxEditAir3_wizard.TabIndex = 11;
            this.comboBoxEditAir3_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // comboBoxEditAir2_wizard
            // 
            this.comboBoxEditAir2_wizard.Location = new System.Drawing.Point(552, 165);
            this.comboBoxEditAir2_wizard.Name = "comboBoxEditAir2_wizard";
            this.comboBoxEditAir2_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAir2_wizard.Properties.Items.AddRange(new object[] {
            "125 mm",
            "150 mm",
            "160 mm",
            "180 mm",
            "200 mm"});
            this.comboBoxEditAir2_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir2_wizard.Size = new System.Drawing.Size(282, 20);
            this.comboBoxEditAir2_wizard.StyleController = this.layoutControl6;
            this.comboBoxEditAir2_wizard.TabIndex = 10;
            this.comboBoxEditAir2_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // comboBoxEditAir1_wizard
            // 
            this.comboBoxEditAir1_wizard.Location = new System.Drawing.Point(174, 165);
            this.comboBoxEditAir1_wizard.Name = "comboBoxEditAir1_wizard";
            this.comboBoxEditAir1_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAir1_wizard.Properties.Items.AddRange(new object[] {
            "125 mm",
            "150 mm",
            "160 mm",
            "180 mm",
            "200 mm"});
            this.comboBoxEditAir1_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir1_wizard.Size = new System.Drawing.Size(251, 20);
            this.comboBoxEditAir1_wizard.StyleController = this.layoutControl6;
            this.comboBoxEditAir1_wizard.TabIndex = 9;
            this.comboBoxEditAir1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // textEditAir2_wizard
            // 
            this.textEditAir2_wizard.Location = new System.Drawing.Point(174, 141);
            this.textEditAir2_wizard.Name = "textEditAir2_wizard";
            this.textEditAir2_wizard.Size = new System.Drawing.Size(660, 20);
            this.textEditAir2_wizard.StyleController = this.layoutControl6;
            this.textEditAir2_wizard.TabIndex = 8;
            this.textEditAir2_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditAir3_wizard
            // 
            this.checkEditAir3_wizard.Location = new System.Drawing.Point(24, 117);
            this.checkEditAir3_wizard.Name = "checkEditAir3_wizard";
            this.checkEditAir3_wizard.Properties.Caption = "ODA- en EHA kanaal zijn in starre geisoleerde kanalen uitgevoerd?";
            this.checkEditAir3_wizard.Size = new System.Drawing.Size(810, 20);
            this.checkEditAir3_wizard.StyleController = this.layoutControl6;
            this.checkEditAir3_wizard.TabIndex = 7;
            this.checkEditAir3_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditAir2_wizard
            // 
            this.checkEditAir2_wizard.Location = new System.Drawing.Point(24, 93);
            this.checkEditAir2_wizard.Name = "checkEditAir2_wizard";
            this.checkEditAir2_wizard.Properties.Caption = "De kanaaldiameters zijn correct toegepast op de NornetixBox Eco?";
            this.checkEditAir2_wizard.Size = new System.Drawing.Size(810, 20);
            this.checkEditAir2_wizard.StyleController = this.layoutControl6;
            this.checkEditAir2_wizard.TabIndex = 6;
            this.checkEditAir2_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // textEditAir1_wizard
            // 
            this.textEditAir1_wizard.Location = new System.Drawing.Point(174, 69);
            this.textEditAir1_wizard.Name = "textEditAir1_wizard";
            this.textEditAir1_wizard.Size = new System.Drawing.Size(660, 20);
            this.textEditAir1_wizard.StyleController = this.layoutControl6;
            this.textEditAir1_wizard.TabIndex = 5;
            this.textEditAir1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditAir1_wizard
            // 
            this.checkEditAir1_wizard.Location = new System.Drawing.Point(24, 45);
            this.checkEditAir1_wizard.Name = "checkEditAir1_wizard";
            this.checkEditAir1_wizard.Properties.Caption = "Nornetix ventilatieroosters zijn aanwezig in de woning?";
            this.checkEditAir1_wizard.Size = new System.Drawing.Size(810, 20);
            this.checkEditAir1_wizard.StyleController = this.layoutControl6;
            this.checkEditAir1_wizard.TabIndex = 4;
            this.checkEditAir1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem17,
            this.emptySpaceItem24,
            this.layoutControlGroupVentilationInfo,
            this.layoutControlGroup25});
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(858, 1273);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 785);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(838, 468);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem24
            // 
            this.emptySpaceItem24.AllowHotTrack = false;
            this.emptySpaceItem24.Location = new System.Drawing.Point(0, 357);
            this.emptySpaceItem24.Name = "emptySpaceItem24";
            this.emptySpaceItem24.Size = new System.Drawing.Size(838, 428);
            this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupVentilationInfo
            // 
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            this.layoutControlGroupVentilationInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupVentilationInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupVentilationInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem115,
            this.layoutControlItemEta1AirSettings,
            this.layoutControlItemEta2AirSettings,
            this.emptySpaceItem25,
            this.emptySpaceItem22,
            this.emptySpaceItem28,
            this.layoutControlItemEtaSettingsCorrect,
            this.emptySpaceItem23});
            this.layoutControlGroupVentilationInfo.Location = new System.Drawing.Point(0, 261);
            this.layoutControlGroupVentilationInfo.Name = "layoutControlGroupVentilationInfo";
            this.layoutControlGroupVentilationInfo.Size = new System.Drawing.Size(838, 96);
            this.layoutControlGroupVentilationInfo.Text = "Info";
            this.layoutControlGroupVentilationInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.wizardInfoRefresh_CustomButtonClick);
            // 
            // layoutControlItem115
            // 
            this.layoutControlItem115.Control = this.labelControl14;
            this.layoutControlItem115.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Size = new System.Drawing.Size(814, 17);
            this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.TextVisible = false;
            // 
            // layoutControlItemEta1AirSettings
            // 
            this.layoutControlItemEta1AirSettings.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemEta1AirSettings.Control = this.labelControlEta1AirSettings;
            this.layoutControlItemEta1AirSettings.Location = new System.Drawing.Point(94, 17);
            this.layoutControlItemEta1AirSettings.Name = "layoutControlItemEta1AirSettings";
            this.layoutControlItemEta1AirSettings.Size = new System.Drawing.Size(111, 17);
            this.layoutControlItemEta1AirSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEta1AirSettings.TextVisible = false;
            // 
            // layoutControlItemEta2AirSettings
            // 
            this.layoutControlItemEta2AirSettings.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemEta2AirSettings.Control = this.labelControlEta2AirSettings;
            this.layoutControlItemEta2AirSettings.Location = new System.Drawing.Point(94, 34);
            this.layoutControlItemEta2AirSettings.Name = "layoutControlItemEta2AirSettings";
            this.layoutControlItemEta2AirSettings.Size = new System.Drawing.Size(111, 17);
            this.layoutControlItemEta2AirSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEta2AirSettings.TextVisible = false;
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.Location = new System.Drawing.Point(0, 34);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(94, 17);
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.Location = new System.Drawing.Point(0, 17);
            this.emptySpaceItem22.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(94, 17);
            this.emptySpaceItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem28
            // 
            this.emptySpaceItem28.AllowHotTrack = false;
            this.emptySpaceItem28.Location = new System.Drawing.Point(205, 17);
            this.emptySpaceItem28.Name = "emptySpaceItem28";
            this.emptySpaceItem28.Size = new System.Drawing.Size(59, 34);
            this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemEtaSettingsCorrect
            // 
            this.layoutControlItemEtaSettingsCorrect.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemEtaSettingsCorrect.Control = this.labelControl17;
            this.layoutControlItemEtaSettingsCorrect.Location = new System.Drawing.Point(264, 17);
            this.layoutControlItemEtaSettingsCorrect.Name = "layoutControlItemEtaSettingsCorrect";
            this.layoutControlItemEtaSettingsCorrect.Size = new System.Drawing.Size(472, 34);
            this.layoutControlItemEtaSettingsCorrect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEtaSettingsCorrect.TextVisible = false;
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(736, 17);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(78, 34);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup25
            // 
            this.layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem112,
            this.layoutControlItem113,
            this.layoutControlItem114,
            this.layoutControlItem111,
            this.layoutControlItem109,
            this.layoutControlItem107,
            this.layoutControlItem106,
            this.layoutControlItem108,
            this.layoutControlItem110,
            this.emptySpaceItem21,
            this.emptySpaceItem20,
            this.emptySpaceItem18,
            this.layoutControlItem105,
            this.layoutControlItem104,
            this.layoutControlItem103,
            this.emptySpaceItem19,
            this.layoutControlItem102});
            this.layoutControlGroup25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup25.Name = "layoutControlGroup25";
            this.layoutControlGroup25.Size = new System.Drawing.Size(838, 261);
            this.layoutControlGroup25.Text = "Report";
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.checkEditElectric2_wizard;
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(604, 24);
            this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem112.TextVisible = false;
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.comboBoxEditAir5_wizard;
            this.layoutControlItem113.Location = new System.Drawing.Point(604, 168);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.comboBoxEditElectric1_wizard;
            this.layoutControlItem114.Location = new System.Drawing.Point(604, 192);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextVisible = false;
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.checkEditAir4_wizard;
            this.layoutControlItem111.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(604, 24);
            this.layoutControlItem111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem111.TextVisible = false;
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.comboBoxEditAir3_wizard;
            this.layoutControlItem109.Location = new System.Drawing.Point(27, 144);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem109.Text = "Zone 1: ETA 1 kanaal";
            this.layoutControlItem109.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.comboBoxEditAir1_wizard;
            this.layoutControlItem107.Location = new System.Drawing.Point(27, 120);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem107.Text = "Aanzuig: ODA kanaal";
            this.layoutControlItem107.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.textEditAir2_wizard;
            this.layoutControlItem106.Location = new System.Drawing.Point(27, 96);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(787, 24);
            this.layoutControlItem106.Text = "Indien niet: Type?";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.comboBoxEditAir2_wizard;
            this.layoutControlItem108.Location = new System.Drawing.Point(405, 120);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(409, 24);
            this.layoutControlItem108.Text = "Afblaas: EHA kanaal";
            this.layoutControlItem108.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.comboBoxEditAir4_wizard;
            this.layoutControlItem110.Location = new System.Drawing.Point(405, 144);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(409, 24);
            this.layoutControlItem110.Text = "Zone 2: ETA 2 kanaal";
            this.layoutControlItem110.TextSize = new System.Drawing.Size(111, 13);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(27, 24);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(27, 24);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(27, 24);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem105
            // 
            this.layoutControlItem105.Control = this.checkEditAir3_wizard;
            this.layoutControlItem105.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem105.Name = "layoutControlItem105";
            this.layoutControlItem105.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItem105.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem105.TextVisible = false;
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.checkEditAir2_wizard;
            this.layoutControlItem104.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.textEditAir1_wizard;
            this.layoutControlItem103.Location = new System.Drawing.Point(27, 24);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(787, 24);
            this.layoutControlItem103.Text = "Type NORNETIX of andere?";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(111, 13);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(27, 24);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem102
            // 
            this.layoutControlItem102.Control = this.checkEditAir1_wizard;
            this.layoutControlItem102.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItem102.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem102.TextVisible = false;
            // 
            // wizardPageElectric
            // 
            this.wizardPageElectric.Controls.Add(this.layoutControl5);
            this.wizardPageElectric.DescriptionText = "Is de elektrische kast correct opgebouwd?";
            this.wizardPageElectric.Name = "wizardPageElectric";
            this.wizardPageElectric.Size = new System.Drawing.Size(858, 1273);
            this.wizardPageElectric.Tag = "Electric";
            this.wizardPageElectric.Text = "Elektrisch";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.memoEditElectric1_wizard);
            this.layoutControl5.Controls.Add(this.labelControl12);
            this.layoutControl5.Controls.Add(this.comboBoxEditElectric2_wizard);
            this.layoutControl5.Controls.Add(this.checkEditElectric10_wizard);
            this.layoutControl5.Controls.Add(this.textEditElectric2_wizard);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup6;
            this.layoutControl5.Size = new System.Drawing.Size(858, 1273);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // memoEditElectric1_wizard
            // 
            this.memoEditElectric1_wizard.Location = new System.Drawing.Point(24, 133);
            this.memoEditElectric1_wizard.MinimumSize = new System.Drawing.Size(0, 110);
            this.memoEditElectric1_wizard.Name = "memoEditElectric1_wizard";
            this.memoEditElectric1_wizard.Size = new System.Drawing.Size(810, 110);
            this.memoEditElectric1_wizard.StyleController = this.layoutControl5;
            this.memoEditElectric1_wizard.TabIndex = 10;
            this.memoEditElectric1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(827, 48);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 13);
            this.labelControl12.StyleController = this.layoutControl5;
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "A";
            // 
            // comboBoxEditElectric2_wizard
            // 
            this.comboBoxEditElectric2_wizard.Location = new System.Drawing.Point(351, 69);
            this.comboBoxEditElectric2_wizard.Name = "comboBoxEditElectric2_wizard";
            this.comboBoxEditElectric2_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditElectric2_wizard.Properties.Items.AddRange(new object[] {
            "C-automaat",
            "B-automaat"});
            this.comboBoxEditElectric2_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditElectric2_wizard.Size = new System.Drawing.Size(483, 20);
            this.comboBoxEditElectric2_wizard.StyleController = this.layoutControl5;
            this.comboBoxEditElectric2_wizard.TabIndex = 8;
            this.comboBoxEditElectric2_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // checkEditElectric10_wizard
            // 
            this.checkEditElectric10_wizard.Location = new System.Drawing.Point(24, 93);
            this.checkEditElectric10_wizard.Name = "checkEditElectric10_wizard";
            this.checkEditElectric10_wizard.Properties.Caption = "De NornetixBox Eco is afzonderlijk afgezekerd?";
            this.checkEditElectric10_wizard.Size = new System.Drawing.Size(810, 20);
            this.checkEditElectric10_wizard.StyleController = this.layoutControl5;
            this.checkEditElectric10_wizard.TabIndex = 5;
            this.checkEditElectric10_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // textEditElectric2_wizard
            // 
            this.textEditElectric2_wizard.Location = new System.Drawing.Point(351, 45);
            this.textEditElectric2_wizard.Name = "textEditElectric2_wizard";
            this.textEditElectric2_wizard.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditElectric2_wizard.Size = new System.Drawing.Size(472, 20);
            this.textEditElectric2_wizard.StyleController = this.layoutControl5;
            this.textEditElectric2_wizard.TabIndex = 4;
            this.textEditElectric2_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem14,
            this.layoutControlGroup22});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(858, 1273);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 247);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(838, 1006);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem86,
            this.layoutControlItem90,
            this.layoutControlItem88,
            this.layoutControlItem87,
            this.layoutControlItem89});
            this.layoutControlGroup22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.Size = new System.Drawing.Size(838, 247);
            this.layoutControlGroup22.Text = "Report";
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.textEditElectric2_wizard;
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(803, 24);
            this.layoutControlItem86.Text = "Automaat";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(315, 13);
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem90.Control = this.labelControl12;
            this.layoutControlItem90.Location = new System.Drawing.Point(803, 0);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(11, 24);
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.comboBoxEditElectric2_wizard;
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItem88.Text = "Type automaat";
            this.layoutControlItem88.TextSize = new System.Drawing.Size(315, 13);
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.checkEditElectric10_wizard;
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem89
            // 
            this.layoutControlItem89.Control = this.memoEditElectric1_wizard;
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(814, 130);
            this.layoutControlItem89.Text = "Indien niet, geef aan wat er op dezelfde zekering is geïnstalleerd:";
            this.layoutControlItem89.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem89.TextSize = new System.Drawing.Size(315, 13);
            // 
            // wizardPageCheckThreeWayValve
            // 
            this.wizardPageCheckThreeWayValve.Controls.Add(this.layoutControl7);
            this.wizardPageCheckThreeWayValve.DescriptionText = "Is/zijn de driewegkleppen correct verbonden?";
            this.wizardPageCheckThreeWayValve.Name = "wizardPageCheckThreeWayValve";
            this.wizardPageCheckThreeWayValve.Size = new System.Drawing.Size(858, 1273);
            this.wizardPageCheckThreeWayValve.Tag = "CheckThreeWayValve";
            this.wizardPageCheckThreeWayValve.Text = "Driewegkleppen";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.comboBoxEditHydr1_wizard);
            this.layoutControl7.Controls.Add(this.pictureEdit10);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup14;
            this.layoutControl7.Size = new System.Drawing.Size(858, 1273);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // comboBoxEditHydr1_wizard
            // 
            this.comboBoxEditHydr1_wizard.Location = new System.Drawing.Point(95, 391);
            this.comboBoxEditHydr1_wizard.Name = "comboBoxEditHydr1_wizard";
            this.comboBoxEditHydr1_wizard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditHydr1_wizard.Properties.Items.AddRange(new object[] {
            "Optie A (standaard)",
            "Optie B (omgekeerd)"});
            this.comboBoxEditHydr1_wizard.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditHydr1_wizard.Size = new System.Drawing.Size(739, 20);
            this.comboBoxEditHydr1_wizard.StyleController = this.layoutControl7;
            this.comboBoxEditHydr1_wizard.TabIndex = 6;
            this.comboBoxEditHydr1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = global::WeldaVo.Properties.Resources.wizardCheckThreeWayValve;
            this.pictureEdit10.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit10.MinimumSize = new System.Drawing.Size(0, 335);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit10.Size = new System.Drawing.Size(834, 342);
            this.pictureEdit10.StyleController = this.layoutControl7;
            this.pictureEdit10.TabIndex = 4;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem116,
            this.emptySpaceItem26,
            this.layoutControlGroup19});
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(858, 1273);
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.pictureEdit10;
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Size = new System.Drawing.Size(838, 346);
            this.layoutControlItem116.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem116.TextVisible = false;
            // 
            // emptySpaceItem26
            // 
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.Location = new System.Drawing.Point(0, 415);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(838, 838);
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem118});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 346);
            this.layoutControlGroup19.Name = "layoutControlGroup19";
            this.layoutControlGroup19.Size = new System.Drawing.Size(838, 69);
            this.layoutControlGroup19.Text = "Report";
            // 
            // layoutControlItem118
            // 
            this.layoutControlItem118.Control = this.comboBoxEditHydr1_wizard;
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem118.Name = "layoutControlItem118";
            this.layoutControlItem118.Size = new System.Drawing.Size(814, 24);
            this.layoutControlItem118.Text = "Configuratie";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(59, 13);
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(361, 1308);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(144, 1153);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(144, 1153);
            // 
            // checkEditEcoStartupControl
            // 
            this.checkEditEcoStartupControl.EditValue = true;
            this.checkEditEcoStartupControl.Location = new System.Drawing.Point(966, 402);
            this.checkEditEcoStartupControl.Name = "checkEditEcoStartupControl";
            this.checkEditEcoStartupControl.Properties.Caption = "Eco StartupControl";
            this.checkEditEcoStartupControl.Size = new System.Drawing.Size(392, 20);
            this.checkEditEcoStartupControl.StyleController = this.layoutControl1;
            this.checkEditEcoStartupControl.TabIndex = 131;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(902, 1372);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 129;
            this.labelControl4.Text = "°C";
        }
    }
}
