/*
 * Lays out checklist editors with fixed positions, captions and option lists, wiring most edits to
 * one shared change handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace WeldaVo.GUI
{
    public partial class UserControlChildFileInformation : UserControlBase
    {
        #region "design stuff"
        /// <summary>
        /// Every line dereferences these fields, so each control must already be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.labelControl3.Location = new Point(902, 1465);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(12, 13);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 128;
            this.labelControl3.Text = "°C";
            this.textEditFws1.Location = new Point(362, 1462);
            this.textEditFws1.Name = "textEditFws1";
            this.textEditFws1.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEditFws1.Properties.Mask.EditMask = "n";
            this.textEditFws1.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEditFws1.Size = new Size(536, 20);
            this.textEditFws1.StyleController = this.layoutControl1;
            this.textEditFws1.TabIndex = 127;
            this.textEditFws1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr4.Location = new Point(74, 502);
            this.checkEditHydr4.Name = "checkEditHydr4";
            this.checkEditHydr4.Properties.Caption = "Het verswaterstation is ontlucht?";
            this.checkEditHydr4.Size = new Size(840, 20);
            this.checkEditHydr4.StyleController = this.layoutControl1;
            this.checkEditHydr4.TabIndex = 126;
            this.checkEditHydr4.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.memoEditStartup1.EditValue = "";
            this.memoEditStartup1.Location = new Point(48, 1721);
            this.memoEditStartup1.Name = "memoEditStartup1";
            this.memoEditStartup1.Size = new Size(866, 80);
            this.memoEditStartup1.StyleController = this.layoutControl1;
            this.memoEditStartup1.TabIndex = 125;
            this.memoEditStartup1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.radioGroupStartup1.Location = new Point(48, 1667);
            this.radioGroupStartup1.Name = "radioGroupStartup1";
            this.radioGroupStartup1.Properties.Columns = 2;
            this.radioGroupStartup1.Properties.Items.AddRange(new RadioGroupItem[2]
            {
                new RadioGroupItem(true, "Ja"),
                new RadioGroupItem(false, "Nee")
            });
            this.radioGroupStartup1.Size = new Size(866, 34);
            this.radioGroupStartup1.StyleController = this.layoutControl1;
            this.radioGroupStartup1.TabIndex = 124;
            this.radioGroupStartup1.SelectedIndexChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditStartup5.Location = new Point(48, 1627);
            this.checkEditStartup5.Name = "checkEditStartup5";
            this.checkEditStartup5.Properties.Caption = "Foto van de totale opstelling in bijlage toegevoegd?";
            this.checkEditStartup5.Size = new Size(866, 20);
            this.checkEditStartup5.StyleController = this.layoutControl1;
            this.checkEditStartup5.TabIndex = 123;
            this.checkEditStartup5.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditStartup4.Location = new Point(48, 1603);
            this.checkEditStartup4.Name = "checkEditStartup4";
            this.checkEditStartup4.Properties.Caption = "Activatie van de verhoogde ventilatie (afvoer) via Nornetix bediening of sensor?";
            this.checkEditStartup4.Size = new Size(866, 20);
            this.checkEditStartup4.StyleController = this.layoutControl1;
            this.checkEditStartup4.TabIndex = 122;
            this.checkEditStartup4.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditStartup3.Location = new Point(48, 1579);
            this.checkEditStartup3.Name = "checkEditStartup3";
            this.checkEditStartup3.Properties.Caption = "Weerstanden activeren (wachten in boost stand)";
            this.checkEditStartup3.Size = new Size(866, 20);
            this.checkEditStartup3.StyleController = this.layoutControl1;
            this.checkEditStartup3.TabIndex = 121;
            this.checkEditStartup3.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditStartup2.Location = new Point(48, 1555);
            this.checkEditStartup2.Name = "checkEditStartup2";
            this.checkEditStartup2.Properties.Caption = "Thermostaat activeren en controle hiervan op de NornetixBox Eco display?";
            this.checkEditStartup2.Size = new Size(866, 20);
            this.checkEditStartup2.StyleController = this.layoutControl1;
            this.checkEditStartup2.TabIndex = 120;
            this.checkEditStartup2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditStartup1.Location = new Point(48, 1531);
            this.checkEditStartup1.Name = "checkEditStartup1";
            this.checkEditStartup1.Properties.Caption = "Activatie van de warmtepomp manueel? (Instelling CV + SWW op boost)";
            this.checkEditStartup1.Size = new Size(866, 20);
            this.checkEditStartup1.StyleController = this.layoutControl1;
            this.checkEditStartup1.TabIndex = 119;
            this.checkEditStartup1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditPump1.Location = new Point(494, 1393);
            this.comboBoxEditPump1.Name = "comboBoxEditPump1";
            this.comboBoxEditPump1.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditPump1.Properties.Items.AddRange(new object[2]
            {
                "Constant drukverschil (dp-c): vloerverwarming,...",
                "Variabel drukverschil (dp-v): radiatoren,..."
            });
            this.comboBoxEditPump1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditPump1.Size = new Size(420, 20);
            this.comboBoxEditPump1.StyleController = this.layoutControl1;
            this.comboBoxEditPump1.TabIndex = 118;
            this.comboBoxEditPump1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.textEditPump2.Location = new Point(362, 1393);
            this.textEditPump2.Name = "textEditPump2";
            this.textEditPump2.Size = new Size(128, 20);
            this.textEditPump2.StyleController = this.layoutControl1;
            this.textEditPump2.TabIndex = 117;
            this.textEditPump2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.textEditPump1.Location = new Point(362, 1369);
            this.textEditPump1.Name = "textEditPump1";
            this.textEditPump1.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEditPump1.Properties.Mask.EditMask = "n";
            this.textEditPump1.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEditPump1.Size = new Size(536, 20);
            this.textEditPump1.StyleController = this.layoutControl1;
            this.textEditPump1.TabIndex = 116;
            this.textEditPump1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.labelControl2.Location = new Point(907, 1123);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(7, 13);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 115;
            this.labelControl2.Text = "A";
            this.comboBoxEditElectric3.Location = new Point(483, 1300);
            this.comboBoxEditElectric3.Name = "comboBoxEditElectric3";
            this.comboBoxEditElectric3.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditElectric3.Properties.Items.AddRange(new object[2]
            {
                "Optie A (standaard)",
                "Optie B (omgekeerd)"
            });
            this.comboBoxEditElectric3.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditElectric3.Size = new Size(431, 20);
            this.comboBoxEditElectric3.StyleController = this.layoutControl1;
            this.comboBoxEditElectric3.TabIndex = 114;
            this.comboBoxEditElectric3.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditElectric9.Location = new Point(48, 1300);
            this.checkEditElectric9.Name = "checkEditElectric9";
            this.checkEditElectric9.Properties.Caption = "Doorstromer aansluiting is correct?";
            this.checkEditElectric9.Size = new Size(431, 20);
            this.checkEditElectric9.StyleController = this.layoutControl1;
            this.checkEditElectric9.TabIndex = 113;
            this.checkEditElectric9.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditElectric8.Location = new Point(48, 1276);
            this.checkEditElectric8.Name = "checkEditElectric8";
            this.checkEditElectric8.Properties.Caption = "Elektrische installatie veilig geïnstalleerd? (zoniet foto's toevoegen)";
            this.checkEditElectric8.Size = new Size(866, 20);
            this.checkEditElectric8.StyleController = this.layoutControl1;
            this.checkEditElectric8.TabIndex = 112;
            this.checkEditElectric8.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditElectric7.Location = new Point(48, 1252);
            this.checkEditElectric7.Name = "checkEditElectric7";
            this.checkEditElectric7.Properties.Caption = "Elektrische weerstanden zijn correct gemonteerd en geplaatst?";
            this.checkEditElectric7.Size = new Size(866, 20);
            this.checkEditElectric7.StyleController = this.layoutControl1;
            this.checkEditElectric7.TabIndex = 110;
            this.checkEditElectric7.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditElectric2.Location = new Point(381, 1144);
            this.comboBoxEditElectric2.Name = "comboBoxEditElectric2";
            this.comboBoxEditElectric2.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditElectric2.Properties.Items.AddRange(new object[2]
            {
                "C-automaat",
                "B-automaat"
            });
            this.comboBoxEditElectric2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditElectric2.Size = new Size(533, 20);
            this.comboBoxEditElectric2.StyleController = this.layoutControl1;
            this.comboBoxEditElectric2.TabIndex = 109;
            this.comboBoxEditElectric2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.textEditElectric2.Location = new Point(787, 1120);
            this.textEditElectric2.Name = "textEditElectric2";
            this.textEditElectric2.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEditElectric2.Properties.Mask.EditMask = "n";
            this.textEditElectric2.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEditElectric2.Size = new Size(116, 20);
            this.textEditElectric2.StyleController = this.layoutControl1;
            this.textEditElectric2.TabIndex = 108;
            this.textEditElectric2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditElectric6.Location = new Point(48, 1120);
            this.checkEditElectric6.Name = "checkEditElectric6";
            this.checkEditElectric6.Properties.Caption = "Controle van de elektrische kast?";
            this.checkEditElectric6.Size = new Size(421, 20);
            this.checkEditElectric6.StyleController = this.layoutControl1;
            this.checkEditElectric6.TabIndex = 107;
            this.checkEditElectric6.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditElectric4.Location = new Point(48, 1072);
            this.checkEditElectric4.Name = "checkEditElectric4";
            this.checkEditElectric4.Properties.Caption = "Boiler Control is geplaatst?";
            this.checkEditElectric4.Size = new Size(866, 20);
            this.checkEditElectric4.StyleController = this.layoutControl1;
            this.checkEditElectric4.TabIndex = 106;
            this.checkEditElectric4.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditElectric5.Location = new Point(48, 1096);
            this.checkEditElectric5.Name = "checkEditElectric5";
            this.checkEditElectric5.Properties.Caption = "De temperatuursensoren in het buffervat zijn correct gepositioneerd?";
            this.checkEditElectric5.Size = new Size(866, 20);
            this.checkEditElectric5.StyleController = this.layoutControl1;
            this.checkEditElectric5.TabIndex = 105;
            this.checkEditElectric5.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditElectric3.Location = new Point(48, 1048);
            this.checkEditElectric3.Name = "checkEditElectric3";
            this.checkEditElectric3.Properties.Caption = "Verswaterstation is correct aangesloten?";
            this.checkEditElectric3.Size = new Size(866, 20);
            this.checkEditElectric3.StyleController = this.layoutControl1;
            this.checkEditElectric3.TabIndex = 104;
            this.checkEditElectric3.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditElectric1.Location = new Point(566, 1024);
            this.comboBoxEditElectric1.Name = "comboBoxEditElectric1";
            this.comboBoxEditElectric1.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditElectric1.Properties.Items.AddRange(new object[2]
            {
                "1 zone",
                "2 zone"
            });
            this.comboBoxEditElectric1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditElectric1.Size = new Size(348, 20);
            this.comboBoxEditElectric1.StyleController = this.layoutControl1;
            this.comboBoxEditElectric1.TabIndex = 103;
            this.comboBoxEditElectric1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditElectric2.Location = new Point(48, 1024);
            this.checkEditElectric2.Name = "checkEditElectric2";
            this.checkEditElectric2.Properties.Caption = "Er is minimaal 1 regelklep (ETA1) geplaatst in de NornetixBox Eco?";
            this.checkEditElectric2.Size = new Size(514, 20);
            this.checkEditElectric2.StyleController = this.layoutControl1;
            this.checkEditElectric2.TabIndex = 102;
            this.checkEditElectric2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.textEditElectric1.Location = new Point(381, 1000);
            this.textEditElectric1.Name = "textEditElectric1";
            this.textEditElectric1.Size = new Size(533, 20);
            this.textEditElectric1.StyleController = this.layoutControl1;
            this.textEditElectric1.TabIndex = 101;
            this.textEditElectric1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditElectric1.Location = new Point(48, 976);
            this.checkEditElectric1.Name = "checkEditElectric1";
            this.checkEditElectric1.Properties.Caption = "De aansluiting van de thermostaat is correct op de NornetixBox Eco printplaat?";
            this.checkEditElectric1.Size = new Size(866, 20);
            this.checkEditElectric1.StyleController = this.layoutControl1;
            this.checkEditElectric1.TabIndex = 100;
            this.checkEditElectric1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditAir5.Location = new Point(488, 907);
            this.comboBoxEditAir5.Name = "comboBoxEditAir5";
            this.comboBoxEditAir5.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir5.Properties.Items.AddRange(new object[2]
            {
                "Meetbaar",
                "Niet meetbaar (toegankelijkheid)"
            });
            this.comboBoxEditAir5.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir5.Size = new Size(426, 20);
            this.comboBoxEditAir5.StyleController = this.layoutControl1;
            this.comboBoxEditAir5.TabIndex = 99;
            this.comboBoxEditAir5.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditAir4.Location = new Point(48, 907);
            this.checkEditAir4.Name = "checkEditAir4";
            this.checkEditAir4.Properties.Caption = "De ventielen zijn in de woning geplaatst?";
            this.checkEditAir4.Size = new Size(436, 20);
            this.checkEditAir4.StyleController = this.layoutControl1;
            this.checkEditAir4.TabIndex = 98;
            this.checkEditAir4.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditAir4.Location = new Point(802, 883);
            this.comboBoxEditAir4.Name = "comboBoxEditAir4";
            this.comboBoxEditAir4.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir4.Properties.Items.AddRange(new object[5]
            {
                "125 mm",
                "150 mm",
                "160 mm",
                "180 mm",
                "200 mm"
            });
            this.comboBoxEditAir4.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir4.Size = new Size(112, 20);
            this.comboBoxEditAir4.StyleController = this.layoutControl1;
            this.comboBoxEditAir4.TabIndex = 97;
            this.comboBoxEditAir4.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditAir3.Location = new Point(372, 883);
            this.comboBoxEditAir3.Name = "comboBoxEditAir3";
            this.comboBoxEditAir3.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir3.Properties.Items.AddRange(new object[5]
            {
                "125 mm",
                "150 mm",
                "160 mm",
                "180 mm",
                "200 mm"
            });
            this.comboBoxEditAir3.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir3.Size = new Size(112, 20);
            this.comboBoxEditAir3.StyleController = this.layoutControl1;
            this.comboBoxEditAir3.TabIndex = 97;
            this.comboBoxEditAir3.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditAir1.Location = new Point(372, 859);
            this.comboBoxEditAir1.MinimumSize = new Size(100, 0);
            this.comboBoxEditAir1.Name = "comboBoxEditAir1";
            this.comboBoxEditAir1.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir1.Properties.Items.AddRange(new object[5]
            {
                "125 mm",
                "150 mm",
                "160 mm",
                "180 mm",
                "200 mm"
            });
            this.comboBoxEditAir1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir1.Size = new Size(112, 20);
            this.comboBoxEditAir1.StyleController = this.layoutControl1;
            this.comboBoxEditAir1.TabIndex = 97;
            this.comboBoxEditAir1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditAir2.Location = new Point(802, 859);
            this.comboBoxEditAir2.MinimumSize = new Size(100, 0);
            this.comboBoxEditAir2.Name = "comboBoxEditAir2";
            this.comboBoxEditAir2.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir2.Properties.Items.AddRange(new object[5]
            {
                "125 mm",
                "150 mm",
                "160 mm",
                "180 mm",
                "200 mm"
            });
            this.comboBoxEditAir2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditAir2.Size = new Size(112, 20);
            this.comboBoxEditAir2.StyleController = this.layoutControl1;
            this.comboBoxEditAir2.TabIndex = 97;
            this.comboBoxEditAir2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditAir1.Location = new Point(48, 739);
            this.checkEditAir1.Name = "checkEditAir1";
            this.checkEditAir1.Properties.Caption = "Nornetix ventilatieroosters zijn aanwezig in de woning?";
            this.checkEditAir1.Size = new Size(866, 20);
            this.checkEditAir1.StyleController = this.layoutControl1;
            this.checkEditAir1.TabIndex = 96;
            this.checkEditAir1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.textEditAir2.Location = new Point(385, 835);
            this.textEditAir2.Name = "textEditAir2";
            this.textEditAir2.Size = new Size(529, 20);
            this.textEditAir2.StyleController = this.layoutControl1;
            this.textEditAir2.TabIndex = 95;
            this.textEditAir2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditAir3.Location = new Point(48, 811);
            this.checkEditAir3.Name = "checkEditAir3";
            this.checkEditAir3.Properties.Caption = "ODA- en EHA kanaal zijn in starre geïsoleerd kanalen uitgevoerd?";
            this.checkEditAir3.Size = new Size(866, 20);
            this.checkEditAir3.StyleController = this.layoutControl1;
            this.checkEditAir3.TabIndex = 94;
            this.checkEditAir3.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditAir2.Location = new Point(48, 787);
            this.checkEditAir2.Name = "checkEditAir2";
            this.checkEditAir2.Properties.Caption = "De kanaaldiameters zijn correct toegepast op de NornetixBox Eco?";
            this.checkEditAir2.Size = new Size(866, 20);
            this.checkEditAir2.StyleController = this.layoutControl1;
            this.checkEditAir2.TabIndex = 93;
            this.checkEditAir2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.textEditAir1.Location = new Point(385, 763);
            this.textEditAir1.Name = "textEditAir1";
            this.textEditAir1.Size = new Size(529, 20);
            this.textEditAir1.StyleController = this.layoutControl1;
            this.textEditAir1.TabIndex = 92;
            this.textEditAir1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr8.Location = new Point(74, 670);
            this.checkEditHydr8.Name = "checkEditHydr8";
            this.checkEditHydr8.Properties.Caption = "Sifon";
            this.checkEditHydr8.Size = new Size(123, 20);
            this.checkEditHydr8.StyleController = this.layoutControl1;
            this.checkEditHydr8.TabIndex = 91;
            this.checkEditHydr8.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr9.Location = new Point(201, 670);
            this.checkEditHydr9.Name = "checkEditHydr9";
            this.checkEditHydr9.Properties.Caption = "Expansievat";
            this.checkEditHydr9.Size = new Size(133, 20);
            this.checkEditHydr9.StyleController = this.layoutControl1;
            this.checkEditHydr9.TabIndex = 90;
            this.checkEditHydr9.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr10.Location = new Point(338, 670);
            this.checkEditHydr10.Name = "checkEditHydr10";
            this.checkEditHydr10.Properties.Caption = "Inlaatcombinatie (tapwater)";
            this.checkEditHydr10.Size = new Size(265, 20);
            this.checkEditHydr10.StyleController = this.layoutControl1;
            this.checkEditHydr10.TabIndex = 89;
            this.checkEditHydr10.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.labelControl1.Location = new Point(898, 649);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(16, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "bar";
            this.textEditHydr3.Location = new Point(726, 646);
            this.textEditHydr3.Name = "textEditHydr3";
            this.textEditHydr3.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEditHydr3.Properties.Mask.EditMask = "n";
            this.textEditHydr3.Properties.Mask.MaskType = MaskType.Numeric;
            this.textEditHydr3.Size = new Size(168, 20);
            this.textEditHydr3.StyleController = this.layoutControl1;
            this.textEditHydr3.TabIndex = 87;
            this.textEditHydr3.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr6.Location = new Point(48, 550);
            this.checkEditHydr6.Name = "checkEditHydr6";
            this.checkEditHydr6.Properties.Caption = "De CV ketel is gekoppeld aan de NornetixBox Eco?";
            this.checkEditHydr6.Size = new Size(866, 20);
            this.checkEditHydr6.StyleController = this.layoutControl1;
            this.checkEditHydr6.TabIndex = 86;
            this.checkEditHydr6.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditHydr2.Location = new Point(357, 526);
            this.comboBoxEditHydr2.Name = "comboBoxEditHydr2";
            this.comboBoxEditHydr2.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditHydr2.Properties.Items.AddRange(new object[3]
            {
                "LT",
                "HT",
                "Met aansluitbak"
            });
            this.comboBoxEditHydr2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditHydr2.Size = new Size(557, 20);
            this.comboBoxEditHydr2.StyleController = this.layoutControl1;
            this.comboBoxEditHydr2.TabIndex = 85;
            this.comboBoxEditHydr2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr7.Location = new Point(48, 646);
            this.checkEditHydr7.Name = "checkEditHydr7";
            this.checkEditHydr7.Properties.Caption = "Algemene hydraulische opbouw is correct?";
            this.checkEditHydr7.Size = new Size(360, 20);
            this.checkEditHydr7.StyleController = this.layoutControl1;
            this.checkEditHydr7.TabIndex = 84;
            this.checkEditHydr7.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr5.Location = new Point(48, 526);
            this.checkEditHydr5.Name = "checkEditHydr5";
            this.checkEditHydr5.Properties.Caption = "De Ducopompgroep is correct gemonteerd?";
            this.checkEditHydr5.Size = new Size(305, 20);
            this.checkEditHydr5.StyleController = this.layoutControl1;
            this.checkEditHydr5.TabIndex = 83;
            this.checkEditHydr5.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr3.Location = new Point(48, 478);
            this.checkEditHydr3.Name = "checkEditHydr3";
            this.checkEditHydr3.Properties.Caption = "Het verswaterstation is correct aangesloten?";
            this.checkEditHydr3.Size = new Size(866, 20);
            this.checkEditHydr3.StyleController = this.layoutControl1;
            this.checkEditHydr3.TabIndex = 82;
            this.checkEditHydr3.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr2.Location = new Point(48, 454);
            this.checkEditHydr2.Name = "checkEditHydr2";
            this.checkEditHydr2.Properties.Caption = "De driewegkleppen zijn correct geplaatst?";
            this.checkEditHydr2.Size = new Size(305, 20);
            this.checkEditHydr2.StyleController = this.layoutControl1;
            this.checkEditHydr2.TabIndex = 81;
            this.checkEditHydr2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.checkEditHydr1.Location = new Point(48, 430);
            this.checkEditHydr1.Name = "checkEditHydr1";
            this.checkEditHydr1.Properties.Caption = "De aansluitflexibels zijn geplaatst onder de NornetixBox Eco";
            this.checkEditHydr1.Size = new Size(866, 20);
            this.checkEditHydr1.StyleController = this.layoutControl1;
            this.checkEditHydr1.TabIndex = 80;
            this.checkEditHydr1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditHydr1.Location = new Point(357, 454);
            this.comboBoxEditHydr1.Name = "comboBoxEditHydr1";
            this.comboBoxEditHydr1.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditHydr1.Properties.Items.AddRange(new object[2]
            {
                "Optie A (standaard)",
                "Optie B (omgekeerd)"
            });
            this.comboBoxEditHydr1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditHydr1.Size = new Size(557, 20);
            this.comboBoxEditHydr1.StyleController = this.layoutControl1;
            this.comboBoxEditHydr1.TabIndex = 79;
            this.comboBoxEditHydr1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.textEditHydr2.Location = new Point(388, 598);
            this.textEditHydr2.Name = "textEditHydr2";
            this.textEditHydr2.Size = new Size(526, 20);
            this.textEditHydr2.StyleController = this.layoutControl1;
            this.textEditHydr2.TabIndex = 77;
            this.textEditHydr2.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.textEditHydr1.Location = new Point(388, 574);
            this.textEditHydr1.Name = "textEditHydr1";
            this.textEditHydr1.Size = new Size(526, 20);
            this.textEditHydr1.StyleController = this.layoutControl1;
            this.textEditHydr1.TabIndex = 77;
            this.textEditHydr1.EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditInterventionType.EditValue = "Service";
            this.comboBoxEditInterventionType.Location = new Point(338, 338);
            this.comboBoxEditInterventionType.Name = "comboBoxEditInterventionType";
            this.comboBoxEditInterventionType.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditInterventionType.Properties.Items.AddRange(new object[3]
            {
                "EcoStartupReport",
                "EcoStartupWizard",
                "Service"
            });
            this.comboBoxEditInterventionType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.comboBoxEditInterventionType.Size = new Size(600, 20);
            this.comboBoxEditInterventionType.StyleController = this.layoutControl1;
            this.comboBoxEditInterventionType.TabIndex = 75;
            this.comboBoxEditInterventionType.SelectedIndexChanged += new EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            this.separatorControl1.Location = new Point(966, 620);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new Size(392, 151);
            this.separatorControl1.TabIndex = 74;
            this.simpleButtonCreateCalibrationReport.Location = new Point(966, 775);
            this.simpleButtonCreateCalibrationReport.Name = "simpleButtonCreateCalibrationReport";
            this.simpleButtonCreateCalibrationReport.Size = new Size(392, 22);
            this.simpleButtonCreateCalibrationReport.StyleController = this.layoutControl1;
            this.simpleButtonCreateCalibrationReport.TabIndex = 73;
            this.simpleButtonCreateCalibrationReport.Text = "Create calibration report";
            this.simpleButtonCreateCalibrationReport.Click += new EventHandler(this.simpleButtonCalibrationReport_Click);
            this.simpleButtonClientChangeSignature.Location = new Point(36, 421);
            this.simpleButtonClientChangeSignature.Name = "simpleButtonClientChangeSignature";
            this.simpleButtonClientChangeSignature.Size = new Size(890, 22);
            this.simpleButtonClientChangeSignature.StyleController = this.layoutControl1;
            this.simpleButtonClientChangeSignature.TabIndex = 72;
            this.simpleButtonClientChangeSignature.Text = "Change signature";
            this.simpleButtonClientChangeSignature.Click += new EventHandler(this.simpleButtonClientChangeSignature_Click);
            this.checkEditNetworkOverview.EditValue = true;
            this.checkEditNetworkOverview.Location = new Point(966, 426);
            this.checkEditNetworkOverview.Name = "checkEditNetworkOverview";
            this.checkEditNetworkOverview.Properties.Caption = "Network overview";
            this.checkEditNetworkOverview.Size = new Size(392, 20);
            this.checkEditNetworkOverview.StyleController = this.layoutControl1;
            this.checkEditNetworkOverview.TabIndex = 71;
            this.textEditSystem.Location = new Point(350, 421);
            this.textEditSystem.Name = "textEditSystem";
            this.textEditSystem.Size = new Size(576, 20);
            this.textEditSystem.StyleController = this.layoutControl1;
            this.textEditSystem.TabIndex = 70;
            this.textEditSystem.TextChanged += new EventHandler(this.textEditSystem_TextChanged);
            this.checkEditComponentInformation.EditValue = true;
            this.checkEditComponentInformation.Location = new Point(966, 450);
            this.checkEditComponentInformation.Name = "checkEditComponentInformation";
            this.checkEditComponentInformation.Properties.Caption = "Component information";
            this.checkEditComponentInformation.Size = new Size(392, 20);
            this.checkEditComponentInformation.StyleController = this.layoutControl1;
            this.checkEditComponentInformation.TabIndex = 69;
            this.checkedComboBoxEditComponents.Location = new Point(966, 354);
            this.checkedComboBoxEditComponents.Name = "checkedComboBoxEditComponents";
            this.checkedComboBoxEditComponents.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.checkedComboBoxEditComponents.Size = new Size(392, 20);
            this.checkedComboBoxEditComponents.StyleController = this.layoutControl1;
            this.checkedComboBoxEditComponents.TabIndex = 68;
            this.checkEditProjectInformation.EditValue = true;
            this.checkEditProjectInformation.Location = new Point(966, 378);
            this.checkEditProjectInformation.Name = "checkEditProjectInformation";
            this.checkEditProjectInformation.Properties.Caption = "Project info";
            this.checkEditProjectInformation.Size = new Size(392, 20);
            this.checkEditProjectInformation.StyleController = this.layoutControl1;
            this.checkEditProjectInformation.TabIndex = 67;
            this.checkEditUserSettings.EditValue = true;
            this.checkEditUserSettings.Location = new Point(966, 546);
            this.checkEditUserSettings.Name = "checkEditUserSettings";
            this.checkEditUserSettings.Properties.Caption = "Settings";
            this.checkEditUserSettings.Size = new Size(392, 20);
            this.checkEditUserSettings.StyleController = this.layoutControl1;
            this.checkEditUserSettings.TabIndex = 66;
            this.checkEditCommunicationInfo.EditValue = true;
            this.checkEditCommunicationInfo.Location = new Point(966, 498);
            this.checkEditCommunicationInfo.Name = "checkEditCommunicationInfo";
            this.checkEditCommunicationInfo.Properties.Caption = "RF communication";
            this.checkEditCommunicationInfo.Size = new Size(392, 20);
            this.checkEditCommunicationInfo.StyleController = this.layoutControl1;
            this.checkEditCommunicationInfo.TabIndex = 65;
            this.checkEditFanPerformance.EditValue = true;
            this.checkEditFanPerformance.Location = new Point(966, 522);
            this.checkEditFanPerformance.Name = "checkEditFanPerformance";
            this.checkEditFanPerformance.Properties.Caption = "Calibration";
            this.checkEditFanPerformance.Size = new Size(392, 20);
            this.checkEditFanPerformance.StyleController = this.layoutControl1;
            this.checkEditFanPerformance.TabIndex = 64;
            this.checkEditErrors.EditValue = true;
            this.checkEditErrors.Location = new Point(966, 474);
            this.checkEditErrors.Name = "checkEditErrors";
            this.checkEditErrors.Properties.Caption = "Status";
            this.checkEditErrors.Size = new Size(392, 20);
            this.checkEditErrors.StyleController = this.layoutControl1;
            this.checkEditErrors.TabIndex = 63;
            this.checkEditModBus.EditValue = true;
            this.checkEditModBus.Location = new Point(966, 570);
            this.checkEditModBus.Name = "checkEditModBus";
            this.checkEditModBus.Properties.Caption = "ModBus";
            this.checkEditModBus.Size = new Size(392, 20);
            this.checkEditModBus.StyleController = this.layoutControl1;
            this.checkEditModBus.TabIndex = 62;
            this.simpleButtonInstallerChangeSignature.Location = new Point(36, 421);
            this.simpleButtonInstallerChangeSignature.Name = "simpleButtonInstallerChangeSignature";
            this.simpleButtonInstallerChangeSignature.Size = new Size(890, 22);
            this.simpleButtonInstallerChangeSignature.StyleController = this.layoutControl1;
            this.simpleButtonInstallerChangeSignature.TabIndex = 61;
            this.simpleButtonInstallerChangeSignature.Text = "Change signature";
            this.simpleButtonInstallerChangeSignature.Click += new EventHandler(this.simpleButtonInstallerChangeSignature_Click);
            this.textEditClientName.Location = new Point(350, 397);
            this.textEditClientName.Name = "textEditClientName";
            this.textEditClientName.Size = new Size(576, 20);
            this.textEditClientName.StyleController = this.layoutControl1;
            this.textEditClientName.TabIndex = 60;
            this.textEditClientName.TextChanged += new EventHandler(this.textEditClientName_TextChanged);
            this.pictureBoxInstallerSignature.BackColor = Color.FromArgb(239, 239, 239);
            this.pictureBoxInstallerSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxInstallerSignature.Location = new Point(36, 463);
            this.pictureBoxInstallerSignature.Name = "pictureBoxInstallerSignature";
            this.pictureBoxInstallerSignature.Size = new Size(890, 1350);
            this.pictureBoxInstallerSignature.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxInstallerSignature.TabIndex = 59;
        }
        #endregion
    }
}
