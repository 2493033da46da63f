/*
 * Runs a yes/no commissioning wizard for a heat pump and stores each answer as a checklist entry
 * in fileInformation.startupControlInfo. The four wizard button handlers turn Next, Previous,
 * Cancel and Finish into a WizardChoice (Yes, No, NotAvailable, CreateReport). Each handler reads
 * the current page's Tag as a WizardSteps value and passes both to wizardTasks. wizardTasks
 * records the answer under a checkbox key, often chosen from the heat pump's HeatingCtrl settings,
 * then selects the next page and sets its captions and Allow flags, so page order is decided here
 * and not by the wizard control. startupControlInfoChanged fills the same dictionary from edits to
 * individual controls and publishes fileInformation to Components.Network.Instance after every
 * edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;

namespace WeldaVo.GUI
{
    public partial class UserControlChildFileInformation : UserControlBase
    {
        //Event handles that can handles changes for a number of controls
        void startupControlInfoChanged(object sender, EventArgs e)
        {
            // Shared change handler for the checklist controls: it upserts the sender's current
            // value into startupControlInfo, then republishes fileInformation. The dictionary is
            // created on first use, so an edit can arrive before any wizard step has run.
            if (fileInformation.startupControlInfo == null)
            {
                fileInformation.startupControlInfo = new Dictionary<string, object>();
            }

            // Dispatches on the exact runtime class name, so a control of a derived class with
            // another name matches no case; such senders store nothing but still reach the publish
            // step at the end. Each case keys the value by the control name with every "_wizard"
            // removed, so a wizard copy named checkEditHydr2_wizard and a control named
            // checkEditHydr2 write the same entry.
            switch (sender.GetType().Name.ToString())
            {
                case "CheckEdit":
                    CheckEdit chk = (CheckEdit)sender;
                    if (fileInformation.startupControlInfo.ContainsKey(chk.Name.Replace("_wizard", "")))
                    {
                        // Check boxes store a bool; the ContainsKey branch updates an existing key
                        // and the else branch adds a new one, which together act like a plain
                        // indexer assignment.
                        fileInformation.startupControlInfo[chk.Name.Replace("_wizard", "")] = chk.Checked;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(chk.Name.Replace("_wizard", ""), chk.Checked);
                    }

                    break;

                case "TextEdit":
                    TextEdit textEdit = (TextEdit)sender;

                    if (fileInformation.startupControlInfo.ContainsKey(textEdit.Name.Replace("_wizard", "")))
                    {
                        // Text boxes store their Text as a string under the same stripped-name
                        // key.
                        fileInformation.startupControlInfo[textEdit.Name.Replace("_wizard", "")] = textEdit.Text;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(textEdit.Name.Replace("_wizard", ""), textEdit.Text);
                    }
                    break;

                case "ComboBoxEdit":
                    ComboBoxEdit comboBoxEdit = (ComboBoxEdit)sender;

                    if (fileInformation.startupControlInfo.ContainsKey(comboBoxEdit.Name.Replace("_wizard", "")))
                    {
                        // Combo boxes store the displayed Text as a string, not a selected index.
                        fileInformation.startupControlInfo[comboBoxEdit.Name.Replace("_wizard", "")] = comboBoxEdit.Text;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(comboBoxEdit.Name.Replace("_wizard", ""), comboBoxEdit.Text);
                    }

                    break;

                case "RadioGroup":
                    RadioGroup radioGroup = (RadioGroup)sender;

                    if (fileInformation.startupControlInfo.ContainsKey(radioGroup.Name.Replace("_wizard", "")))
                    {
                        // Radio groups store SelectedIndex as an int, unlike the other cases.
                        fileInformation.startupControlInfo[radioGroup.Name.Replace("_wizard", "")] = radioGroup.SelectedIndex;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(radioGroup.Name.Replace("_wizard", ""), radioGroup.SelectedIndex);
                    }

                    break;

                case "MemoEdit":
                    MemoEdit memoEdit = (MemoEdit)sender;

                    if (fileInformation.startupControlInfo.ContainsKey(memoEdit.Name.Replace("_wizard", "")))
                    {
                        // Memo fields store their Text as a string.
                        fileInformation.startupControlInfo[memoEdit.Name.Replace("_wizard", "")] = memoEdit.Text;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(memoEdit.Name.Replace("_wizard", ""), memoEdit.Text);
                    }

                    break;
            }

            // Reached for every sender, including unmatched types, so the network singleton is
            // assigned fileInformation after any change.
            Components.Network.Instance.FileInformation = fileInformation;
        }

        string setButtonText(WizardChoice buttonchoice)
        {
            // Maps a choice to a button caption; the wizard reuses the answer choices as captions,
            // so on question pages Next reads as Yes and Previous as No. Choices without a case,
            // such as Nothing, fall to the default branch.
            switch (buttonchoice)
            {
                case WizardChoice.Yes:
                    return "Ja";
                case WizardChoice.No:
                    return "Nee";
                case WizardChoice.NotAvailable:
                    return " Niet van toepassing ";
                case WizardChoice.CreateReport:
                    return "Create report";
                case WizardChoice.Restart:
                    return "Restart wizard";
                case WizardChoice.Start:
                    return "Start";
                case WizardChoice.Next:
                    return "Volgende";
                default:
                    return "";
            }
        }
        private void wizardControlEco_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            WizardControl wc = sender as WizardControl;
            // Next always means Yes. The page Tag must be a string equal to a WizardSteps member
            // name, or Enum.Parse throws.
            WizardSteps step = (WizardSteps)Enum.Parse(typeof(WizardSteps), (string)e.Page.Tag);
            WizardChoice choice = WizardChoice.Yes;
            wizardTasks(wc, step, choice);
            // Marking the event handled stops the control's own page change, so wizardTasks alone
            // picks the next page.
            e.Handled = true;
        }

        private void wizardControlEco_PrevClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            WizardControl wc = sender as WizardControl;
            // Previous is not a back step here: it answers No for the current page, and
            // wizardTasks still moves forward, or restarts when the page has no case of its own,
            // such as Finish.
            WizardSteps step = (WizardSteps)Enum.Parse(typeof(WizardSteps), (string)e.Page.Tag);
            WizardChoice choice = WizardChoice.No;
            wizardTasks(wc, step, choice);
            e.Handled = true;
        }

        private void wizardControlEco_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            WizardControl wc = sender as WizardControl;
            // Cancel answers NotAvailable; CancelEventArgs carries no page, so the step comes from
            // the selected page's Tag.
            WizardSteps step = (WizardSteps)Enum.Parse(typeof(WizardSteps), (string)wc.SelectedPage.Tag);
            WizardChoice choice = WizardChoice.NotAvailable;
            wizardTasks(wc, step, choice);
        }

        private void wizardControl2_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            WizardControl wc = sender as WizardControl;
            // Pressed on the Finish page, the Tag parses to a step without its own case, so
            // wizardTasks handles CreateReport in its default branch.
            WizardSteps step = (WizardSteps)Enum.Parse(typeof(WizardSteps), (string)wc.SelectedPage.Tag);
            WizardChoice choice = WizardChoice.CreateReport;
            wizardTasks(wc, step, choice);
        }

        void wizardTasks(WizardControl wc, WizardSteps currentStep, WizardChoice choice)
        {
            // Advances the wizard one step: records choice for currentStep, then selects the
            // following page and sets its captions and Allow flags. Answers are stored as choice
            // == Yes, so No and NotAvailable both record false.
            if (fileInformation.startupControlInfo == null)
            {
                fileInformation.startupControlInfo = new Dictionary<string, object>();
                // The new dictionary is published at once; later writes in this method do not
                // assign the network property again.
                Components.Network.Instance.FileInformation = fileInformation;
            }
            WizardPage page = wc.Pages.OfType<WizardPage>().FirstOrDefault(x => (string)x.Tag == currentStep.ToString());
            // The HeatingCtrl settings of this component decide which checkbox keys the concept
            // steps fill and which concept labels are shown.
            Components.ComponentChildBmbEco heatPump = (Components.ComponentChildBmbEco)main.network.Component(1);

            // Runs on every button press, before the step logic.
            UpdateWizardPagesInfo();
            // Each case handles the page that was just answered. Allow flags belong to
            // wc.SelectedPage, so every case switches the page first; setting them before the
            // switch would change the page being left. NextText, PreviousText, CancelText and
            // FinishText are set on wc itself, not on the page.
            switch (currentStep)
            {
                case WizardSteps.Welcome:
                    // Leaving Welcome always opens ConceptConfiguration, where the concept read
                    // from the heat pump is shown.
                    wc.SelectedPage = wc.Pages.OfType<WizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.ConceptConfiguration.ToString());

                    wc.NextText = setButtonText(WizardChoice.Yes);
                    // Yes is only enabled when the installation type is not 0; with 0 the user can
                    // only answer No, which ends the wizard in the ConceptConfiguration case.
                    wc.SelectedPage.AllowNext = heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlInstallationType].value != 0;
                    wc.PreviousText = setButtonText(WizardChoice.No);
                    wc.SelectedPage.AllowBack = true;
                    wc.CancelText = setButtonText(WizardChoice.Nothing);
                    wc.SelectedPage.AllowCancel = false;

                    //Set concept overview
                    labelControlConceptName.Text = "Concept: " + GetEcoConceptName(heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlInstallationType].value);
                    // For a configured type the picture is shown, and each of the four labels is
                    // shown only when its setting key exists and its name lookup returns non-null.
                    // The ContainsKey check comes first, so a missing key is never indexed.
                    if (heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlInstallationType].value != 0)
                    {
                        pictureEditConceptConfigration.Visible = true;

                        //Set heater for dhw
                        if (heatPump.HeatPumpHeatingCtrl.ContainsKey(Constants.Setting.HeatingCtrlControlDhw) && GetEcoSensorDhwName(heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlDhw].value) != null)
                        {
                            labelControlConceptSensorDhw.Visible = true;
                            labelControlConceptSensorDhw.Text = GetEcoSensorDhwName(heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlDhw].value);
                        }
                        else
                        {
                            labelControlConceptSensorDhw.Visible = false;
                        }

                        //Set heater for ch
                        if (heatPump.HeatPumpHeatingCtrl.ContainsKey(Constants.Setting.HeatingCtrlControlCh) && GetEcoSensorChName(heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlCh].value) != null)
                        {
                            labelControlConceptSensorCh.Visible = true;
                            labelControlConceptSensorCh.Text = GetEcoSensorChName(heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlCh].value);
                        }
                        else
                        {
                            labelControlConceptSensorCh.Visible = false;
                        }

                        //Set backup for dhw
                        if (heatPump.HeatPumpHeatingCtrl.ContainsKey(Constants.Setting.HeatingCtrlBackupDhw) && GetEcoBackupDhwName(heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupDhw].value) != null)
                        {
                            labelControlConceptBackupDhw.Visible = true;
                            labelControlConceptBackupDhw.Text = GetEcoBackupDhwName(heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupDhw].value);
                        }
                        else
                        {
                            labelControlConceptBackupDhw.Visible = false;
                        }

                        //Set backup for ch
                        if (heatPump.HeatPumpHeatingCtrl.ContainsKey(Constants.Setting.HeatingCtrlBackupCh) && GetEcoBackupChName(heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupCh].value) != null)
                        {
                            labelControlConceptBackupCh.Visible = true;
                            labelControlConceptBackupCh.Text = GetEcoBackupChName(heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupCh].value);
                        }
                        else
                        {
                            labelControlConceptBackupCh.Visible = false;
                        }
                    }
                    else
                    {
                        //NOK
                        pictureEditConceptConfigration.Visible = false;
                        // With type 0 every concept detail label is hidden along with the picture,
                        // leaving only the concept name.
                        labelControlConceptSensorDhw.Visible = false;
                        labelControlConceptSensorCh.Visible = false;
                        labelControlConceptBackupDhw.Visible = false;
                        labelControlConceptBackupCh.Visible = false;
                    }
                    break;
                case WizardSteps.ConceptConfiguration:
                    // Yes starts the concept checks at ConceptControlDhw through
                    // SetCorrectConceptPage; each of the following concept cases passes the next
                    // concept step to it in turn.
                    if (choice == WizardChoice.Yes)
                    {
                        //OK
                        SetCorrectConceptPage(WizardSteps.ConceptControlDhw);
                    }
                    else
                    {
                        //NOK, at this point, do not continue
                        DevExpress.XtraEditors.XtraMessageBox.Show("De wizard kan niet meer doorlopen worden.  \nGelieve eerst het systeem correct te configureren", "Niet geconfigureerd", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // No skips all checks and goes straight to the Finish page, searched among
                        // CompletionWizardPage items only; from there a report can still be made.
                        wc.SelectedPage = wc.Pages.OfType<CompletionWizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.Finish.ToString());

                        wc.NextText = setButtonText(WizardChoice.Yes);
                        wc.SelectedPage.AllowNext = false;
                        // Previous on Finish answers No, which the default branch turns into a
                        // restart from Welcome.
                        wc.PreviousText = setButtonText(WizardChoice.Restart);    //Restart button        
                        wc.SelectedPage.AllowBack = true;
                        wc.CancelText = setButtonText(WizardChoice.Nothing);
                        wc.SelectedPage.AllowCancel = false;
                        wc.FinishText = setButtonText(WizardChoice.CreateReport);
                        wc.SelectedPage.AllowFinish = true;

                    }
                    break;
                case WizardSteps.ConceptControlDhw:
                    // chkName is declared in this switch section but is in scope for the whole
                    // switch block, so later sections reuse it and first reset it to null.
                    string chkName = null;

                    // Maps the DHW control setting to the checklist key this answer confirms; any
                    // other value leaves chkName null, so nothing is recorded but the wizard still
                    // moves on.
                    switch (heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlDhw].value)
                    {
                        case (int)HeatingCtrlControlDhw.Hp:
                            chkName = "checkEditHydr12";
                            break;

                        case (int)HeatingCtrlControlDhw.HeaterDhw:
                            chkName = "checkEditElectric5";
                            break;

                        case (int)HeatingCtrlControlDhw.HeaterBuffer:
                            chkName = "checkEditElectric4";
                            break;
                    }

                    if (chkName != null)
                    {
                        if (fileInformation.startupControlInfo.ContainsKey(chkName))
                        {
                            // Several concept steps share keys, and a later step overwrites an
                            // earlier one: with DHW control Hp answered Yes and CH control Hp
                            // answered No, checkEditHydr12 ends up false.
                            fileInformation.startupControlInfo[chkName] = choice == WizardChoice.Yes;
                        }
                        else
                        {
                            fileInformation.startupControlInfo.Add(chkName, choice == WizardChoice.Yes);
                        }
                    }

                    SetCorrectConceptPage(WizardSteps.ConceptControlCh);
                    break;
                case WizardSteps.ConceptControlCh:
                    // Same pattern for the CH control setting; its Hp, Heater and
                    // HeaterBufferLayer3 values reuse keys written by the DHW step.
                    chkName = null;

                    switch (heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlCh].value)
                    {
                        case (int)HeatingCtrlControlCh.None:
                            chkName = "checkEditElectric1";
                            break;

                        case (int)HeatingCtrlControlCh.Hp:
                            chkName = "checkEditHydr12";
                            break;

                        case (int)HeatingCtrlControlCh.Heater:
                            chkName = "checkEditElectric5";
                            break;
                        case (int)HeatingCtrlControlCh.HeaterBufferLayer3:
                            chkName = "checkEditElectric4";
                            break;
                    }

                    if (chkName != null)
                    {
                        if (fileInformation.startupControlInfo.ContainsKey(chkName))
                        {
                            fileInformation.startupControlInfo[chkName] = choice == WizardChoice.Yes;
                        }
                        else
                        {
                            fileInformation.startupControlInfo.Add(chkName, choice == WizardChoice.Yes);
                        }
                    }

                    SetCorrectConceptPage(WizardSteps.ConceptBackupDhw);
                    break;
                case WizardSteps.ConceptBackupDhw:
                    chkName = null;
                    string chkName2 = null;

                    // One backup DHW answer can confirm two checklist items: HeaterDhw sets
                    // checkEditElectric4 and checkEditElectric7 to the same value, while
                    // HeaterDhwAndBuffer sets only checkEditElectric9.
                    switch (heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupDhw].value)
                    {
                        case (int)HeatingCtrlBackupDhw.HeaterDhw:
                            chkName = "checkEditElectric4";
                            chkName2 = "checkEditElectric7";
                            break;

                        case (int)HeatingCtrlBackupDhw.HeaterDhwAndBuffer:
                            chkName = "checkEditElectric9";
                            break;
                    }

                    if (chkName != null)
                    {
                        if (fileInformation.startupControlInfo.ContainsKey(chkName))
                        {
                            fileInformation.startupControlInfo[chkName] = choice == WizardChoice.Yes;
                        }
                        else
                        {
                            fileInformation.startupControlInfo.Add(chkName, choice == WizardChoice.Yes);
                        }
                    }

                    // chkName2 stays null for single-key settings, so this block is skipped.
                    if (chkName2 != null)
                    {
                        if (fileInformation.startupControlInfo.ContainsKey(chkName2))
                        {
                            fileInformation.startupControlInfo[chkName2] = choice == WizardChoice.Yes;
                        }
                        else
                        {
                            fileInformation.startupControlInfo.Add(chkName2, choice == WizardChoice.Yes);
                        }
                    }

                    SetCorrectConceptPage(WizardSteps.ConceptBackupCh);
                    break;
                case WizardSteps.ConceptBackupCh:
                    chkName = null;
                    chkName2 = null;

                    // For backup CH, the None value still records two keys, checkEditElectric4 and
                    // checkEditElectric7.
                    switch (heatPump.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupCh].value)
                    {
                        case (int)HeatingCtrlBackupCh.None:
                            chkName = "checkEditElectric4";
                            chkName2 = "checkEditElectric7";
                            break;

                        case (int)HeatingCtrlBackupCh.HeaterCh:
                            chkName = "checkEditHydr6";
                            break;

                        case (int)HeatingCtrlBackupCh.HeaterChAndBuffer:
                            chkName = "checkEditElectric9";
                            break;
                    }

                    if (chkName != null)
                    {
                        if (fileInformation.startupControlInfo.ContainsKey(chkName))
                        {
                            fileInformation.startupControlInfo[chkName] = choice == WizardChoice.Yes;
                        }
                        else
                        {
                            fileInformation.startupControlInfo.Add(chkName, choice == WizardChoice.Yes);
                        }
                    }

                    if (chkName2 != null)
                    {
                        if (fileInformation.startupControlInfo.ContainsKey(chkName2))
                        {
                            fileInformation.startupControlInfo[chkName2] = choice == WizardChoice.Yes;
                        }
                        else
                        {
                            fileInformation.startupControlInfo.Add(chkName2, choice == WizardChoice.Yes);
                        }
                    }

                    // The last concept step leads directly to the fixed hardware checks, where
                    // Cancel (NotAvailable) is enabled and records false like No.
                    wc.SelectedPage = wc.Pages.OfType<WizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.CheckThreeWayValve.ToString());
                    wc.NextText = setButtonText(WizardChoice.Yes);
                    wc.SelectedPage.AllowNext = true;
                    wc.PreviousText = setButtonText(WizardChoice.No);
                    wc.SelectedPage.AllowBack = true;
                    wc.CancelText = setButtonText(WizardChoice.NotAvailable);
                    wc.SelectedPage.AllowCancel = true;
                    break;
                case WizardSteps.CheckThreeWayValve:
                    // The fixed checks write constant keys that do not depend on the heat pump
                    // settings.
                    chkName = "checkEditHydr2";
                    if (fileInformation.startupControlInfo.ContainsKey(chkName))
                    {
                        fileInformation.startupControlInfo[chkName] = choice == WizardChoice.Yes;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(chkName, choice == WizardChoice.Yes);
                    }

                    wc.SelectedPage = wc.Pages.OfType<WizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.CheckPump.ToString());
                    wc.NextText = setButtonText(WizardChoice.Yes);
                    wc.SelectedPage.AllowNext = true;
                    wc.PreviousText = setButtonText(WizardChoice.No);
                    wc.SelectedPage.AllowBack = true;
                    wc.CancelText = setButtonText(WizardChoice.NotAvailable);
                    wc.SelectedPage.AllowCancel = true;
                    break;
                case WizardSteps.CheckPump:
                    chkName = "checkEditHydr5";
                    if (fileInformation.startupControlInfo.ContainsKey(chkName))
                    {
                        fileInformation.startupControlInfo[chkName] = choice == WizardChoice.Yes;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(chkName, choice == WizardChoice.Yes);
                    }

                    wc.SelectedPage = wc.Pages.OfType<WizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.CheckFreshWaterStation.ToString());
                    wc.NextText = setButtonText(WizardChoice.Yes);
                    wc.SelectedPage.AllowNext = true;
                    wc.PreviousText = setButtonText(WizardChoice.No);
                    wc.SelectedPage.AllowBack = true;
                    wc.CancelText = setButtonText(WizardChoice.NotAvailable);
                    wc.SelectedPage.AllowCancel = true;
                    break;
                case WizardSteps.CheckFreshWaterStation:
                    chkName = "checkEditHydr3";
                    if (fileInformation.startupControlInfo.ContainsKey(chkName))
                    {
                        fileInformation.startupControlInfo[chkName] = choice == WizardChoice.Yes;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(chkName, choice == WizardChoice.Yes);
                    }

                    // One fresh water station answer sets both checkEditHydr3 and
                    // checkEditElectric3.
                    chkName2 = "checkEditElectric3";
                    if (fileInformation.startupControlInfo.ContainsKey(chkName2))
                    {
                        fileInformation.startupControlInfo[chkName2] = choice == WizardChoice.Yes;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(chkName2, choice == WizardChoice.Yes);
                    }

                    wc.SelectedPage = wc.Pages.OfType<WizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.Electric.ToString());
                    wc.NextText = setButtonText(WizardChoice.Yes);
                    wc.SelectedPage.AllowNext = true;
                    wc.PreviousText = setButtonText(WizardChoice.No);
                    wc.SelectedPage.AllowBack = true;
                    // From Electric on, Cancel is disabled, so these pages accept only Yes or No.
                    wc.CancelText = setButtonText(WizardChoice.Nothing);
                    wc.SelectedPage.AllowCancel = false;
                    break;
                case WizardSteps.Electric:
                    chkName = "checkEditElectric8";
                    if (fileInformation.startupControlInfo.ContainsKey(chkName))
                    {
                        fileInformation.startupControlInfo[chkName] = choice == WizardChoice.Yes;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(chkName, choice == WizardChoice.Yes);
                    }

                    // The Electric answer is written to both checkEditElectric8 and
                    // checkEditElectric6.
                    chkName2 = "checkEditElectric6";
                    if (fileInformation.startupControlInfo.ContainsKey(chkName2))
                    {
                        fileInformation.startupControlInfo[chkName2] = choice == WizardChoice.Yes;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(chkName2, choice == WizardChoice.Yes);
                    }

                    wc.SelectedPage = wc.Pages.OfType<WizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.Hydraulic.ToString());
                    wc.NextText = setButtonText(WizardChoice.Yes);
                    wc.SelectedPage.AllowNext = true;
                    wc.PreviousText = setButtonText(WizardChoice.No);
                    wc.SelectedPage.AllowBack = true;
                    wc.CancelText = setButtonText(WizardChoice.Nothing);
                    wc.SelectedPage.AllowCancel = false;
                    break;
                case WizardSteps.Hydraulic:
                    chkName = "checkEditHydr7";
                    if (fileInformation.startupControlInfo.ContainsKey(chkName))
                    {
                        fileInformation.startupControlInfo[chkName] = choice == WizardChoice.Yes;
                    }
                    else
                    {
                        fileInformation.startupControlInfo.Add(chkName, choice == WizardChoice.Yes);
                    }
                    // Ventilation records nothing and can only move forward: Back and Cancel are
                    // disabled, and Next uses the Next caption instead of Yes.
                    wc.SelectedPage = wc.Pages.OfType<WizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.Ventilation.ToString());
                    wc.NextText = setButtonText(WizardChoice.Next);
                    wc.SelectedPage.AllowNext = true;
                    wc.PreviousText = setButtonText(WizardChoice.Nothing);
                    wc.SelectedPage.AllowBack = false;
                    wc.CancelText = setButtonText(WizardChoice.Nothing);
                    wc.SelectedPage.AllowCancel = false;
                    break;
                case WizardSteps.Ventilation:
                    // Leaving Ventilation shows the Finish page with Finish enabled and Previous
                    // captioned as a restart.
                    wc.SelectedPage = wc.Pages.OfType<CompletionWizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.Finish.ToString());

                    wc.NextText = setButtonText(WizardChoice.Yes);
                    wc.SelectedPage.AllowNext = false;
                    wc.PreviousText = setButtonText(WizardChoice.Restart); //Restart button        
                    wc.SelectedPage.AllowBack = true;
                    wc.CancelText = setButtonText(WizardChoice.Nothing);
                    wc.SelectedPage.AllowCancel = false;
                    wc.FinishText = setButtonText(WizardChoice.CreateReport);
                    wc.SelectedPage.AllowFinish = true;
                    break;
                default:
                    // Steps without their own case, such as Finish, reach here, and the button
                    // choice decides the outcome.
                    switch (choice)
                    {
                        // Restart returns to Welcome with only Start enabled; recorded answers
                        // stay in startupControlInfo, so a second pass overwrites them key by key,
                        // and keys it does not reach keep their old values.
                        case WizardChoice.No:
                            //Restart the Wizard
                            wc.SelectedPage = wc.Pages.OfType<WelcomeWizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.Welcome.ToString());

                            wc.NextText = setButtonText(WizardChoice.Start);
                            wc.SelectedPage.AllowNext = true;
                            wc.PreviousText = "";    //No previous button             
                            wc.SelectedPage.AllowBack = false;
                            wc.CancelText = "";  //No cancel button     
                            wc.SelectedPage.AllowCancel = false;
                            break;
                        case WizardChoice.CreateReport:
                            // The startup control check box is ticked first, then the report
                            // button's click handler is called directly with null sender and
                            // arguments.
                            checkEditEcoStartupControl.Checked = true;
                            simpleButtonCreateReport_Click(null, null);
                            break;
                        // Yes or NotAvailable on a page without its own case goes to the Finish
                        // page and records no answer.
                        default:
                            //Do not step to next page and finish the wizard
                            wc.SelectedPage = wc.Pages.OfType<CompletionWizardPage>().FirstOrDefault(x => (string)x.Tag == WizardSteps.Finish.ToString());

                            wc.NextText = setButtonText(WizardChoice.Yes);
                            wc.SelectedPage.AllowNext = false;
                            wc.PreviousText = setButtonText(WizardChoice.Restart);  //Restart button      
                            wc.SelectedPage.AllowBack = true;
                            wc.CancelText = setButtonText(WizardChoice.Nothing);
                            wc.SelectedPage.AllowCancel = false;
                            wc.FinishText = setButtonText(WizardChoice.CreateReport);
                            wc.SelectedPage.AllowFinish = true;
                            break;
                    }

                    break;
            }
        }
    }
}
