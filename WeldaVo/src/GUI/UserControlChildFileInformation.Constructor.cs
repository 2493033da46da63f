/*
 * Loads the stored project and report data from the shared Network.Instance.FileInformation object
 * into the editors of this report view. It then decides which layout groups, intervention choices
 * and report options appear, based on the first component's type and software version and on the
 * network's load state. For an Eco first component, it also restores the startup checklist from a
 * dictionary keyed by control names and adapts the hydraulic options to a heating-control setting.
 * Finally it derives a system name from the component types, lists the selectable components and
 * returns to the wizard page remembered in the shared view settings. Data only flows from the
 * stored objects into the controls here; nothing is written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using WeldaVo.Components;

namespace WeldaVo.GUI
{
    /// <summary>
    /// VIEW | Lets the user input detailed information about the Project, 
    /// and generate a PDF report
    /// 
    /// 4 different sections of user input
    ///     Project Information
    ///         Project name, address, phone number, email
    ///         Network SN, Report person, Reference ID
    ///         Notes
    ///     Installer Information Assembly
    ///         Signature Drawing, client & installer name
    ///     Photo register
    ///         Pictures to be included in the PDF report
    ///     Error explanation
    ///         Care for user to describe any problems occured
    /// </summary>
    public partial class UserControlChildFileInformation : UserControlBase
    {
        /// <summary>
        /// Load user input and insert it into the user input fields. Not all user input fields are the same for Eco and other products.
        /// </summary>
        public UserControlChildFileInformation(Main main) : base(main)
        {
            // In WinForms the designer-generated controls are created inside InitializeComponent,
            // so every editor and layout item assignment below depends on this call running first.
            InitializeComponent();

            #region Prepare view
            // main_ is a local alias used only for this one call; DateTime.MinValue, the smallest
            // possible DateTime, is what gets passed, and its effect is decided inside
            // LastInfoUpdate.
            Main main_ = main;
            main_.LastInfoUpdate(DateTime.MinValue);

            //Fill all project information.
            fileInformation = WeldaVo.Components.Network.Instance.FileInformation;
            // fileInformation is a class field, so the same object taken from the network
            // singleton stays reachable after construction; each editor simply receives the stored
            // value as it is.
            textEditProjectName.Text = fileInformation.projectName;
            textEditFamilyName.Text = fileInformation.familyName;
            textEditStreet.Text = fileInformation.street;
            textEditNumber.Text = fileInformation.number;
            textEditPostalCode.Text = fileInformation.postalCode;
            textEditCity.Text = fileInformation.city;
            comboBoxEditCountry.Text = fileInformation.country;
            textEditPhone.Text = fileInformation.phone;
            textEditEmail.Text = fileInformation.email;

            // Report metadata fields are filled the same way as the address fields above, straight
            // from the stored strings with no validation.
            textEditNornetixSerialNumber.Text = fileInformation.nornetixSerialNumber;
            textEditReportPerson.Text = fileInformation.reportPerson;
            textEditReferenceId.Text = fileInformation.reportReferenceId;

            // The notes memo receives the stored text unchanged, line breaks included.
            memoEditNotes.Text = fileInformation.notes;

            //Pictures
            imageEdit1.Image = fileInformation.picture1;
            // A null picture leaves the image editor blank; unlike the signature boxes further
            // down, no placeholder image is substituted.
            imageEdit2.Image = fileInformation.picture2;
            imageEdit3.Image = fileInformation.picture3;

            //Problem
            pictureEdit1.Image = fileInformation.problemImage1;
            // The problem images behave like the photo register above, a null simply shows
            // nothing.
            pictureEdit2.Image = fileInformation.problemImage2;
            // Both radio groups are driven by casting the stored enum to int, so the enum's
            // numeric values must line up with the order of the radio items; an enum value of 0
            // selects the first item, 1 the second, and so on.
            radioGroupProblemType.SelectedIndex = (int)fileInformation.problemType;
            radioGroupProblemCause.SelectedIndex = (int)fileInformation.problemCause;

            //Installer
            textEditClientName.Text = fileInformation.clientName;
            // Installer and client names are plain text and are copied without any check.
            textEditInstallerName.Text = fileInformation.installerName;
            textEditInstallerCompany.Text = fileInformation.installerCompany;

            //Sign
            if (fileInformation.clientSignature == null) pictureBoxClientSignature.Image = Properties.Resources.signatureImage;
            else pictureBoxClientSignature.Image = fileInformation.clientSignature;
            // As with the client box just above, a missing installer signature shows the shared
            // signatureImage resource instead of an empty picture box, so the box always displays
            // something.
            if (fileInformation.installerSignature == null) pictureBoxInstallerSignature.Image = Properties.Resources.signatureImage;
            else pictureBoxInstallerSignature.Image = fileInformation.installerSignature;



            #region Visible/enable fields
            // The null check comes first so that reading Type never runs on a missing component 1;
            // only an existing component 1 of the Eco type enters this branch, and everything else
            // falls to the service-only layout in the else branch further down.
            if (Network.Instance.Component(1) != null && Network.Instance.Component(1).Type == Constants.ComponentType.NornetixBoxEco)
            {
                // Defaults to false, so a version that cannot be parsed keeps the full list of
                // intervention types.
                bool collisionPreventionExperimentallySet = false;
                // Only the part before the first dot is used as the major version. For example
                // "13.2.1" gives 13, which is below 14 and sets the flag; "14.0" gives 14 and
                // leaves it false; "abc" fails TryParse and leaves it false.
                string[] versionAsFields = Network.Instance.Component(1).SoftwareVersion.Split('.');
                if (versionAsFields.Length > 0 && int.TryParse(versionAsFields[0], out int majorVersionInt))
                    collisionPreventionExperimentallySet = majorVersionInt < 14;

                // The items are cleared before the range is added, so the combo holds exactly two
                // entries when the flag is set (no EcoStartupWizard) and three otherwise.
                comboBoxEditInterventionType.Properties.Items.Clear();
                if (collisionPreventionExperimentallySet) comboBoxEditInterventionType.Properties.Items.AddRange(new string[] { Constants.InterventionType.EcoStartupReport.ToString(), Constants.InterventionType.Service.ToString() });
                else comboBoxEditInterventionType.Properties.Items.AddRange(new string[] { Constants.InterventionType.EcoStartupReport.ToString(), Constants.InterventionType.EcoStartupWizard.ToString(), Constants.InterventionType.Service.ToString() });

                //First time generating PDF. If intervention type is incorrect, show it and wait for input.
                if (fileInformation.interventionType != null && fileInformation.interventionType != "" && Enum.TryParse(fileInformation.interventionType, out Constants.InterventionType intervention))
                {
                    // Reached only when the stored intervention type parses as an
                    // InterventionType; Enum.TryParse accepts member names and also numeric
                    // strings. The selection-changed handler is then called directly with null
                    // arguments, so the same visibility logic runs as if the user had picked the
                    // value.
                    comboBoxEditInterventionType.Text = fileInformation.interventionType;
                    comboBoxEdit1_SelectedIndexChanged(null, null);
                }
                else
                {
                    // Fallback when the stored type is empty or unparsable: the selector is shown
                    // so the user must choose, and the service layout is shown while all Eco
                    // startup groups stay hidden.
                    layoutControlItemInterventionType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    // Service is preselected here, so the Eco startup sections stay hidden until
                    // the user deliberately picks another type.
                    comboBoxEditInterventionType.Text = Constants.InterventionType.Service.ToString(); //Initial value should be something else than eco startup
                    layoutControlGroupServiceReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlGroupEcoStartupControlReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemEcoStartupControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlGroupEcoStartupWizard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }

                #region Prepare fields
                // Saved checklist values are keyed by each control's Name. A value is applied only
                // if the key exists and the boxed value has the expected type: bool for check
                // boxes, string for combos, text and memo editors, and int for the radio group.
                // Missing or mistyped entries leave the designer default in place, and renaming a
                // control changes its key, so older saved values would no longer match.
                if (fileInformation.startupControlInfo != null)
                {
                    // saveFileContent refers to the same dictionary as
                    // fileInformation.startupControlInfo, so the checks and the reads below look
                    // at one object.
                    Dictionary<string, object> saveFileContent = fileInformation.startupControlInfo;
                    if (saveFileContent.ContainsKey(checkEditHydr1.Name) && saveFileContent[checkEditHydr1.Name] is bool)
                        checkEditHydr1.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr1.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr2.Name) && saveFileContent[checkEditHydr2.Name] is bool)
                        checkEditHydr2.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr2.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr3.Name) && saveFileContent[checkEditHydr3.Name] is bool)
                        checkEditHydr3.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr3.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr4.Name) && saveFileContent[checkEditHydr4.Name] is bool)
                        checkEditHydr4.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr4.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr5.Name) && saveFileContent[checkEditHydr5.Name] is bool)
                        checkEditHydr5.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr5.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr6.Name) && saveFileContent[checkEditHydr6.Name] is bool)
                        checkEditHydr6.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr6.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr7.Name) && saveFileContent[checkEditHydr7.Name] is bool)
                        checkEditHydr7.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr7.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr8.Name) && saveFileContent[checkEditHydr8.Name] is bool)
                        checkEditHydr8.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr8.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr9.Name) && saveFileContent[checkEditHydr9.Name] is bool)
                        checkEditHydr9.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr9.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr10.Name) && saveFileContent[checkEditHydr10.Name] is bool)
                        checkEditHydr10.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr10.Name];
                    if (saveFileContent.ContainsKey(checkEditHydr11.Name) && saveFileContent[checkEditHydr11.Name] is bool)
                        checkEditHydr11.Checked = (bool)fileInformation.startupControlInfo[checkEditHydr11.Name];
                    // The combo boxes take the stored string as their Text rather than as an
                    // index, so the saved value is matched by its text.
                    if (saveFileContent.ContainsKey(comboBoxEditHydr1.Name) && saveFileContent[comboBoxEditHydr1.Name] is string)
                        comboBoxEditHydr1.Text = (string)fileInformation.startupControlInfo[comboBoxEditHydr1.Name];
                    if (saveFileContent.ContainsKey(comboBoxEditHydr2.Name) && saveFileContent[comboBoxEditHydr2.Name] is string)
                        comboBoxEditHydr2.Text = (string)fileInformation.startupControlInfo[comboBoxEditHydr2.Name];
                    if (saveFileContent.ContainsKey(textEditHydr1.Name) && saveFileContent[textEditHydr1.Name] is string)
                        textEditHydr1.Text = (string)fileInformation.startupControlInfo[textEditHydr1.Name];
                    if (saveFileContent.ContainsKey(textEditHydr2.Name) && saveFileContent[textEditHydr2.Name] is string)
                        textEditHydr2.Text = (string)fileInformation.startupControlInfo[textEditHydr2.Name];
                    if (saveFileContent.ContainsKey(textEditHydr3.Name) && saveFileContent[textEditHydr3.Name] is string)
                        textEditHydr3.Text = (string)fileInformation.startupControlInfo[textEditHydr3.Name];

                    // Air section, restored with the same key and type guard as the hydraulic
                    // section above.
                    if (saveFileContent.ContainsKey(checkEditAir1.Name) && saveFileContent[checkEditAir1.Name] is bool)
                        checkEditAir1.Checked = (bool)fileInformation.startupControlInfo[checkEditAir1.Name];
                    if (saveFileContent.ContainsKey(checkEditAir2.Name) && saveFileContent[checkEditAir2.Name] is bool)
                        checkEditAir2.Checked = (bool)fileInformation.startupControlInfo[checkEditAir2.Name];
                    if (saveFileContent.ContainsKey(checkEditAir3.Name) && saveFileContent[checkEditAir3.Name] is bool)
                        checkEditAir3.Checked = (bool)fileInformation.startupControlInfo[checkEditAir3.Name];
                    if (saveFileContent.ContainsKey(checkEditAir4.Name) && saveFileContent[checkEditAir4.Name] is bool)
                        checkEditAir4.Checked = (bool)fileInformation.startupControlInfo[checkEditAir4.Name];
                    if (saveFileContent.ContainsKey(comboBoxEditAir1.Name) && saveFileContent[comboBoxEditAir1.Name] is string)
                        comboBoxEditAir1.Text = (string)fileInformation.startupControlInfo[comboBoxEditAir1.Name];
                    if (saveFileContent.ContainsKey(comboBoxEditAir2.Name) && saveFileContent[comboBoxEditAir2.Name] is string)
                        comboBoxEditAir2.Text = (string)fileInformation.startupControlInfo[comboBoxEditAir2.Name];
                    if (saveFileContent.ContainsKey(comboBoxEditAir3.Name) && saveFileContent[comboBoxEditAir3.Name] is string)
                        comboBoxEditAir3.Text = (string)fileInformation.startupControlInfo[comboBoxEditAir3.Name];
                    if (saveFileContent.ContainsKey(comboBoxEditAir4.Name) && saveFileContent[comboBoxEditAir4.Name] is string)
                        comboBoxEditAir4.Text = (string)fileInformation.startupControlInfo[comboBoxEditAir4.Name];
                    if (saveFileContent.ContainsKey(comboBoxEditAir5.Name) && saveFileContent[comboBoxEditAir5.Name] is string)
                        comboBoxEditAir5.Text = (string)fileInformation.startupControlInfo[comboBoxEditAir5.Name];
                    if (saveFileContent.ContainsKey(textEditAir1.Name) && saveFileContent[textEditAir1.Name] is string)
                        textEditAir1.Text = (string)fileInformation.startupControlInfo[textEditAir1.Name];
                    if (saveFileContent.ContainsKey(textEditAir2.Name) && saveFileContent[textEditAir2.Name] is string)
                        textEditAir2.Text = (string)fileInformation.startupControlInfo[textEditAir2.Name];

                    // Electric section; its ten check boxes use the bool guard.
                    if (saveFileContent.ContainsKey(checkEditElectric1.Name) && saveFileContent[checkEditElectric1.Name] is bool)
                        checkEditElectric1.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric1.Name];
                    if (saveFileContent.ContainsKey(checkEditElectric2.Name) && saveFileContent[checkEditElectric2.Name] is bool)
                        checkEditElectric2.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric2.Name];
                    if (saveFileContent.ContainsKey(checkEditElectric3.Name) && saveFileContent[checkEditElectric3.Name] is bool)
                        checkEditElectric3.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric3.Name];
                    if (saveFileContent.ContainsKey(checkEditElectric4.Name) && saveFileContent[checkEditElectric4.Name] is bool)
                        checkEditElectric4.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric4.Name];
                    if (saveFileContent.ContainsKey(checkEditElectric5.Name) && saveFileContent[checkEditElectric5.Name] is bool)
                        checkEditElectric5.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric5.Name];
                    if (saveFileContent.ContainsKey(checkEditElectric6.Name) && saveFileContent[checkEditElectric6.Name] is bool)
                        checkEditElectric6.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric6.Name];
                    if (saveFileContent.ContainsKey(checkEditElectric7.Name) && saveFileContent[checkEditElectric7.Name] is bool)
                        checkEditElectric7.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric7.Name];
                    if (saveFileContent.ContainsKey(checkEditElectric8.Name) && saveFileContent[checkEditElectric8.Name] is bool)
                        checkEditElectric8.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric8.Name];
                    if (saveFileContent.ContainsKey(checkEditElectric9.Name) && saveFileContent[checkEditElectric9.Name] is bool)
                        checkEditElectric9.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric9.Name];
                    if (saveFileContent.ContainsKey(checkEditElectric10.Name) && saveFileContent[checkEditElectric10.Name] is bool)
                        checkEditElectric10.Checked = (bool)fileInformation.startupControlInfo[checkEditElectric10.Name];
                    // The memo and the text editors in this section take strings, exactly like the
                    // text editors above.
                    if (saveFileContent.ContainsKey(memoEditElectric1.Name) && saveFileContent[memoEditElectric1.Name] is string)
                        memoEditElectric1.Text = (string)fileInformation.startupControlInfo[memoEditElectric1.Name];
                    if (saveFileContent.ContainsKey(comboBoxEditElectric1.Name) && saveFileContent[comboBoxEditElectric1.Name] is string)
                        comboBoxEditElectric1.Text = (string)fileInformation.startupControlInfo[comboBoxEditElectric1.Name];
                    if (saveFileContent.ContainsKey(comboBoxEditElectric2.Name) && saveFileContent[comboBoxEditElectric2.Name] is string)
                        comboBoxEditElectric2.Text = (string)fileInformation.startupControlInfo[comboBoxEditElectric2.Name];
                    if (saveFileContent.ContainsKey(comboBoxEditElectric3.Name) && saveFileContent[comboBoxEditElectric3.Name] is string)
                        comboBoxEditElectric3.Text = (string)fileInformation.startupControlInfo[comboBoxEditElectric3.Name];
                    if (saveFileContent.ContainsKey(textEditElectric1.Name) && saveFileContent[textEditElectric1.Name] is string)
                        textEditElectric1.Text = (string)fileInformation.startupControlInfo[textEditElectric1.Name];
                    if (saveFileContent.ContainsKey(textEditElectric2.Name) && saveFileContent[textEditElectric2.Name] is string)
                        textEditElectric2.Text = (string)fileInformation.startupControlInfo[textEditElectric2.Name];

                    // Pump entries are all strings: one combo and two text editors.
                    if (saveFileContent.ContainsKey(comboBoxEditPump1.Name) && saveFileContent[comboBoxEditPump1.Name] is string)
                        comboBoxEditPump1.Text = (string)fileInformation.startupControlInfo[comboBoxEditPump1.Name];
                    if (saveFileContent.ContainsKey(textEditPump1.Name) && saveFileContent[textEditPump1.Name] is string)
                        textEditPump1.Text = (string)fileInformation.startupControlInfo[textEditPump1.Name];
                    if (saveFileContent.ContainsKey(textEditPump2.Name) && saveFileContent[textEditPump2.Name] is string)
                        textEditPump2.Text = (string)fileInformation.startupControlInfo[textEditPump2.Name];

                    // A single text entry is restored for this section.
                    if (saveFileContent.ContainsKey(textEditFws1.Name) && saveFileContent[textEditFws1.Name] is string)
                        textEditFws1.Text = (string)fileInformation.startupControlInfo[textEditFws1.Name];

                    // Startup section check boxes, again guarded by the bool type test.
                    if (saveFileContent.ContainsKey(checkEditStartup1.Name) && saveFileContent[checkEditStartup1.Name] is bool)
                        checkEditStartup1.Checked = (bool)fileInformation.startupControlInfo[checkEditStartup1.Name];
                    if (saveFileContent.ContainsKey(checkEditStartup2.Name) && saveFileContent[checkEditStartup2.Name] is bool)
                        checkEditStartup2.Checked = (bool)fileInformation.startupControlInfo[checkEditStartup2.Name];
                    if (saveFileContent.ContainsKey(checkEditStartup3.Name) && saveFileContent[checkEditStartup3.Name] is bool)
                        checkEditStartup3.Checked = (bool)fileInformation.startupControlInfo[checkEditStartup3.Name];
                    if (saveFileContent.ContainsKey(checkEditStartup4.Name) && saveFileContent[checkEditStartup4.Name] is bool)
                        checkEditStartup4.Checked = (bool)fileInformation.startupControlInfo[checkEditStartup4.Name];
                    if (saveFileContent.ContainsKey(checkEditStartup5.Name) && saveFileContent[checkEditStartup5.Name] is bool)
                        checkEditStartup5.Checked = (bool)fileInformation.startupControlInfo[checkEditStartup5.Name];
                    // The "is int" test needs a boxed int exactly, so an index stored as any other
                    // numeric type, such as a long, is skipped and the radio group keeps its
                    // default.
                    if (saveFileContent.ContainsKey(radioGroupStartup1.Name) && saveFileContent[radioGroupStartup1.Name] is int)
                        radioGroupStartup1.SelectedIndex = (int)fileInformation.startupControlInfo[radioGroupStartup1.Name];
                    // Memo for the startup section, restored as a string.
                    if (saveFileContent.ContainsKey(memoEditStartup1.Name) && saveFileContent[memoEditStartup1.Name] is string)
                        memoEditStartup1.Text = (string)fileInformation.startupControlInfo[memoEditStartup1.Name];
                }
                #endregion

                // This cast depends on the Eco type check above. A NornetixBoxEco component that
                // is not a ComponentChildBmbEco would throw InvalidCastException here.
                ComponentChildBmbEco componentBmbEco = (ComponentChildBmbEco)main.network.Component(1);
                // ContainsKey is checked before the indexer so a missing setting does not throw
                // KeyNotFoundException. Only a stored value of 0 selects the reduced layout; any
                // other value, or a missing key, selects the full layout.
                if (componentBmbEco.HeatPumpHeatingCtrl.ContainsKey(Constants.Setting.HeatingCtrlInstallationType) && componentBmbEco.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlInstallationType].value == 0)
                {
                    // Reduced layout: two hydraulic rows and one electric row are hidden, and
                    // Hydr2 offers only the first two choices.
                    layoutControlItemHydr3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemHydr4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // Clearing before AddRange replaces whatever items the designer defined, so
                    // the list holds exactly the choices given here.
                    comboBoxEditHydr2.Properties.Items.Clear();
                    comboBoxEditHydr2.Properties.Items.AddRange(new string[] { "LT", "HT" });
                    layoutControlItemElectric4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    // Full layout: the same rows are shown again, and Hydr2 gets a third choice in
                    // addition to the two above.
                    layoutControlItemHydr3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlItemHydr4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    comboBoxEditHydr2.Properties.Items.Clear();
                    comboBoxEditHydr2.Properties.Items.AddRange(new string[] { "LT", "HT", "Met aansluitbak" });
                    layoutControlItemElectric4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            else
            {
                // Any first component that is not Eco, or no component at all, gets only the
                // service report; the intervention selector and every Eco startup section are
                // hidden.
                layoutControlGroupServiceReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroupEcoStartupControlReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroupEcoStartupWizard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemInterventionType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemEcoStartupControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            //Fill the file information.
            if (main.networkFilePath != null && main.networkFilePath != "")
            {
                // File details are shown only when a network file path is set. The name and folder
                // are split from that one path, and both timestamps are read from the file system
                // and formatted with the default DateTime ToString.
                labelControlFileName.Text = Path.GetFileName(main.networkFilePath);
                labelControlFilePath.Text = Path.GetDirectoryName(main.networkFilePath);
                labelControlFileCreated.Text = File.GetCreationTime(main.networkFilePath).ToString();
                labelControlFileModified.Text = File.GetLastWriteTime(main.networkFilePath).ToString();
                // The file version comes from the main form, not from fileInformation.
                labelControlFileVersion.Text = main.FileVersion.ToString();
                // An empty or null dnt version hides its row entirely rather than showing an empty
                // label.
                if (fileInformation.dntVersion != null && fileInformation.dntVersion != "") labelControlDntVersion.Text = fileInformation.dntVersion.ToString();
                else layoutControlItemDntVersion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // The group is made visible only on this path; without a file path it stays
                // hidden.
                layoutControlGroupFileInformation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else layoutControlGroupFileInformation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            //Network name.
            string tmpTextEditSystem = "";

            //New networks - prevent crash while constructor function
            if (WeldaVo.Components.Network.Instance.Components != null)
            {
                // The checks run in order and the first match wins. Energy and Eco units are named
                // by component 1 alone, before any component scan. The other checks compare
                // lowercased type names by substring. A network with rh types, with or without co2
                // types, but no valve skips the first two branches and lands on the CO2OrRH name.
                if (WeldaVo.Components.Network.Instance.Component(1)?.Type == Constants.ComponentType.NornetixBoxEnergy) tmpTextEditSystem = Strings.CommercialName_Box_Energy;
                else if (WeldaVo.Components.Network.Instance.Component(1)?.Type == Constants.ComponentType.NornetixBoxEco) tmpTextEditSystem = Strings.CommercialName_Box_Eco;
                else if (!WeldaVo.Components.Network.Instance.Components.Any(x => x.Value.Type.ToString().ToLower().Contains("valve") || x.Value.Type.ToString().ToLower().Contains("co2") || x.Value.Type.ToString().ToLower().Contains("rh"))) tmpTextEditSystem = Strings.CommercialName_Box_NoValves_NoSensors;
                else if (!WeldaVo.Components.Network.Instance.Components.Any(x => x.Value.Type.ToString().ToLower().Contains("valve") || x.Value.Type.ToString().ToLower().Contains("rh")) && WeldaVo.Components.Network.Instance.Components.Any(x => x.Value.Type.ToString().ToLower().Contains("co2"))) tmpTextEditSystem = Strings.CommercialName_Box_NoValves_OnlyCO2Sensors;
                else if (!WeldaVo.Components.Network.Instance.Components.Any(x => x.Value.Type.ToString().ToLower().Contains("valve")) && WeldaVo.Components.Network.Instance.Components.Any(x => x.Value.Type.ToString().ToLower().Contains("co2") || x.Value.Type.ToString().ToLower().Contains("rh"))) tmpTextEditSystem = Strings.CommercialName_Box_NoValves_CO2OrRHSensors;
                else if (WeldaVo.Components.Network.Instance.Components.Any(x => x.Value.Type.ToString().ToLower().Contains("valve")) && !WeldaVo.Components.Network.Instance.Components.Any(x => x.Value.Type.ToString().ToLower().Contains("controlunit"))) tmpTextEditSystem = Strings.CommercialName_Box_Valves_NoControlUnit;
                else if (WeldaVo.Components.Network.Instance.Components.Any(x => x.Value.Type.ToString().ToLower().Contains("valve")) && WeldaVo.Components.Network.Instance.Components.Any(x => x.Value.Type.ToString().ToLower().Contains("controlunit"))) tmpTextEditSystem = Strings.CommercialName_Box_Valves_ControlUnit;
            }
            // The field stays empty when the component map is null or when none of the checks
            // above matched.
            textEditSystem.Text = tmpTextEditSystem;

            //Radar and Seeching progress was not finished. Enable only when everything is loaded/overview file opened, preventing incomplete report generation
            if (WeldaVo.Components.Network.Instance.Components != null)
            {
                // PDF options are enabled in offline mode or once every component has finished
                // loading. The Next button on the current wizard page is allowed only when online
                // and when component 1 has finished its initial update; the "== true" comparison
                // turns a missing component 1 into false.
                layoutControlGroupPdfReport.Enabled = WeldaVo.Components.Network.Instance.OfflineMode || WeldaVo.Components.Network.Instance.AllComponentsInitiallyLoaded;

                //Disable wizard navigation until box overview page has completed
                wizardControlEco.SelectedPage.AllowNext = !WeldaVo.Components.Network.Instance.OfflineMode && WeldaVo.Components.Network.Instance.Component(1)?.IsInitialUpdated == true;
            }
            else
            {
                // With no component map, the report group is enabled unconditionally but locked to
                // project information only: that box is checked, every other report section is
                // unchecked, and of the numbered layout items only layoutControlItem18 stays
                // enabled.
                layoutControlGroupPdfReport.Enabled = true;
                layoutControlItem19.Enabled = false;
                checkEditProjectInformation.Checked = true;
                layoutControlItem18.Enabled = true;
                checkEditNetworkOverview.Checked = false;
                layoutControlItem3.Enabled = false;
                checkEditComponentInformation.Checked = false;
                layoutControlItem20.Enabled = false;
                checkEditErrors.Checked = false;
                layoutControlItem14.Enabled = false;
                checkEditCommunicationInfo.Checked = false;
                layoutControlItem16.Enabled = false;
                checkEditFanPerformance.Checked = false;
                layoutControlItem15.Enabled = false;
                checkEditUserSettings.Checked = false;
                layoutControlItem17.Enabled = false;
                checkEditModBus.Checked = false;
                layoutControlItem13.Enabled = false;
            }

            //Components an user can select to include in the PDF report.
            checkedComboBoxEditComponents.Properties.Items.Clear();
            // The edit value is reset to an empty string after clearing the items, so no stale
            // selection survives the refill.
            checkedComboBoxEditComponents.SetEditValue("");
            // Each entry reads as the component key, a dash and its type text, for example key 3
            // gives "3 - " followed by the type text. Unknown types are skipped, and every listed
            // component starts checked, so all known components are included in the report by
            // default.
            if (WeldaVo.Components.Network.Instance.Components != null)
                foreach (KeyValuePair<int, InterfaceComponentsV2> component in WeldaVo.Components.Network.Instance.Components)
                    if (component.Value.Type != Constants.ComponentType.Unknown)
                        checkedComboBoxEditComponents.Properties.Items.Add(component.Key + " - " + Constants_DNT.ToText(component.Value.Type), CheckState.Checked, true);
            #endregion
            #endregion

            // viewSettings is a static member of UserControlBase, so the remembered wizard step is
            // shared across view instances; without that key the wizard keeps its designer start
            // page.
            if (UserControlBase.viewSettings.ContainsKey(UserControlBase.ViewSetting.LastWizardStep))
            {
                // The stored object is unboxed to WizardSteps; the lookup below then depends on
                // it.
                UserControlChildFileInformation.WizardSteps lastWizardStep = (UserControlChildFileInformation.WizardSteps)UserControlBase.viewSettings[UserControlBase.ViewSetting.LastWizardStep];
                if (lastWizardStep == UserControlChildFileInformation.WizardSteps.Welcome)
                {
                    // Pages are matched by comparing their Tag string to the enum name, so for
                    // example WizardSteps.Finish needs a page whose Tag is "Finish". The Welcome
                    // and Finish steps are looked up among their own page classes, and every other
                    // step among WizardPage.
                    this.wizardControlEco.SelectedPage = this.wizardControlEco.Pages.OfType<DevExpress.XtraWizard.WelcomeWizardPage>().FirstOrDefault(x => (string)x.Tag == lastWizardStep.ToString());
                }
                else if (lastWizardStep == UserControlChildFileInformation.WizardSteps.Finish)
                    this.wizardControlEco.SelectedPage = this.wizardControlEco.Pages.OfType<DevExpress.XtraWizard.CompletionWizardPage>().FirstOrDefault(x => (string)x.Tag == lastWizardStep.ToString());
                else
                    this.wizardControlEco.SelectedPage = this.wizardControlEco.Pages.OfType<DevExpress.XtraWizard.WizardPage>().FirstOrDefault(x => (string)x.Tag == lastWizardStep.ToString());
            }
        }
    }
}
