using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace WeldaVo.GUI
{
    public partial class UserControlChildFileInformation : UserControlBase
    {
        #region "design stuff"
        /// <summary>
        /// Most checklist editors report edits through startupControlInfoChanged; report section
        /// checkboxes start checked.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ((System.Windows.Forms.Control)this.labelControl3).Location = new Point(902, 1465);
            ((System.Windows.Forms.Control)this.labelControl3).Name = "labelControl3";
            ((System.Windows.Forms.Control)this.labelControl3).Size = new Size(12, 13);
            ((BaseControl)this.labelControl3).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.labelControl3).TabIndex = 128;
            ((System.Windows.Forms.Control)this.labelControl3).Text = "°C";
            ((System.Windows.Forms.Control)this.textEditFws1).Location = new Point(362, 1462);
            ((System.Windows.Forms.Control)this.textEditFws1).Name = "textEditFws1";
            this.textEditFws1.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEditFws1.Properties.Mask.EditMask = "n";
            this.textEditFws1.Properties.Mask.MaskType = MaskType.Numeric;
            ((System.Windows.Forms.Control)this.textEditFws1).Size = new Size(536, 20);
            ((BaseControl)this.textEditFws1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditFws1).TabIndex = 127;
            ((BaseEdit)this.textEditFws1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr4).Location = new Point(74, 502);
            ((System.Windows.Forms.Control)this.checkEditHydr4).Name = "checkEditHydr4";
            ((RepositoryItemCheckEdit)this.checkEditHydr4.Properties).Caption = "Het verswaterstation is ontlucht?";
            ((System.Windows.Forms.Control)this.checkEditHydr4).Size = new Size(840, 20);
            ((BaseControl)this.checkEditHydr4).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr4).TabIndex = 126;
            ((BaseEdit)this.checkEditHydr4).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.memoEditStartup1.EditValue = (object)"";
            ((System.Windows.Forms.Control)this.memoEditStartup1).Location = new Point(48, 1721);
            ((System.Windows.Forms.Control)this.memoEditStartup1).Name = "memoEditStartup1";
            ((System.Windows.Forms.Control)this.memoEditStartup1).Size = new Size(866, 80);
            ((BaseControl)this.memoEditStartup1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.memoEditStartup1).TabIndex = 125;
            ((BaseEdit)this.memoEditStartup1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.radioGroupStartup1).Location = new Point(48, 1667);
            ((System.Windows.Forms.Control)this.radioGroupStartup1).Name = "radioGroupStartup1";
            this.radioGroupStartup1.Properties.Columns = 2;
            this.radioGroupStartup1.Properties.Items.AddRange(new RadioGroupItem[2]
            {
                new RadioGroupItem((object) true, "Ja"),
                new RadioGroupItem((object) false, "Nee")
            });
            ((System.Windows.Forms.Control)this.radioGroupStartup1).Size = new Size(866, 34);
            ((BaseControl)this.radioGroupStartup1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.radioGroupStartup1).TabIndex = 124;
            this.radioGroupStartup1.SelectedIndexChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditStartup5).Location = new Point(48, 1627);
            ((System.Windows.Forms.Control)this.checkEditStartup5).Name = "checkEditStartup5";
            ((RepositoryItemCheckEdit)this.checkEditStartup5.Properties).Caption = "Foto van de totale opstelling in bijlage toegevoegd?";
            ((System.Windows.Forms.Control)this.checkEditStartup5).Size = new Size(866, 20);
            ((BaseControl)this.checkEditStartup5).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditStartup5).TabIndex = 123;
            ((BaseEdit)this.checkEditStartup5).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditStartup4).Location = new Point(48, 1603);
            ((System.Windows.Forms.Control)this.checkEditStartup4).Name = "checkEditStartup4";
            ((RepositoryItemCheckEdit)this.checkEditStartup4.Properties).Caption = "Activatie van de verhoogde ventilatie (afvoer) via Nornetix bediening of sensor?";
            ((System.Windows.Forms.Control)this.checkEditStartup4).Size = new Size(866, 20);
            ((BaseControl)this.checkEditStartup4).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditStartup4).TabIndex = 122;
            ((BaseEdit)this.checkEditStartup4).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditStartup3).Location = new Point(48, 1579);
            ((System.Windows.Forms.Control)this.checkEditStartup3).Name = "checkEditStartup3";
            ((RepositoryItemCheckEdit)this.checkEditStartup3.Properties).Caption = "Weerstanden activeren (wachten in boost stand)";
            ((System.Windows.Forms.Control)this.checkEditStartup3).Size = new Size(866, 20);
            ((BaseControl)this.checkEditStartup3).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditStartup3).TabIndex = 121;
            ((BaseEdit)this.checkEditStartup3).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditStartup2).Location = new Point(48, 1555);
            ((System.Windows.Forms.Control)this.checkEditStartup2).Name = "checkEditStartup2";
            ((RepositoryItemCheckEdit)this.checkEditStartup2.Properties).Caption = "Thermostaat activeren en controle hiervan op de NornetixBox Eco display?";
            ((System.Windows.Forms.Control)this.checkEditStartup2).Size = new Size(866, 20);
            ((BaseControl)this.checkEditStartup2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditStartup2).TabIndex = 120;
            ((BaseEdit)this.checkEditStartup2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditStartup1).Location = new Point(48, 1531);
            ((System.Windows.Forms.Control)this.checkEditStartup1).Name = "checkEditStartup1";
            ((RepositoryItemCheckEdit)this.checkEditStartup1.Properties).Caption = "Activatie van de warmtepomp manueel? (Instelling CV + SWW op boost)";
            ((System.Windows.Forms.Control)this.checkEditStartup1).Size = new Size(866, 20);
            ((BaseControl)this.checkEditStartup1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditStartup1).TabIndex = 119;
            ((BaseEdit)this.checkEditStartup1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditPump1).Location = new Point(494, 1393);
            ((System.Windows.Forms.Control)this.comboBoxEditPump1).Name = "comboBoxEditPump1";
            this.comboBoxEditPump1.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditPump1.Properties.Items.AddRange(new object[2]
            {
                (object) "Constant drukverschil (dp-c): vloerverwarming,...",
                (object) "Variabel drukverschil (dp-v): radiatoren,..."
            });
            this.comboBoxEditPump1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditPump1).Size = new Size(420, 20);
            ((BaseControl)this.comboBoxEditPump1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditPump1).TabIndex = 118;
            ((BaseEdit)this.comboBoxEditPump1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.textEditPump2).Location = new Point(362, 1393);
            ((System.Windows.Forms.Control)this.textEditPump2).Name = "textEditPump2";
            ((System.Windows.Forms.Control)this.textEditPump2).Size = new Size(128, 20);
            ((BaseControl)this.textEditPump2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditPump2).TabIndex = 117;
            ((BaseEdit)this.textEditPump2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.textEditPump1).Location = new Point(362, 1369);
            ((System.Windows.Forms.Control)this.textEditPump1).Name = "textEditPump1";
            this.textEditPump1.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEditPump1.Properties.Mask.EditMask = "n";
            this.textEditPump1.Properties.Mask.MaskType = MaskType.Numeric;
            ((System.Windows.Forms.Control)this.textEditPump1).Size = new Size(536, 20);
            ((BaseControl)this.textEditPump1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditPump1).TabIndex = 116;
            ((BaseEdit)this.textEditPump1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.labelControl2).Location = new Point(907, 1123);
            ((System.Windows.Forms.Control)this.labelControl2).Name = "labelControl2";
            ((System.Windows.Forms.Control)this.labelControl2).Size = new Size(7, 13);
            ((BaseControl)this.labelControl2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.labelControl2).TabIndex = 115;
            ((System.Windows.Forms.Control)this.labelControl2).Text = "A";
            ((System.Windows.Forms.Control)this.comboBoxEditElectric3).Location = new Point(483, 1300);
            ((System.Windows.Forms.Control)this.comboBoxEditElectric3).Name = "comboBoxEditElectric3";
            this.comboBoxEditElectric3.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditElectric3.Properties.Items.AddRange(new object[2]
            {
                (object) "Optie A (standaard)",
                (object) "Optie B (omgekeerd)"
            });
            this.comboBoxEditElectric3.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditElectric3).Size = new Size(431, 20);
            ((BaseControl)this.comboBoxEditElectric3).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditElectric3).TabIndex = 114;
            ((BaseEdit)this.comboBoxEditElectric3).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditElectric9).Location = new Point(48, 1300);
            ((System.Windows.Forms.Control)this.checkEditElectric9).Name = "checkEditElectric9";
            ((RepositoryItemCheckEdit)this.checkEditElectric9.Properties).Caption = "Doorstromer aansluiting is correct?";
            ((System.Windows.Forms.Control)this.checkEditElectric9).Size = new Size(431, 20);
            ((BaseControl)this.checkEditElectric9).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditElectric9).TabIndex = 113;
            ((BaseEdit)this.checkEditElectric9).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditElectric8).Location = new Point(48, 1276);
            ((System.Windows.Forms.Control)this.checkEditElectric8).Name = "checkEditElectric8";
            ((RepositoryItemCheckEdit)this.checkEditElectric8.Properties).Caption = "Elektrische installatie veilig geïnstalleerd? (zoniet foto's toevoegen)";
            ((System.Windows.Forms.Control)this.checkEditElectric8).Size = new Size(866, 20);
            ((BaseControl)this.checkEditElectric8).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditElectric8).TabIndex = 112;
            ((BaseEdit)this.checkEditElectric8).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditElectric7).Location = new Point(48, 1252);
            ((System.Windows.Forms.Control)this.checkEditElectric7).Name = "checkEditElectric7";
            ((RepositoryItemCheckEdit)this.checkEditElectric7.Properties).Caption = "Elektrische weerstanden zijn correct gemonteerd en geplaatst?";
            ((System.Windows.Forms.Control)this.checkEditElectric7).Size = new Size(866, 20);
            ((BaseControl)this.checkEditElectric7).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditElectric7).TabIndex = 110;
            ((BaseEdit)this.checkEditElectric7).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditElectric2).Location = new Point(381, 1144);
            ((System.Windows.Forms.Control)this.comboBoxEditElectric2).Name = "comboBoxEditElectric2";
            this.comboBoxEditElectric2.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditElectric2.Properties.Items.AddRange(new object[2]
            {
                (object) "C-automaat",
                (object) "B-automaat"
            });
            this.comboBoxEditElectric2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditElectric2).Size = new Size(533, 20);
            ((BaseControl)this.comboBoxEditElectric2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditElectric2).TabIndex = 109;
            ((BaseEdit)this.comboBoxEditElectric2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.textEditElectric2).Location = new Point(787, 1120);
            ((System.Windows.Forms.Control)this.textEditElectric2).Name = "textEditElectric2";
            this.textEditElectric2.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEditElectric2.Properties.Mask.EditMask = "n";
            this.textEditElectric2.Properties.Mask.MaskType = MaskType.Numeric;
            ((System.Windows.Forms.Control)this.textEditElectric2).Size = new Size(116, 20);
            ((BaseControl)this.textEditElectric2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditElectric2).TabIndex = 108;
            ((BaseEdit)this.textEditElectric2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditElectric6).Location = new Point(48, 1120);
            ((System.Windows.Forms.Control)this.checkEditElectric6).Name = "checkEditElectric6";
            ((RepositoryItemCheckEdit)this.checkEditElectric6.Properties).Caption = "Controle van de elektrische kast?";
            ((System.Windows.Forms.Control)this.checkEditElectric6).Size = new Size(421, 20);
            ((BaseControl)this.checkEditElectric6).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditElectric6).TabIndex = 107;
            ((BaseEdit)this.checkEditElectric6).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditElectric4).Location = new Point(48, 1072);
            ((System.Windows.Forms.Control)this.checkEditElectric4).Name = "checkEditElectric4";
            ((RepositoryItemCheckEdit)this.checkEditElectric4.Properties).Caption = "Boiler Control is geplaatst?";
            ((System.Windows.Forms.Control)this.checkEditElectric4).Size = new Size(866, 20);
            ((BaseControl)this.checkEditElectric4).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditElectric4).TabIndex = 106;
            ((BaseEdit)this.checkEditElectric4).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditElectric5).Location = new Point(48, 1096);
            ((System.Windows.Forms.Control)this.checkEditElectric5).Name = "checkEditElectric5";
            ((RepositoryItemCheckEdit)this.checkEditElectric5.Properties).Caption = "De temperatuursensoren in het buffervat zijn correct gepositioneerd?";
            ((System.Windows.Forms.Control)this.checkEditElectric5).Size = new Size(866, 20);
            ((BaseControl)this.checkEditElectric5).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditElectric5).TabIndex = 105;
            ((BaseEdit)this.checkEditElectric5).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditElectric3).Location = new Point(48, 1048);
            ((System.Windows.Forms.Control)this.checkEditElectric3).Name = "checkEditElectric3";
            ((RepositoryItemCheckEdit)this.checkEditElectric3.Properties).Caption = "Verswaterstation is correct aangesloten?";
            ((System.Windows.Forms.Control)this.checkEditElectric3).Size = new Size(866, 20);
            ((BaseControl)this.checkEditElectric3).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditElectric3).TabIndex = 104;
            ((BaseEdit)this.checkEditElectric3).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditElectric1).Location = new Point(566, 1024);
            ((System.Windows.Forms.Control)this.comboBoxEditElectric1).Name = "comboBoxEditElectric1";
            this.comboBoxEditElectric1.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditElectric1.Properties.Items.AddRange(new object[2]
            {
                (object) "1 zone",
                (object) "2 zone"
            });
            this.comboBoxEditElectric1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditElectric1).Size = new Size(348, 20);
            ((BaseControl)this.comboBoxEditElectric1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditElectric1).TabIndex = 103;
            ((BaseEdit)this.comboBoxEditElectric1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditElectric2).Location = new Point(48, 1024);
            ((System.Windows.Forms.Control)this.checkEditElectric2).Name = "checkEditElectric2";
            ((RepositoryItemCheckEdit)this.checkEditElectric2.Properties).Caption = "Er is minimaal 1 regelklep (ETA1) geplaatst in de NornetixBox Eco?";
            ((System.Windows.Forms.Control)this.checkEditElectric2).Size = new Size(514, 20);
            ((BaseControl)this.checkEditElectric2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditElectric2).TabIndex = 102;
            ((BaseEdit)this.checkEditElectric2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.textEditElectric1).Location = new Point(381, 1000);
            ((System.Windows.Forms.Control)this.textEditElectric1).Name = "textEditElectric1";
            ((System.Windows.Forms.Control)this.textEditElectric1).Size = new Size(533, 20);
            ((BaseControl)this.textEditElectric1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditElectric1).TabIndex = 101;
            ((BaseEdit)this.textEditElectric1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditElectric1).Location = new Point(48, 976);
            ((System.Windows.Forms.Control)this.checkEditElectric1).Name = "checkEditElectric1";
            ((RepositoryItemCheckEdit)this.checkEditElectric1.Properties).Caption = "De aansluiting van de thermostaat is correct op de NornetixBox Eco printplaat?";
            ((System.Windows.Forms.Control)this.checkEditElectric1).Size = new Size(866, 20);
            ((BaseControl)this.checkEditElectric1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditElectric1).TabIndex = 100;
            ((BaseEdit)this.checkEditElectric1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditAir5).Location = new Point(488, 907);
            ((System.Windows.Forms.Control)this.comboBoxEditAir5).Name = "comboBoxEditAir5";
            this.comboBoxEditAir5.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir5.Properties.Items.AddRange(new object[2]
            {
                (object) "Meetbaar",
                (object) "Niet meetbaar (toegankelijkheid)"
            });
            this.comboBoxEditAir5.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditAir5).Size = new Size(426, 20);
            ((BaseControl)this.comboBoxEditAir5).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditAir5).TabIndex = 99;
            ((BaseEdit)this.comboBoxEditAir5).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditAir4).Location = new Point(48, 907);
            ((System.Windows.Forms.Control)this.checkEditAir4).Name = "checkEditAir4";
            ((RepositoryItemCheckEdit)this.checkEditAir4.Properties).Caption = "De ventielen zijn in de woning geplaatst?";
            ((System.Windows.Forms.Control)this.checkEditAir4).Size = new Size(436, 20);
            ((BaseControl)this.checkEditAir4).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditAir4).TabIndex = 98;
            ((BaseEdit)this.checkEditAir4).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditAir4).Location = new Point(802, 883);
            ((System.Windows.Forms.Control)this.comboBoxEditAir4).Name = "comboBoxEditAir4";
            this.comboBoxEditAir4.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir4.Properties.Items.AddRange(new object[5]
            {
                (object) "125 mm",
                (object) "150 mm",
                (object) "160 mm",
                (object) "180 mm",
                (object) "200 mm"
            });
            this.comboBoxEditAir4.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditAir4).Size = new Size(112, 20);
            ((BaseControl)this.comboBoxEditAir4).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditAir4).TabIndex = 97;
            ((BaseEdit)this.comboBoxEditAir4).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditAir3).Location = new Point(372, 883);
            ((System.Windows.Forms.Control)this.comboBoxEditAir3).Name = "comboBoxEditAir3";
            this.comboBoxEditAir3.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir3.Properties.Items.AddRange(new object[5]
            {
                (object) "125 mm",
                (object) "150 mm",
                (object) "160 mm",
                (object) "180 mm",
                (object) "200 mm"
            });
            this.comboBoxEditAir3.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditAir3).Size = new Size(112, 20);
            ((BaseControl)this.comboBoxEditAir3).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditAir3).TabIndex = 97;
            ((BaseEdit)this.comboBoxEditAir3).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditAir1).Location = new Point(372, 859);
            ((System.Windows.Forms.Control)this.comboBoxEditAir1).MinimumSize = new Size(100, 0);
            ((System.Windows.Forms.Control)this.comboBoxEditAir1).Name = "comboBoxEditAir1";
            this.comboBoxEditAir1.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir1.Properties.Items.AddRange(new object[5]
            {
                (object) "125 mm",
                (object) "150 mm",
                (object) "160 mm",
                (object) "180 mm",
                (object) "200 mm"
            });
            this.comboBoxEditAir1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditAir1).Size = new Size(112, 20);
            ((BaseControl)this.comboBoxEditAir1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditAir1).TabIndex = 97;
            ((BaseEdit)this.comboBoxEditAir1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditAir2).Location = new Point(802, 859);
            ((System.Windows.Forms.Control)this.comboBoxEditAir2).MinimumSize = new Size(100, 0);
            ((System.Windows.Forms.Control)this.comboBoxEditAir2).Name = "comboBoxEditAir2";
            this.comboBoxEditAir2.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditAir2.Properties.Items.AddRange(new object[5]
            {
                (object) "125 mm",
                (object) "150 mm",
                (object) "160 mm",
                (object) "180 mm",
                (object) "200 mm"
            });
            this.comboBoxEditAir2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditAir2).Size = new Size(112, 20);
            ((BaseControl)this.comboBoxEditAir2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditAir2).TabIndex = 97;
            ((BaseEdit)this.comboBoxEditAir2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditAir1).Location = new Point(48, 739);
            ((System.Windows.Forms.Control)this.checkEditAir1).Name = "checkEditAir1";
            ((RepositoryItemCheckEdit)this.checkEditAir1.Properties).Caption = "Nornetix ventilatieroosters zijn aanwezig in de woning?";
            ((System.Windows.Forms.Control)this.checkEditAir1).Size = new Size(866, 20);
            ((BaseControl)this.checkEditAir1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditAir1).TabIndex = 96;
            ((BaseEdit)this.checkEditAir1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.textEditAir2).Location = new Point(385, 835);
            ((System.Windows.Forms.Control)this.textEditAir2).Name = "textEditAir2";
            ((System.Windows.Forms.Control)this.textEditAir2).Size = new Size(529, 20);
            ((BaseControl)this.textEditAir2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditAir2).TabIndex = 95;
            ((BaseEdit)this.textEditAir2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditAir3).Location = new Point(48, 811);
            ((System.Windows.Forms.Control)this.checkEditAir3).Name = "checkEditAir3";
            ((RepositoryItemCheckEdit)this.checkEditAir3.Properties).Caption = "ODA- en EHA kanaal zijn in starre geïsoleerd kanalen uitgevoerd?";
            ((System.Windows.Forms.Control)this.checkEditAir3).Size = new Size(866, 20);
            ((BaseControl)this.checkEditAir3).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditAir3).TabIndex = 94;
            ((BaseEdit)this.checkEditAir3).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditAir2).Location = new Point(48, 787);
            ((System.Windows.Forms.Control)this.checkEditAir2).Name = "checkEditAir2";
            ((RepositoryItemCheckEdit)this.checkEditAir2.Properties).Caption = "De kanaaldiameters zijn correct toegepast op de NornetixBox Eco?";
            ((System.Windows.Forms.Control)this.checkEditAir2).Size = new Size(866, 20);
            ((BaseControl)this.checkEditAir2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditAir2).TabIndex = 93;
            ((BaseEdit)this.checkEditAir2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.textEditAir1).Location = new Point(385, 763);
            ((System.Windows.Forms.Control)this.textEditAir1).Name = "textEditAir1";
            ((System.Windows.Forms.Control)this.textEditAir1).Size = new Size(529, 20);
            ((BaseControl)this.textEditAir1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditAir1).TabIndex = 92;
            ((BaseEdit)this.textEditAir1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr8).Location = new Point(74, 670);
            ((System.Windows.Forms.Control)this.checkEditHydr8).Name = "checkEditHydr8";
            ((RepositoryItemCheckEdit)this.checkEditHydr8.Properties).Caption = "Sifon";
            ((System.Windows.Forms.Control)this.checkEditHydr8).Size = new Size(123, 20);
            ((BaseControl)this.checkEditHydr8).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr8).TabIndex = 91;
            ((BaseEdit)this.checkEditHydr8).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr9).Location = new Point(201, 670);
            ((System.Windows.Forms.Control)this.checkEditHydr9).Name = "checkEditHydr9";
            ((RepositoryItemCheckEdit)this.checkEditHydr9.Properties).Caption = "Expansievat";
            ((System.Windows.Forms.Control)this.checkEditHydr9).Size = new Size(133, 20);
            ((BaseControl)this.checkEditHydr9).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr9).TabIndex = 90;
            ((BaseEdit)this.checkEditHydr9).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr10).Location = new Point(338, 670);
            ((System.Windows.Forms.Control)this.checkEditHydr10).Name = "checkEditHydr10";
            ((RepositoryItemCheckEdit)this.checkEditHydr10.Properties).Caption = "Inlaatcombinatie (tapwater)";
            ((System.Windows.Forms.Control)this.checkEditHydr10).Size = new Size(265, 20);
            ((BaseControl)this.checkEditHydr10).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr10).TabIndex = 89;
            ((BaseEdit)this.checkEditHydr10).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.labelControl1).Location = new Point(898, 649);
            ((System.Windows.Forms.Control)this.labelControl1).Name = "labelControl1";
            ((System.Windows.Forms.Control)this.labelControl1).Size = new Size(16, 13);
            ((BaseControl)this.labelControl1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.labelControl1).TabIndex = 88;
            ((System.Windows.Forms.Control)this.labelControl1).Text = "bar";
            ((System.Windows.Forms.Control)this.textEditHydr3).Location = new Point(726, 646);
            ((System.Windows.Forms.Control)this.textEditHydr3).Name = "textEditHydr3";
            this.textEditHydr3.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEditHydr3.Properties.Mask.EditMask = "n";
            this.textEditHydr3.Properties.Mask.MaskType = MaskType.Numeric;
            ((System.Windows.Forms.Control)this.textEditHydr3).Size = new Size(168, 20);
            ((BaseControl)this.textEditHydr3).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditHydr3).TabIndex = 87;
            ((BaseEdit)this.textEditHydr3).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr6).Location = new Point(48, 550);
            ((System.Windows.Forms.Control)this.checkEditHydr6).Name = "checkEditHydr6";
            ((RepositoryItemCheckEdit)this.checkEditHydr6.Properties).Caption = "De CV ketel is gekoppeld aan de NornetixBox Eco?";
            ((System.Windows.Forms.Control)this.checkEditHydr6).Size = new Size(866, 20);
            ((BaseControl)this.checkEditHydr6).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr6).TabIndex = 86;
            ((BaseEdit)this.checkEditHydr6).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditHydr2).Location = new Point(357, 526);
            ((System.Windows.Forms.Control)this.comboBoxEditHydr2).Name = "comboBoxEditHydr2";
            this.comboBoxEditHydr2.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditHydr2.Properties.Items.AddRange(new object[3]
            {
                (object) "LT",
                (object) "HT",
                (object) "Met aansluitbak"
            });
            this.comboBoxEditHydr2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditHydr2).Size = new Size(557, 20);
            ((BaseControl)this.comboBoxEditHydr2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditHydr2).TabIndex = 85;
            ((BaseEdit)this.comboBoxEditHydr2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr7).Location = new Point(48, 646);
            ((System.Windows.Forms.Control)this.checkEditHydr7).Name = "checkEditHydr7";
            ((RepositoryItemCheckEdit)this.checkEditHydr7.Properties).Caption = "Algemene hydraulische opbouw is correct?";
            ((System.Windows.Forms.Control)this.checkEditHydr7).Size = new Size(360, 20);
            ((BaseControl)this.checkEditHydr7).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr7).TabIndex = 84;
            ((BaseEdit)this.checkEditHydr7).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr5).Location = new Point(48, 526);
            ((System.Windows.Forms.Control)this.checkEditHydr5).Name = "checkEditHydr5";
            ((RepositoryItemCheckEdit)this.checkEditHydr5.Properties).Caption = "De Ducopompgroep is correct gemonteerd?";
            ((System.Windows.Forms.Control)this.checkEditHydr5).Size = new Size(305, 20);
            ((BaseControl)this.checkEditHydr5).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr5).TabIndex = 83;
            ((BaseEdit)this.checkEditHydr5).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr3).Location = new Point(48, 478);
            ((System.Windows.Forms.Control)this.checkEditHydr3).Name = "checkEditHydr3";
            ((RepositoryItemCheckEdit)this.checkEditHydr3.Properties).Caption = "Het verswaterstation is correct aangesloten?";
            ((System.Windows.Forms.Control)this.checkEditHydr3).Size = new Size(866, 20);
            ((BaseControl)this.checkEditHydr3).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr3).TabIndex = 82;
            ((BaseEdit)this.checkEditHydr3).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr2).Location = new Point(48, 454);
            ((System.Windows.Forms.Control)this.checkEditHydr2).Name = "checkEditHydr2";
            ((RepositoryItemCheckEdit)this.checkEditHydr2.Properties).Caption = "De driewegkleppen zijn correct geplaatst?";
            ((System.Windows.Forms.Control)this.checkEditHydr2).Size = new Size(305, 20);
            ((BaseControl)this.checkEditHydr2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr2).TabIndex = 81;
            ((BaseEdit)this.checkEditHydr2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.checkEditHydr1).Location = new Point(48, 430);
            ((System.Windows.Forms.Control)this.checkEditHydr1).Name = "checkEditHydr1";
            ((RepositoryItemCheckEdit)this.checkEditHydr1.Properties).Caption = "De aansluitflexibels zijn geplaatst onder de NornetixBox Eco";
            ((System.Windows.Forms.Control)this.checkEditHydr1).Size = new Size(866, 20);
            ((BaseControl)this.checkEditHydr1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditHydr1).TabIndex = 80;
            ((BaseEdit)this.checkEditHydr1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.comboBoxEditHydr1).Location = new Point(357, 454);
            ((System.Windows.Forms.Control)this.comboBoxEditHydr1).Name = "comboBoxEditHydr1";
            this.comboBoxEditHydr1.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditHydr1.Properties.Items.AddRange(new object[2]
            {
                (object) "Optie A (standaard)",
                (object) "Optie B (omgekeerd)"
            });
            this.comboBoxEditHydr1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditHydr1).Size = new Size(557, 20);
            ((BaseControl)this.comboBoxEditHydr1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditHydr1).TabIndex = 79;
            ((BaseEdit)this.comboBoxEditHydr1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.textEditHydr2).Location = new Point(388, 598);
            ((System.Windows.Forms.Control)this.textEditHydr2).Name = "textEditHydr2";
            ((System.Windows.Forms.Control)this.textEditHydr2).Size = new Size(526, 20);
            ((BaseControl)this.textEditHydr2).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditHydr2).TabIndex = 77;
            ((BaseEdit)this.textEditHydr2).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            ((System.Windows.Forms.Control)this.textEditHydr1).Location = new Point(388, 574);
            ((System.Windows.Forms.Control)this.textEditHydr1).Name = "textEditHydr1";
            ((System.Windows.Forms.Control)this.textEditHydr1).Size = new Size(526, 20);
            ((BaseControl)this.textEditHydr1).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditHydr1).TabIndex = 77;
            ((BaseEdit)this.textEditHydr1).EditValueChanged += new EventHandler(this.startupControlInfoChanged);
            this.comboBoxEditInterventionType.EditValue = (object)"Service";
            ((System.Windows.Forms.Control)this.comboBoxEditInterventionType).Location = new Point(338, 338);
            ((System.Windows.Forms.Control)this.comboBoxEditInterventionType).Name = "comboBoxEditInterventionType";
            this.comboBoxEditInterventionType.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboBoxEditInterventionType.Properties.Items.AddRange(new object[3]
            {
                (object) "EcoStartupReport",
                (object) "EcoStartupWizard",
                (object) "Service"
            });
            this.comboBoxEditInterventionType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)this.comboBoxEditInterventionType).Size = new Size(600, 20);
            ((BaseControl)this.comboBoxEditInterventionType).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.comboBoxEditInterventionType).TabIndex = 75;
            this.comboBoxEditInterventionType.SelectedIndexChanged += new EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            ((System.Windows.Forms.Control)this.separatorControl1).Location = new Point(966, 620);
            ((System.Windows.Forms.Control)this.separatorControl1).Name = "separatorControl1";
            ((System.Windows.Forms.Control)this.separatorControl1).Size = new Size(392, 151);
            ((System.Windows.Forms.Control)this.separatorControl1).TabIndex = 74;
            ((System.Windows.Forms.Control)this.simpleButtonCreateCalibrationReport).Location = new Point(966, 775);
            ((System.Windows.Forms.Control)this.simpleButtonCreateCalibrationReport).Name = "simpleButtonCreateCalibrationReport";
            ((System.Windows.Forms.Control)this.simpleButtonCreateCalibrationReport).Size = new Size(392, 22);
            ((BaseControl)this.simpleButtonCreateCalibrationReport).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.simpleButtonCreateCalibrationReport).TabIndex = 73;
            ((System.Windows.Forms.Control)this.simpleButtonCreateCalibrationReport).Text = "Create calibration report";
            ((System.Windows.Forms.Control)this.simpleButtonCreateCalibrationReport).Click += new EventHandler(this.simpleButtonCalibrationReport_Click);
            ((System.Windows.Forms.Control)this.simpleButtonClientChangeSignature).Location = new Point(36, 421);
            ((System.Windows.Forms.Control)this.simpleButtonClientChangeSignature).Name = "simpleButtonClientChangeSignature";
            ((System.Windows.Forms.Control)this.simpleButtonClientChangeSignature).Size = new Size(890, 22);
            ((BaseControl)this.simpleButtonClientChangeSignature).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.simpleButtonClientChangeSignature).TabIndex = 72;
            ((System.Windows.Forms.Control)this.simpleButtonClientChangeSignature).Text = "Change signature";
            ((System.Windows.Forms.Control)this.simpleButtonClientChangeSignature).Click += new EventHandler(this.simpleButtonClientChangeSignature_Click);
            this.checkEditNetworkOverview.EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEditNetworkOverview).Location = new Point(966, 426);
            ((System.Windows.Forms.Control)this.checkEditNetworkOverview).Name = "checkEditNetworkOverview";
            ((RepositoryItemCheckEdit)this.checkEditNetworkOverview.Properties).Caption = "Network overview";
            ((System.Windows.Forms.Control)this.checkEditNetworkOverview).Size = new Size(392, 20);
            ((BaseControl)this.checkEditNetworkOverview).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditNetworkOverview).TabIndex = 71;
            ((System.Windows.Forms.Control)this.textEditSystem).Location = new Point(350, 421);
            ((System.Windows.Forms.Control)this.textEditSystem).Name = "textEditSystem";
            ((System.Windows.Forms.Control)this.textEditSystem).Size = new Size(576, 20);
            ((BaseControl)this.textEditSystem).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditSystem).TabIndex = 70;
            ((System.Windows.Forms.Control)this.textEditSystem).TextChanged += new EventHandler(this.textEditSystem_TextChanged);
            this.checkEditComponentInformation.EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEditComponentInformation).Location = new Point(966, 450);
            ((System.Windows.Forms.Control)this.checkEditComponentInformation).Name = "checkEditComponentInformation";
            ((RepositoryItemCheckEdit)this.checkEditComponentInformation.Properties).Caption = "Component information";
            ((System.Windows.Forms.Control)this.checkEditComponentInformation).Size = new Size(392, 20);
            ((BaseControl)this.checkEditComponentInformation).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditComponentInformation).TabIndex = 69;
            ((System.Windows.Forms.Control)this.checkedComboBoxEditComponents).Location = new Point(966, 354);
            ((System.Windows.Forms.Control)this.checkedComboBoxEditComponents).Name = "checkedComboBoxEditComponents";
            this.checkedComboBoxEditComponents.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            ((System.Windows.Forms.Control)this.checkedComboBoxEditComponents).Size = new Size(392, 20);
            ((BaseControl)this.checkedComboBoxEditComponents).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkedComboBoxEditComponents).TabIndex = 68;
            this.checkEditProjectInformation.EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEditProjectInformation).Location = new Point(966, 378);
            ((System.Windows.Forms.Control)this.checkEditProjectInformation).Name = "checkEditProjectInformation";
            ((RepositoryItemCheckEdit)this.checkEditProjectInformation.Properties).Caption = "Project info";
            ((System.Windows.Forms.Control)this.checkEditProjectInformation).Size = new Size(392, 20);
            ((BaseControl)this.checkEditProjectInformation).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditProjectInformation).TabIndex = 67;
            this.checkEditUserSettings.EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEditUserSettings).Location = new Point(966, 546);
            ((System.Windows.Forms.Control)this.checkEditUserSettings).Name = "checkEditUserSettings";
            ((RepositoryItemCheckEdit)this.checkEditUserSettings.Properties).Caption = "Settings";
            ((System.Windows.Forms.Control)this.checkEditUserSettings).Size = new Size(392, 20);
            ((BaseControl)this.checkEditUserSettings).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditUserSettings).TabIndex = 66;
            this.checkEditCommunicationInfo.EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEditCommunicationInfo).Location = new Point(966, 498);
            ((System.Windows.Forms.Control)this.checkEditCommunicationInfo).Name = "checkEditCommunicationInfo";
            ((RepositoryItemCheckEdit)this.checkEditCommunicationInfo.Properties).Caption = "RF communication";
            ((System.Windows.Forms.Control)this.checkEditCommunicationInfo).Size = new Size(392, 20);
            ((BaseControl)this.checkEditCommunicationInfo).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditCommunicationInfo).TabIndex = 65;
            this.checkEditFanPerformance.EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEditFanPerformance).Location = new Point(966, 522);
            ((System.Windows.Forms.Control)this.checkEditFanPerformance).Name = "checkEditFanPerformance";
            ((RepositoryItemCheckEdit)this.checkEditFanPerformance.Properties).Caption = "Calibration";
            ((System.Windows.Forms.Control)this.checkEditFanPerformance).Size = new Size(392, 20);
            ((BaseControl)this.checkEditFanPerformance).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditFanPerformance).TabIndex = 64;
            this.checkEditErrors.EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEditErrors).Location = new Point(966, 474);
            ((System.Windows.Forms.Control)this.checkEditErrors).Name = "checkEditErrors";
            ((RepositoryItemCheckEdit)this.checkEditErrors.Properties).Caption = "Status";
            ((System.Windows.Forms.Control)this.checkEditErrors).Size = new Size(392, 20);
            ((BaseControl)this.checkEditErrors).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditErrors).TabIndex = 63;
            this.checkEditModBus.EditValue = (object)true;
            ((System.Windows.Forms.Control)this.checkEditModBus).Location = new Point(966, 570);
            ((System.Windows.Forms.Control)this.checkEditModBus).Name = "checkEditModBus";
            ((RepositoryItemCheckEdit)this.checkEditModBus.Properties).Caption = "ModBus";
            ((System.Windows.Forms.Control)this.checkEditModBus).Size = new Size(392, 20);
            ((BaseControl)this.checkEditModBus).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.checkEditModBus).TabIndex = 62;
            ((System.Windows.Forms.Control)this.simpleButtonInstallerChangeSignature).Location = new Point(36, 421);
            ((System.Windows.Forms.Control)this.simpleButtonInstallerChangeSignature).Name = "simpleButtonInstallerChangeSignature";
            ((System.Windows.Forms.Control)this.simpleButtonInstallerChangeSignature).Size = new Size(890, 22);
            ((BaseControl)this.simpleButtonInstallerChangeSignature).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.simpleButtonInstallerChangeSignature).TabIndex = 61;
            ((System.Windows.Forms.Control)this.simpleButtonInstallerChangeSignature).Text = "Change signature";
            ((System.Windows.Forms.Control)this.simpleButtonInstallerChangeSignature).Click += new EventHandler(this.simpleButtonInstallerChangeSignature_Click);
            ((System.Windows.Forms.Control)this.textEditClientName).Location = new Point(350, 397);
            ((System.Windows.Forms.Control)this.textEditClientName).Name = "textEditClientName";
            ((System.Windows.Forms.Control)this.textEditClientName).Size = new Size(576, 20);
            ((BaseControl)this.textEditClientName).StyleController = (IStyleController)this.layoutControl1;
            ((System.Windows.Forms.Control)this.textEditClientName).TabIndex = 60;
            ((System.Windows.Forms.Control)this.textEditClientName).TextChanged += new EventHandler(this.textEditClientName_TextChanged);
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
