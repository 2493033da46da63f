/*
 * Shows and fills the connection-check wizard for the Eco box, which is the component at index 1
 * of main.network. SetCorrectConceptPage reads the box's HeatPumpHeatingCtrl settings and picks
 * the first concept page that applies: DHW control, CH control, DHW backup, CH backup, or else the
 * three-way valve check. It sets that page's button texts, title, question and picture.
 * UpdateWizardPagesInfo reads the same settings and writes the live status of the chosen inputs,
 * outputs and sensors into each page's info label, and checks the fan air settings. The refresh
 * button only asks the network to re-read the sensors of component 1. Both methods fetch the
 * component again on each call and keep nothing between calls.
 */
using DevExpress.XtraTreeList.Nodes;
using WeldaVo.Components;
using System.ComponentModel;
using System.Linq;

namespace WeldaVo.GUI
{
    public partial class UserControlChildFileInformation : UserControlBase
    {
        #region Wizard connection concept

        /// <summary>
        /// Set provided wizard page
        /// </summary>
        private void SetCorrectConceptPage(WizardSteps nextPage)
        {
            // The cast assumes component 1 is a ComponentChildBmbEco. Any other type makes the
            // cast throw an InvalidCastException before any page changes.
            ComponentChildBmbEco boxellevation = (ComponentChildBmbEco)main.network.Component(1);

            DevExpress.XtraWizard.WizardControl wc = this.wizardControlEco;

            // The branches are tried in a fixed order. A step is chosen only when nextPage is not
            // past it by enum value and its setting maps to a non-null name. Otherwise the same
            // nextPage is tested against the next step, ending at the three-way valve page. For
            // example, if the DHW-control name lookup returns null, the DHW step is skipped even
            // when nextPage is ConceptControlDhw.
            if (nextPage <= WizardSteps.ConceptControlDhw && GetEcoSensorDhwName(boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlDhw].value) != null)        //Control DHW, DubbleSensor
            {
                // Pages are matched by their Tag string against the enum member name. The Tag set
                // on each wizard page must therefore spell the WizardSteps name exactly.
                wc.SelectedPage = wc.Pages.OfType<DevExpress.XtraWizard.WizardPage>().FirstOrDefault(x => x.Tag as string == WizardSteps.ConceptControlDhw.ToString());

                // The page works as a yes/no question: Next answers yes and Previous answers no.
                // Cancel gets the Nothing text and is disabled, so only two answers are offered
                // here.
                wc.NextText = setButtonText(WizardChoice.Yes);
                wc.SelectedPage.AllowNext = true;
                wc.PreviousText = setButtonText(WizardChoice.No);
                wc.SelectedPage.AllowBack = true;
                wc.CancelText = setButtonText(WizardChoice.Nothing);
                wc.SelectedPage.AllowCancel = false;

                // The title uses the same name lookup as the branch condition, so the name shown
                // is the one that made this step apply.
                wc.SelectedPage.Text = "Sensor: " + GetEcoSensorDhwName(boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlDhw].value);

                // The setting value chooses the question and the wiring picture. For values 3 to 6
                // or any other value the method returns after selecting the page and setting its
                // buttons and title. The description and picture are then left as they were
                // before.
                switch (boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlDhw].value)
                {
                    case 0:
                        // Each question names the connector label to check. The user's Yes/No
                        // answer drives the wizard flow.
                        wc.SelectedPage.DescriptionText = "Is de aquastaat van de boiler voor Sanitair Warm Water verbonden met de aansluiting op de NornetixBox Eco met label \"n132\"?";
                        this.pictureEditConceptControlDhw.EditValue = Properties.Resources.wizardConceptControlDhw_AQUASTAT;
                        break;
                    case 1:
                        wc.SelectedPage.DescriptionText = "Is de sensor van de boiler voor Sanitair Warm Water verbonden met de aansluiting op de NornetixBox Eco met label \"Temp SWW\"?";
                        this.pictureEditConceptControlDhw.EditValue = Properties.Resources.wizardConceptControlDhw_TEMPSENSOR;
                        break;
                    case 2: //SingleSensor
                        wc.SelectedPage.DescriptionText = "Is de temperatuursensor van de boiler voor Sanitair Warm Water verbonden met de aansluiting op de Boiler Control met label \"T1\"?";
                        this.pictureEditConceptControlDhw.EditValue = Properties.Resources.wizardConceptControlDhw_BOILERCONTROL;
                        break;
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    default:
                        return;
                }
            }
            else if (nextPage <= WizardSteps.ConceptControlCh && GetEcoSensorChName(boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlCh].value) != null)       //Control CH, Thermostaat, DubbleSensor
            {
                wc.SelectedPage = wc.Pages.OfType<DevExpress.XtraWizard.WizardPage>().FirstOrDefault(x => x.Tag as string == WizardSteps.ConceptControlCh.ToString());

                wc.NextText = setButtonText(WizardChoice.Yes);
                wc.SelectedPage.AllowNext = true;
                wc.PreviousText = setButtonText(WizardChoice.No);
                wc.SelectedPage.AllowBack = true;
                wc.CancelText = setButtonText(WizardChoice.Nothing);
                wc.SelectedPage.AllowCancel = false;

                wc.SelectedPage.Text = "Sensor: " + GetEcoSensorChName(boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlCh].value);

                // CH control has four known values, one more than DHW control. Here the
                // single-sensor case is 3, not 2.
                switch (boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlCh].value)
                {
                    case 0:
                        wc.SelectedPage.DescriptionText = "Is de thermostaat in de woning verbonden met de aansluiting op de NornetixBox Eco met label \"on/off in\"?";
                        this.pictureEditConceptControlCh.EditValue = Properties.Resources.wizardConceptControlCh_THERMOSTAT;
                        // Only the thermostat case shows the thermostat-type item and the CH
                        // report group. Every other case hides both explicitly, so moving between
                        // settings leaves no item visible from an earlier case.
                        this.layoutControlItemThermostatType_wizard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.layoutControlGroupConceptControlChReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    case 1:
                        wc.SelectedPage.DescriptionText = "Is de aquastaat van de boiler voor Sanitair Warm Water verbonden met de aansluiting op de NornetixBox Eco met label \"n132\"?";
                        this.pictureEditConceptControlCh.EditValue = Properties.Resources.wizardConceptControlCh_AQUASTAT;
                        this.layoutControlItemThermostatType_wizard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlGroupConceptControlChReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case 2:
                        wc.SelectedPage.DescriptionText = "Is de sensor van de boiler voor Sanitair Warm Water verbonden met de aansluiting op de NornetixBox Eco met label \"Temp SWW\"?";
                        this.pictureEditConceptControlCh.EditValue = Properties.Resources.wizardConceptControlCh_TEMPSENSOR;
                        this.layoutControlItemThermostatType_wizard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlGroupConceptControlChReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case 3: //SingleSensor
                        wc.SelectedPage.DescriptionText = "Is de temperatuursensor van de boiler voor Centrale Verwarming verbonden met de aansluiting op de Boiler Control met label \"T2\"?";
                        this.pictureEditConceptControlCh.EditValue = Properties.Resources.wizardConceptControlCh_BOILERCONTROL;
                        this.layoutControlItemThermostatType_wizard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlGroupConceptControlChReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    default:
                        return;
                }
            }
            else if (nextPage <= WizardSteps.ConceptBackupDhw && GetEcoBackupDhwName(boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupDhw].value) != null)         //Backup DHW, Weerstand of FTH
            {
                wc.SelectedPage = wc.Pages.OfType<DevExpress.XtraWizard.WizardPage>().FirstOrDefault(x => x.Tag as string == WizardSteps.ConceptBackupDhw.ToString());

                wc.NextText = setButtonText(WizardChoice.Yes);
                wc.SelectedPage.AllowNext = true;
                wc.PreviousText = setButtonText(WizardChoice.No);
                wc.SelectedPage.AllowBack = true;
                wc.CancelText = setButtonText(WizardChoice.Nothing);
                wc.SelectedPage.AllowCancel = false;

                wc.SelectedPage.Text = "Backup: " + GetEcoBackupDhwName(boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupDhw].value);

                // DHW backup handles only values 0 and 1 and has no default. Any other value keeps
                // the page selected but leaves its description and picture unchanged.
                switch (boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupDhw].value)
                {
                    case 0:
                        wc.SelectedPage.DescriptionText = "Is de weerstand in het boilervat voor Sanitair Warm Water verbonden met de aansluiting op de Boiler Control met label \"RE1\"?";
                        this.pictureEditConceptBackupDhw.EditValue = Properties.Resources.wizardConceptBackupDhw_BOILERCONTROL;
                        break;
                    case 1:
                        wc.SelectedPage.DescriptionText = "Is de Doostromer (FlowThroughHeater) verbonden op netspanning en de datakabel verbonden met de \"heat\" connector op de NornetixBox Eco?";
                        this.pictureEditConceptBackupDhw.EditValue = Properties.Resources.wizardConceptBackupDhw_INTERNAL_FLOWTHROUGHHEATER;
                        break;
                }
            }
            else if (nextPage <= WizardSteps.ConceptBackupCh && GetEcoBackupChName(boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupCh].value) != null)         //Backup CH, Weerstand of Ketel of FTH
            {
                wc.SelectedPage = wc.Pages.OfType<DevExpress.XtraWizard.WizardPage>().FirstOrDefault(x => x.Tag as string == WizardSteps.ConceptBackupCh.ToString());

                wc.NextText = setButtonText(WizardChoice.Yes);
                wc.SelectedPage.AllowNext = true;
                wc.PreviousText = setButtonText(WizardChoice.No);
                wc.SelectedPage.AllowBack = true;
                wc.CancelText = setButtonText(WizardChoice.Nothing);
                wc.SelectedPage.AllowCancel = false;

                wc.SelectedPage.Text = "Backup: " + GetEcoBackupChName(boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupCh].value);

                // CH backup handles values 0 to 2. Other values keep the previous description,
                // picture and layout visibility, because there is no default branch.
                switch (boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupCh].value)
                {
                    case 0:
                        wc.SelectedPage.DescriptionText = "Is de weerstand in het boilervat voor Centrale Verwarming verbonden met de aansluiting op de Boiler Control met label \"RE2\"?";
                        this.pictureEditConceptBackupCh.EditValue = Properties.Resources.wizardConceptBackupCh_BOILERCONTROL;
                        // The hydr text edits and the backup report group are shown only for the
                        // boiler on/off output in case 1. Each case sets all three items.
                        this.layoutControlItemtextEditHydr1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlItemtextEditHydr2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlGroupConceptBackupChReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case 1:
                        wc.SelectedPage.DescriptionText = "Is het ON/OFF switch contact van de ketel verbonden met het \"on/off out\" contact van de NornetixBox Eco?";
                        this.pictureEditConceptBackupCh.EditValue = Properties.Resources.wizardConceptBackupCh_ONOFFOUT;
                        this.layoutControlItemtextEditHydr1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.layoutControlItemtextEditHydr2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        this.layoutControlGroupConceptBackupChReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    case 2:
                        wc.SelectedPage.DescriptionText = "is de Doostromer (FlowThroughHeater) verbonden op netspanning en de datakabel verbonden met de \"heat\" connector op de NornetixBox Eco?";
                        this.pictureEditConceptBackupCh.EditValue = Properties.Resources.wizardConceptBackupCh_INTERNAL_FLOWTHROUGHHEATER;
                        this.layoutControlItemtextEditHydr1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlItemtextEditHydr2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        this.layoutControlGroupConceptBackupChReport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                }
            }
            else                                    //Three way valve
            {
                // This page is reached when no concept step applies for nextPage. It is also
                // reached when nextPage is past all four concept steps by enum value.
                wc.SelectedPage = wc.Pages.OfType<DevExpress.XtraWizard.WizardPage>().FirstOrDefault(x => x.Tag as string == WizardSteps.CheckThreeWayValve.ToString());

                wc.NextText = setButtonText(WizardChoice.Yes);
                wc.SelectedPage.AllowNext = true;
                wc.PreviousText = setButtonText(WizardChoice.No);
                wc.SelectedPage.AllowBack = true;
                // Unlike the concept pages, Cancel is enabled here with the NotAvailable text.
                // This gives the valve check a third answer besides yes and no.
                wc.CancelText = setButtonText(WizardChoice.NotAvailable);
                wc.SelectedPage.AllowCancel = true;
            }
        }

        /// <summary>
        /// Update connection indicators de wizardPage
        /// </summary>
        public void UpdateWizardPagesInfo()
        {
            // The status labels use the same setting values as SetCorrectConceptPage, so each
            // label matches the question chosen for that page. A value with no case leaves its
            // label text unchanged.
            ComponentChildBmbEco boxellevation = (ComponentChildBmbEco)main.network.Component(1);

            //Control DHW
            switch (boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlDhw].value)
            {
                case 0:    //OnOffDualSensor
                    // The digital input flag is shown as ACTIVE or NOT ACTIVE.
                    this.labelControlConceptControlDhwInfo.Text = "Aquastaat = " + (boxellevation.HeatPumpHeatingCtrlInput.AquastatDhw ? "ACTIVE" : "NOT ACTIVE");
                    break;
                case 1:     //DoubleSensorT1T2
                    // The sensor value is inserted with its default string form, followed by °C.
                    this.labelControlConceptControlDhwInfo.Text = string.Format("Temp SWW = {0}°C", boxellevation.SensorValues[Constants.SensorType.TemperatureExternalDhw]);
                    break;
                case 2:     //SingleSensor
                    this.labelControlConceptControlDhwInfo.Text = string.Format("T1 = {0}°C", boxellevation.SensorValues[Constants.SensorType.TemperatureBoiler1]);
                    break;
                default:
                    break;
            }
            // The CH control values follow the same numbering as the CH page in
            // SetCorrectConceptPage. Value 0 is the room thermostat input and value 3 is sensor
            // T2.
            switch (boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlControlCh].value)
            {
                case 0:
                    this.labelControlConceptControlChInfo.Text = "Thermostaat = " + (boxellevation.HeatPumpHeatingCtrlInput.Thermostat ? "ACTIVE" : "NOT ACTIVE");
                    break;
                case 1:    //OnOffDualSensor
                    this.labelControlConceptControlChInfo.Text = "Aquastaat = " + (boxellevation.HeatPumpHeatingCtrlInput.AquastatCh ? "ACTIVE" : "NOT ACTIVE");
                    break;
                case 2:     //DoubleSensorT1T2
                    this.labelControlConceptControlChInfo.Text = string.Format("Temp CV = {0}°C", boxellevation.SensorValues[Constants.SensorType.TemperatureExternalCh]);
                    break;
                case 3:     //SingleSensor
                    this.labelControlConceptControlChInfo.Text = string.Format("T2 = {0}°C", boxellevation.SensorValues[Constants.SensorType.TemperatureBoiler2]);
                    break;
                default:
                    break;
            }
            //Controleer Backup DHW
            switch (boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupDhw].value)
            {
                case 0:
                    // The backup labels show output flags rather than inputs, because a backup is
                    // something the box switches on.
                    this.labelControlConceptBackupDhwInfo.Text = "RE1 = " + (boxellevation.HeatPumpHeatingCtrlOutput.Re1 ? "ACTIVE" : "NOT ACTIVE");
                    break;
                case 1:
                    this.labelControlConceptBackupDhwInfo.Text = "FTH = " + (boxellevation.HeatPumpHeatingCtrlOutput.BuFth ? "ACTIVE" : "NOT ACTIVE");
                    break;
                default:
                    break;
            }
            //Controleer Backup CH
            switch (boxellevation.HeatPumpHeatingCtrl[Constants.Setting.HeatingCtrlBackupCh].value)
            {
                case 0:
                    this.labelControlConceptBackupChInfo.Text = "RE2 = " + (boxellevation.HeatPumpHeatingCtrlOutput.Re2 ? "ACTIVE" : "NOT ACTIVE");
                    break;
                case 1:
                    // Value 1 of the CH backup is the on/off output to the boiler. BuHyb is the
                    // flag reported for it.
                    this.labelControlConceptBackupChInfo.Text = "(Gas)Ketel = " + (boxellevation.HeatPumpHeatingCtrlOutput.BuHyb ? "ACTIVE" : "NOT ACTIVE");
                    break;
                case 2:
                    this.labelControlConceptBackupChInfo.Text = "FTH = " + (boxellevation.HeatPumpHeatingCtrlOutput.BuFth ? "ACTIVE" : "NOT ACTIVE");
                    break;
                default:
                    break;
            }

            //Controleer ETA settings
            bool eta1Ok = true;
            bool eta2Ok = true;
            // A zone is checked only when both its pressure key and its flow key are present in
            // FanParaGet. Reading either value without the check would throw KeyNotFoundException.
            if (boxellevation.FanParaGet.ContainsKey(Constants.Setting.FanPzone1Max) && boxellevation.FanParaGet.ContainsKey(Constants.Setting.FanQzone1Max))
            {
                this.layoutControlItemEta1AirSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.labelControlEta1AirSettings.Text = string.Format("ETA1: {0}Pa - {1}m³/h", boxellevation.FanParaGet[Constants.Setting.FanPzone1Max].value, boxellevation.FanParaGet[Constants.Setting.FanQzone1Max].value);

                // A zone counts as correct only when it holds exactly 50 Pa and 200 m³/h. For
                // example, 50/200 gives true, while 50/180 or 60/200 gives false.
                if (boxellevation.FanParaGet[Constants.Setting.FanPzone1Max].value == 50 && boxellevation.FanParaGet[Constants.Setting.FanQzone1Max].value == 200)
                {
                    eta1Ok = true;
                }
                else
                {
                    eta1Ok = false;
                }
            }
            else
            {
                this.layoutControlItemEta1AirSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Zone 2 follows the same rule as zone 1 with its own keys and items.
            if (boxellevation.FanParaGet.ContainsKey(Constants.Setting.FanPzone2Max) && boxellevation.FanParaGet.ContainsKey(Constants.Setting.FanQzone2Max))
            {
                this.layoutControlItemEta2AirSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.labelControlEta2AirSettings.Text = string.Format("ETA2: {0}Pa - {1}m³/h", boxellevation.FanParaGet[Constants.Setting.FanPzone2Max].value, boxellevation.FanParaGet[Constants.Setting.FanQzone2Max].value);

                if (boxellevation.FanParaGet[Constants.Setting.FanPzone2Max].value == 50 && boxellevation.FanParaGet[Constants.Setting.FanQzone2Max].value == 200)
                {
                    eta2Ok = true;
                }
                else
                {
                    eta2Ok = false;
                }
            }
            else
            {
                this.layoutControlItemEta2AirSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // The confirmation item is shown only when neither zone fails. For example, zone 1 at
            // 50/200 with zone 2 absent shows it, while zone 1 at 50/180 hides it whatever zone 2
            // holds.
            if (eta1Ok && eta2Ok)
            {
                this.layoutControlItemEtaSettingsCorrect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItemEtaSettingsCorrect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }


        /// <summary>
        /// Handles the custom refresh button on the wizard info area.
        /// </summary>
        private void wizardInfoRefresh_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Index 1 is the same component that both methods above read. This call only requests
            // new sensor data and does not update any label itself.
            Network.Instance.RefreshSensors(1);
        }

        #endregion Wizard connection concept


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer, and only if it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose always runs, whether or not the components container was disposed
            // above.
            base.Dispose(disposing);
        }
    }
}
