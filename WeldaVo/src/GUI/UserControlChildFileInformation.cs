/*
 * Declares the state of a WinForms user control derived from UserControlBase: one
 * Constants.FileInformation value, plus the DevExpress editors, buttons, labels, layout items and
 * wizard pages it displays. Each visible control is placed by a LayoutControlItem inside one of
 * eleven LayoutControl fields (layoutControl1 through layoutControl11). Items are grouped by
 * LayoutControlGroup, TabbedControlGroup and EmptySpaceItem fields. Many editors come in pairs
 * whose names differ only by a "_wizard" suffix, one in the main layout and one on a page of a
 * WizardControl. No initializers appear, so every field holds its type's default until something
 * assigns it.
 */
namespace WeldaVo.GUI
{
    public partial class UserControlChildFileInformation : UserControlBase
    {
        /// <summary>
        /// The only field here that is not a control, component or layout element. Every other
        /// field is UI plumbing, so this is the one piece of non-visual state the declarations
        /// carry. It has no initializer, so it keeps the default for Constants.FileInformation
        /// until assigned.
        /// </summary>
        private Constants.FileInformation fileInformation;
        /// <summary>
        /// A container for non-visual components, declared as System.ComponentModel.IContainer with
        /// no initializer. It sits apart from the layout tree: nothing in these declarations links
        /// it to any control or LayoutControlItem.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The first of eleven LayoutControl fields. In a DevExpress LayoutControl, hosted controls
        /// are sized and positioned through the LayoutControlItem that wraps each one, not by their
        /// own bounds. Moving or resizing an editor therefore means changing its item and group
        /// rather than the editor's Location or Size.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// A multi-line MemoEdit, unlike the single-line TextEdit fields declared after it. It is
        /// the free-text editor of the first block of fields, alongside layoutControlItemNotes
        /// further down.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditNotes;
        private DevExpress.XtraEditors.TextEdit textEditReportPerson;
        /// <summary>
        /// These are LabelControl fields, not TextEdit fields. The file version, creation time and,
        /// further down, file name, path, modification time and the Dnt version are shown as
        /// read-only text rather than edited by the user.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlFileVersion;
        private DevExpress.XtraEditors.LabelControl labelControlFileCreated;
        /// <summary>
        /// The project, family name, street, city, phone and email editors are plain TextEdit
        /// fields. No mask, validation or data binding is declared on them, so any format rules
        /// must come from whatever assigns or reads their values.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditFamilyName;
        private DevExpress.XtraEditors.TextEdit textEditProjectName;
        private DevExpress.XtraEditors.TextEdit textEditStreet;
        private DevExpress.XtraEditors.TextEdit textEditCity;
        private DevExpress.XtraEditors.TextEdit textEditPhone;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        /// <summary>
        /// layoutControlGroup1 is a LayoutControlGroup, the container that arranges
        /// LayoutControlItems and nested groups. The named groups declared next
        /// (layoutControlGroupFileInformation and the numbered ones) split the first layout into
        /// sections.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFileInformation;
        /// <summary>
        /// Each LayoutControlItem wraps exactly one control. An editor without a matching item is
        /// not arranged by the LayoutControl, so adding a new editor field also needs a new item
        /// field here.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileCreated;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProjectName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFamilyName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStreet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmail;
        /// <summary>
        /// Three ImageEdit fields (imageEdit1, imageEdit2, imageEdit3) are declared, each with its
        /// own layoutControlItemImage item. They are matched by three simpleButtonOpenImage buttons
        /// and one shared openFileDialog1 further down.
        /// </summary>
        private DevExpress.XtraEditors.ImageEdit imageEdit2;
        private DevExpress.XtraEditors.ImageEdit imageEdit1;
        private DevExpress.XtraEditors.TextEdit textEditReferenceId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImage2;
        private DevExpress.XtraEditors.ImageEdit imageEdit3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImage3;
        /// <summary>
        /// The three open-image buttons are declared out of numeric order (1, 3, 2). Declaration
        /// order has no effect on where a LayoutControlItem places its control, so this order says
        /// nothing about their on-screen arrangement.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpenImage1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpenImage3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOpenImage2;
        private DevExpress.XtraEditors.LabelControl labelControlFilePath;
        private DevExpress.XtraEditors.LabelControl labelControlFileName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOpenImage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOpenImage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOpenImage3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileLocation;
        private DevExpress.XtraEditors.LabelControl labelControlFileModified;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemModified;
        /// <summary>
        /// A single standard WinForms OpenFileDialog, not a DevExpress editor. It is the only
        /// file-dialog field declared, so any control that browses for files uses this one
        /// instance.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.LabelControl labelControlDntVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDntVersion;
        /// <summary>
        /// Two DevExpress RadioGroup fields. Each RadioGroup holds exactly one selected item among
        /// its entries, so these record single choices rather than the independent on/off states of
        /// the CheckEdit fields.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupProblemCause;
        private DevExpress.XtraEditors.RadioGroup radioGroupProblemType;
        /// <summary>
        /// One of two report buttons, together with simpleButtonCreateCalibrationReport declared
        /// later. Both are SimpleButton fields placed through their own LayoutControlItems.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonCreateInstallationReport;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupIntervention;
        /// <summary>
        /// A TabbedControlGroup shows each child LayoutControlGroup as a tab, with only the
        /// selected tab's contents visible. The service report, intervention and signature groups
        /// declared around it are LayoutControlGroup fields that can act as such tabs.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupService;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupServiceReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReportPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceId;
        /// <summary>
        /// Numbered names such as layoutControlItem4 and layoutControlItem5 carry no information
        /// about what they host. The numbering is also not sequential in declaration order
        /// (layoutControlItem40 comes before layoutControlItem39, layoutControlItem63 before
        /// layoutControlItem62). Finding the control an item wraps means checking the item's
        /// Control assignment, not its number.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSignatureClient;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSignatureInstaller;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPdfReport;
        /// <summary>
        /// An EmptySpaceItem holds no control; it only takes up room in a layout so neighbouring
        /// items are pushed or aligned. Removing one changes how the remaining items in its group
        /// are sized, even though it hosts nothing.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Two DevExpress PictureEdit fields. Unlike ImageEdit, a PictureEdit displays its image
        /// inline rather than in a drop-down.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// A ComboBoxEdit, a drop-down whose item list has to be filled before the user can pick
        /// from it; no items are declared here.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// The client signature uses a standard System.Windows.Forms.PictureBox rather than a
        /// DevExpress PictureEdit, and the installer signature below does the same. Code handling
        /// signature images therefore works with the PictureBox API, not the DevExpress editor API.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxClientSignature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEditClientName;
        private System.Windows.Forms.PictureBox pictureBoxInstallerSignature;
        /// <summary>
        /// Installer name and company are separate TextEdit fields from the client name field
        /// above. Client and installer each have a name editor, a PictureBox and a change-signature
        /// button, placed in layoutControlGroupSignatureClient and
        /// layoutControlGroupSignatureInstaller.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditInstallerName;
        private DevExpress.XtraEditors.TextEdit textEditInstallerCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButtonInstallerChangeSignature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInstallerSignatureClear;
        /// <summary>
        /// A run of CheckEdit fields, each a single boolean toggle. checkEditProjectInformation,
        /// checkEditComponentInformation, checkEditNetworkOverview and checkEditEcoStartupControl
        /// declared later belong to the same set of independent on/off options.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditUserSettings;
        private DevExpress.XtraEditors.CheckEdit checkEditCommunicationInfo;
        private DevExpress.XtraEditors.CheckEdit checkEditFanPerformance;
        private DevExpress.XtraEditors.CheckEdit checkEditErrors;
        private DevExpress.XtraEditors.CheckEdit checkEditModBus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        /// <summary>
        /// A CheckedComboBoxEdit lets the user tick several entries in one drop-down. Its value can
        /// therefore hold multiple selections, unlike the single-choice ComboBoxEdit fields.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditComponents;
        private DevExpress.XtraEditors.CheckEdit checkEditProjectInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.CheckEdit checkEditComponentInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// A single TextEdit placed through layoutControlItem21.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditSystem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CheckEdit checkEditNetworkOverview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClientChangeSignature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        /// <summary>
        /// The second report button; its layout item is one of the numbered layoutControlItem
        /// fields rather than a named one.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonCreateCalibrationReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        /// <summary>
        /// Drop-down for the intervention type, placed by layoutControlItemInterventionType and
        /// declared next to the layoutControlGroupIntervention group above.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInterventionType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInterventionType;
        /// <summary>
        /// The Hydr fields mix TextEdit, CheckEdit and ComboBoxEdit types under one shared prefix.
        /// The number after the prefix is distinct only within each type: textEditHydr1,
        /// checkEditHydr1 and comboBoxEditHydr1 are three different controls.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditHydr1;
        /// <summary>
        /// The Hydr item names do not line up with the editor numbers; layoutControlItemHydr5b,
        /// layoutControlItemHydr5c, layoutControlItemHydr3 and layoutControlItemHydr4 sit among
        /// generically numbered items. Which editor an item wraps cannot be inferred from these
        /// names.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHydr5b;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditHydr1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        /// <summary>
        /// CheckEdit fields checkEditHydr2 through checkEditHydr10 are declared out of numeric
        /// order. checkEditHydr11 and checkEditHydr12 appear much later, near the wizard fields.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditHydr8;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr9;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditHydr3;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditHydr2;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr7;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr5;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr3;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr2;
        private DevExpress.XtraEditors.TextEdit textEditHydr2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHydr3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHydr5c;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        /// <summary>
        /// The Air group follows the same mixed pattern as Hydr: CheckEdit, TextEdit and
        /// ComboBoxEdit fields numbered separately per type. checkEditAir4 and comboBoxEditAir1 to
        /// comboBoxEditAir5 are declared further down, after behaviorManager1.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditAir1;
        private DevExpress.XtraEditors.TextEdit textEditAir2;
        private DevExpress.XtraEditors.CheckEdit checkEditAir3;
        private DevExpress.XtraEditors.CheckEdit checkEditAir2;
        private DevExpress.XtraEditors.TextEdit textEditAir1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        /// <summary>
        /// A DevExpress BehaviorManager attaches behaviors to other controls. It is a component
        /// rather than a visual control and has no LayoutControlItem.
        /// </summary>
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.CheckEdit checkEditAir4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAir4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// The first Electric field. The rest of the Electric editors (checkEditElectric2 to 10,
        /// comboBoxEditElectric1 to 3, textEditElectric1 and 2, memoEditElectric1) are spread
        /// through the following declarations.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditElectric1;
        /// <summary>
        /// comboBoxEditAir5 is declared among the Electric fields, away from the other Air combo
        /// boxes. It still belongs to the Air naming set.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        /// <summary>
        /// Startup fields combine CheckEdit toggles (checkEditStartup1 to 5), a RadioGroup and a
        /// MemoEdit. The same step can therefore hold a boolean, a single choice and free text.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditStartup1;
        /// <summary>
        /// Pump values are one ComboBoxEdit and two TextEdit fields. They are mirrored by
        /// comboBoxEditPump1_wizard, textEditPump1_wizard and textEditPump2_wizard on a wizard
        /// page.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPump1;
        private DevExpress.XtraEditors.TextEdit textEditPump2;
        private DevExpress.XtraEditors.TextEdit textEditPump1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditElectric3;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric9;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric8;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditElectric2;
        private DevExpress.XtraEditors.TextEdit textEditElectric2;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric6;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric4;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric5;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditElectric1;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric2;
        private DevExpress.XtraEditors.TextEdit textEditElectric1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemElectric4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        /// <summary>
        /// Multi-line free-text editor of the Startup set, next to radioGroupStartup1 and
        /// checkEditStartup2 to 5.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditStartup1;
        private DevExpress.XtraEditors.RadioGroup radioGroupStartup1;
        private DevExpress.XtraEditors.CheckEdit checkEditStartup5;
        private DevExpress.XtraEditors.CheckEdit checkEditStartup4;
        private DevExpress.XtraEditors.CheckEdit checkEditStartup3;
        private DevExpress.XtraEditors.CheckEdit checkEditStartup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// The one Fws editor of the main layout. Its counterpart textEditFws1_wizard is hosted in
        /// layoutControl3 with pictureEdit9.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditFws1;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHydr4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        /// <summary>
        /// A group and a CheckEdit whose names share the EcoStartupControl suffix.
        /// layoutControlGroupEcoStartupWizard follows as a separate group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEcoStartupControlReport;
        private DevExpress.XtraEditors.CheckEdit checkEditEcoStartupControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEcoStartupControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEcoStartupWizard;
        /// <summary>
        /// wizardControlEco is a DevExpress WizardControl: its pages are a WelcomeWizardPage,
        /// several WizardPage fields and a CompletionWizardPage, shown one at a time with Back/Next
        /// navigation. A second, independent WizardControl, wizardControl1, has its own welcome and
        /// completion pages.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl wizardControlEco;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage2;
        private DevExpress.XtraWizard.WizardPage wizardPageConceptConfiguration;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage2;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        /// <summary>
        /// The Concept pages (ConfigurationControlDhw, ControlCh, BackupDhw, BackupCh) each pair a
        /// PictureEdit with a LabelControl. Their content is an image plus read-only text rather
        /// than editable values.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPageConceptControlDhw;
        private DevExpress.XtraEditors.PictureEdit pictureEditConceptConfigration;
        /// <summary>
        /// Four LabelControl fields show the concept name, DHW and CH sensor, and DHW and CH backup
        /// as display-only text.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlConceptName;
        private DevExpress.XtraEditors.LabelControl labelControlConceptSensorDhw;
        private DevExpress.XtraEditors.LabelControl labelControlConceptSensorCh;
        private DevExpress.XtraEditors.LabelControl labelControlConceptBackupDhw;
        private DevExpress.XtraEditors.LabelControl labelControlConceptBackupCh;
        private DevExpress.XtraEditors.LabelControl labelControlConceptControlDhwInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEditConceptControlDhw;
        private DevExpress.XtraWizard.WizardPage wizardPageConceptControlCh;
        private DevExpress.XtraEditors.LabelControl labelControlConceptControlChInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEditConceptControlCh;
        private DevExpress.XtraWizard.WizardPage wizardPageConceptBackupDhw;
        private DevExpress.XtraEditors.LabelControl labelControlConceptBackupDhwInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEditConceptBackupDhw;
        private DevExpress.XtraWizard.WizardPage wizardPageConceptBackupCh;
        private DevExpress.XtraEditors.LabelControl labelControlConceptBackupChInfo;
        private DevExpress.XtraEditors.PictureEdit pictureEditConceptBackupCh;
        /// <summary>
        /// The remaining WizardPage fields (pump, fresh water station, hydraulic, ventilation, and
        /// later electric and three-way valve) are plain WizardPage instances. Each is a step
        /// between a welcome page and a completion page.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPageCheckPump;
        private DevExpress.XtraWizard.WizardPage wizardPageCheckFreshWaterStation;
        private DevExpress.XtraWizard.WizardPage wizardPageHydraulic;
        private DevExpress.XtraWizard.WizardPage wizardPageVentilation;
        /// <summary>
        /// Wizard pages have their own LayoutControl fields (layoutControl2 onward), each with its
        /// own root group such as Root or layoutControlGroup2. A LayoutControlItem belongs to
        /// exactly one LayoutControl, so an item cannot be shared between a wizard page and the
        /// main layout.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Fields ending in "_wizard" duplicate the type and base name of a main-layout editor:
        /// textEditPump1_wizard and textEditPump1 are two separate TextEdit instances. Nothing in
        /// these declarations links their values, so each pair holds two independent values.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditPump1_wizard;
        private DevExpress.XtraEditors.TextEdit textEditPump2_wizard;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPump1_wizard;
        /// <summary>
        /// The only layout group named Root. It belongs to layoutControl2 alongside the pump wizard
        /// editors, while other wizard LayoutControls use numbered groups as their roots.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit textEditFws1_wizard;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditHydr2_wizard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraWizard.WizardPage wizardPageElectric;
        /// <summary>
        /// checkEditHydr11 has a wizard twin, checkEditHydr11_wizard. The main-layout
        /// checkEditHydr12 declared later has no _wizard counterpart among these fields.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditHydr11;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr4_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr1_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr11_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr10_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr9_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr8_wizard;
        private DevExpress.XtraEditors.TextEdit textEditHydr3_wizard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        /// <summary>
        /// memoEditElectric1_wizard is declared before its main-layout twin memoEditElectric1.
        /// checkEditElectric10_wizard likewise precedes checkEditElectric10.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEditElectric1_wizard;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditElectric2_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric10_wizard;
        private DevExpress.XtraEditors.TextEdit textEditElectric2_wizard;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem99;
        private DevExpress.XtraEditors.MemoEdit memoEditElectric1;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem100;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        /// <summary>
        /// The Air wizard editors cover comboBoxEditAir1_wizard to comboBoxEditAir5_wizard, two
        /// TextEdits and four CheckEdits, matching the Air editors of the main layout by name and
        /// type.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir4_wizard;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir3_wizard;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir2_wizard;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir1_wizard;
        private DevExpress.XtraEditors.TextEdit textEditAir2_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditAir3_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditAir2_wizard;
        private DevExpress.XtraEditors.TextEdit textEditAir1_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditAir1_wizard;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem102;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem103;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem104;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem105;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem106;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem107;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem108;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem109;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem110;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditElectric1_wizard;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAir5_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditElectric2_wizard;
        private DevExpress.XtraEditors.CheckEdit checkEditAir4_wizard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem111;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem112;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem113;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem114;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        /// <summary>
        /// Two LabelControl fields whose names differ only by Eta1 and Eta2, each with its own
        /// layout item. layoutControlItemEtaSettingsCorrect further down is a separate item.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlEta2AirSettings;
        private DevExpress.XtraEditors.LabelControl labelControlEta1AirSettings;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem115;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEta1AirSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEta2AirSettings;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEtaSettingsCorrect;
        /// <summary>
        /// Another WizardPage with its own LayoutControl (layoutControl7), holding pictureEdit10,
        /// comboBoxEditHydr1_wizard and spacers.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wizardPageCheckThreeWayValve;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem116;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditHydr1_wizard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem118;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        /// <summary>
        /// layoutControl8 to layoutControl11 are each declared with one root group, one or two
        /// items and an EmptySpaceItem. These are small single-purpose layouts.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem117;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem119;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem121;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem122;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem123;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem124;
        private DevExpress.XtraEditors.TextEdit textEditElectric1_wizard;
        /// <summary>
        /// A named item carrying the _wizard suffix itself, unlike most wizard items, which are
        /// numbered. It is declared next to textEditElectric1_wizard and layoutControlItem125.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemThermostatType_wizard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem125;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem32;
        private DevExpress.XtraEditors.CheckEdit checkEditHydr12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem126;
        private DevExpress.XtraEditors.TextEdit textEditHydr2_wizard;
        private DevExpress.XtraEditors.TextEdit textEditHydr1_wizard;
        /// <summary>
        /// Item names embed the editor name after "layoutControlItem"
        /// (layoutControlItemtextEditHydr1), so these two items are found by the full editor name
        /// rather than a short label.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtextEditHydr1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtextEditHydr2;
        /// <summary>
        /// Named groups for the concept info and report sections are declared here, near the end.
        /// The numbered groups 19 to 25 that follow are declared out of numeric order.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConceptControlDhwInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConceptControlChInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConceptControlChReport;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConceptBackupDhwInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConceptBackupChInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConceptBackupChReport;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupVentilationInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        /// <summary>
        /// Postal code and house number are separate TextEdit fields, split from textEditStreet and
        /// textEditCity, with their own layout items.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditPostalCode;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem127;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPostalCode;
        private DevExpress.XtraEditors.TextEdit textEditNornetixSerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem128;
    }
}
