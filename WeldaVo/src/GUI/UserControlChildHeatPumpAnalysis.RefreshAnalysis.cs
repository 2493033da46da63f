/*
 * Refreshes the heat pump analysis screen from the component returned by main.network.Component(1)
 * when that is a ComponentChildBmbEco, and does nothing otherwise. refreshHeatPumpAnalysis first
 * fills the monitor grid and then rebuilds the labels drawn over the concept picture, choosing
 * each label from the heating-control settings. It then decides from the software version, the
 * network unlock flag and the sensors present whether the heat pump, ph diagram and general groups
 * are shown at all. When they are, it adds labels over their pictures and writes many paired label
 * controls from the sensor dictionaries, the heat pump info and the invertor registers. Every
 * value comes from the component's current dictionaries and objects, so the screen only shows what
 * the last update put there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using WeldaVo.Components;
using temp = WeldaVo.Constants;
using WeldaVo.Properties;
using Image = System.Drawing.Image;
using Label = DevExpress.XtraEditors.LabelControl;
using Newtonsoft.Json;

namespace WeldaVo.GUI
{
    public partial class UserControlChildHeatPumpAnalysis : UserControlBase
    {
        /// <summary>
        /// Reads everything from one ChildEco instance and pushes it into the grid, the three
        /// picture groups and the general labels. Keys missing from SensorValues,
        /// HeatPumpHeatingCtrl or InvertorInputRegisters are skipped, so a control whose key is
        /// absent keeps whatever text it had before.
        /// </summary>
        public void refreshHeatPumpAnalysis()
        {
            // The pattern match both checks the type and binds ChildEco, so a different component
            // type or a null result leaves the whole screen as it is.
            if (main.network.Component(1) is ComponentChildBmbEco ChildEco)
            {
                // A new list is built on every refresh and handed to the grid as its DataSource,
                // so the grid never holds rows from an earlier pass.
                List<EcoMonitor> monitors = new List<EcoMonitor>();
                // The null-conditional Count gives null when statusComponents is null, and null >
                // 0 is false, so a null list and an empty list both fall through to the
                // HeatPumpMonitor rows below.
                if (ChildEco.StatusMonitor.statusComponents?.Count > 0) // V1.2
                {
                    // The monitor time is shown with an "s" suffix, and its layout item is made
                    // visible only in this branch.
                    labelControlCurrentStatusMonitorTime.Text = ChildEco.StatusMonitor.currentStatusMonitorTime + "s";
                    layoutControlItemCurrentStatusMonitorTime.Visibility = LayoutVisibility.Always;
                    foreach (temp.StatusComponent component in ChildEco.StatusMonitor.statusComponents)
                    {
                        // Each status component becomes one grid row carrying its name, status and
                        // the four TimeError values that the columns below display.
                        monitors.Add(new EcoMonitor() { Name = component.Component, Value = component.Status, TimeError0 = component.TimeError0, TimeError1 = component.TimeError1, TimeError2 = component.TimeError2, TimeError3 = component.TimeError3 });
                    }
                    // These four columns only have data in this branch, so they are switched on
                    // here and switched off again in the else branch.
                    gridView1.Columns["TimeError0"].Visible = true;
                    gridView1.Columns["TimeError1"].Visible = true;
                    gridView1.Columns["TimeError2"].Visible = true;
                    gridView1.Columns["TimeError3"].Visible = true;
                }
                else
                {
                    // Without status components there is no monitor time to show, so its layout
                    // item is hidden rather than left with a stale value.
                    layoutControlItemCurrentStatusMonitorTime.Visibility = LayoutVisibility.Never;
                    // The fallback rows carry only a name and a value; the TimeError properties
                    // stay at their defaults, which is why their columns are hidden just below.
                    foreach (temp.HeatPumpMonitor monitor in ChildEco.HeatPumpMonitor)
                    {
                        monitors.Add(new EcoMonitor() { Name = monitor.name, Value = monitor.value });
                    }
                    gridView1.Columns["TimeError0"].Visible = false;
                    gridView1.Columns["TimeError1"].Visible = false;
                    gridView1.Columns["TimeError2"].Visible = false;
                    gridView1.Columns["TimeError3"].Visible = false;
                }

                // refresh data grid
                gridControl1.DataSource = monitors;
            
                // concept
                pictureEditConcept.Controls.Clear();
                // Controls.Clear only detaches the old labels from the picture and does not
                // dispose them, so each one is disposed here before the dictionary is emptied and
                // refilled by the SetLabelConcept calls that follow.
                foreach (Label oldLabel in sensorLabelsConcept.Values)
                {
                    oldLabel.Dispose();
                }
                sensorLabelsConcept.Clear();
                // The whole concept group depends on the installation-type setting; without it the
                // group is hidden further down and no concept labels are created on this pass.
                if (ChildEco.HeatPumpHeatingCtrl.ContainsKey(temp.Setting.HeatingCtrlInstallationType))
                {
                    // The group caption is built from the installation-type value through
                    // GetEcoConceptName, so the caption changes on the same refresh as the labels
                    // below.
                    layoutControlGroupConcept.Text = "Concept: " + GetEcoConceptName(ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlInstallationType].value);
                    layoutControlGroupConcept.Visibility = LayoutVisibility.Always;
                    // The preset list decides, together with the installation type, whether a
                    // concept can be drawn or the placeholder is shown instead.
                    Dictionary<int, string> presetsConcept = ((ComponentChildBmbEco)main.network.Component(1)).HeatPumpHeatingCtrlPresetList;
                    
                    // The concept is drawn when the installation type is not 0, or when no preset
                    // list is available. For example, a type of 0 with a preset list of three
                    // entries shows the "NO CONCEPT SELECTED" placeholder, while a type of 0 with
                    // a null or empty list still draws the concept.
                    if (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlInstallationType].value != 0 || presetsConcept == null || presetsConcept.Count == 0)
                    { 
                        // The concept background image is set before any labels are created, so
                        // the labels added at the end always sit over this image and not over the
                        // blank placeholder.
                        pictureEditConcept.EditValue = Resources.ConceptBackground;

                        // Each of the four air temperatures is shown only when its sensor key
                        // exists in SensorValues, and each one passes its own icon as the extra
                        // argument.
                        if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureODA))
                        {
                            SetLabelConcept("T<sub>ODA</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureODA].ToString(), "°C", 27, 180, 120, ImageLabel.LabelColor.Green, Resources.ODA_icon_32px);
                        }
                        if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureEHA))
                        {
                            SetLabelConcept("T<sub>EHA</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureEHA].ToString(), "°C", 157, 180, 120, ImageLabel.LabelColor.Green, Resources.EHA_icon_32px);
                        }
                        if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA1))
                        {
                            SetLabelConcept("T<sub>ETA1</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureETA1].ToString(), "°C", 27, 230, 120, ImageLabel.LabelColor.Green, Resources.ETA_icon_32px);
                        }
                        if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA2))
                        {
                            SetLabelConcept("T<sub>ETA2</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureETA2].ToString(), "°C", 157, 230, 120, ImageLabel.LabelColor.Green, Resources.ETA_icon_32px);
                        }
                        // The demanded thermal power is always drawn, even when no sensor is
                        // present, because it comes straight from HeatPumpHeatingCtrlOutput.PHp.
                        SetLabelConcept("P<sub>Th_demanded</sub>", ChildEco.HeatPumpHeatingCtrlOutput.PHp.ToString(), "W", 112, 325, 115, ImageLabel.LabelColor.Red);
                        // The supply and return water temperatures share the same width and colour
                        // and differ only in the second number, so they appear as a pair whenever
                        // both keys are present.
                        if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureWaterSupply))
                        {
                            SetLabelConcept("T<sub>sup</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureWaterSupply].ToString(), "°C", 195, 470, 80, ImageLabel.LabelColor.Blue);
                        }
                        if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureWaterRetour))
                        {
                            SetLabelConcept("T<sub>ret</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureWaterRetour].ToString(), "°C", 195, 525, 80, ImageLabel.LabelColor.Blue);
                        }

                        // GetEco3WayValveOutput may return null, and the ?? turns that into an
                        // empty value so the label is still created. The extra trailing arguments
                        // are used only by this label.
                        SetLabelConcept("Three-way Valve", GetEco3WayValveOutput(ChildEco.HeatPumpHeatingCtrlOutput.Valve3way) ?? "", "", 355, 355, 40, ImageLabel.LabelColor.Default, null, 30, true);
                        // The valve position is read from the same Valve3way output as the label
                        // above, through a second helper that is also guarded against null.
                        SetLabelConcept("Position", GetEco3WayValvePosition(ChildEco.HeatPumpHeatingCtrlOutput.Valve3way) ?? "", "", 330, 420, 100, ImageLabel.LabelColor.Green);

                        // The DHW label at (490, 300) comes from the dedicated
                        // HeatingCtrlControlDhw setting when it exists, and otherwise from the
                        // installation type. Only one of the two switches runs, so at most one
                        // label is created with these arguments on each pass.
                        if (ChildEco.HeatPumpHeatingCtrl.ContainsKey(temp.Setting.HeatingCtrlControlDhw))
                        {
                            // Setting values 0, 1 and 2 pick the aquastat state, the external DHW
                            // temperature or boiler temperature 1; any other value adds no label.
                            switch (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlControlDhw].value)
                            {
                                case 0:
                                    // Boolean inputs are shown as "ACTIVE" or "NOT ACTIVE" after a
                                    // leading newline, and the unit is left empty because the
                                    // value is a state, not a measurement.
                                    SetLabelConcept("Aquastat",
                                        ChildEco.HeatPumpHeatingCtrlInput.AquastatDhw ? "\nACTIVE" : "\nNOT ACTIVE", "",
                                        490, 300, 80, ImageLabel.LabelColor.Blue);
                                    break;
                                case 1:
                                    // The temperature choices also require their sensor key, so a
                                    // configured option whose sensor has not been read yet leaves
                                    // this spot without a label.
                                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureExternalDhw))
                                    {
                                        SetLabelConcept("T<sub>DHW</sub>",
                                            ChildEco.SensorValues[temp.SensorType.TemperatureExternalDhw].ToString(), "°C", 490, 300,
                                            80, ImageLabel.LabelColor.Blue);
                                    }
                                    break;
                                case 2:
                                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureBoiler1))
                                    {
                                        SetLabelConcept("T<sub>1</sub>",
                                            ChildEco.SensorValues[temp.SensorType.TemperatureBoiler1].ToString(), "°C", 490, 300,
                                            80, ImageLabel.LabelColor.Blue);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Without the DHW setting, installation type 0 shows boiler
                            // temperature 1 and type 1 shows the external DHW temperature,
                            // matching cases 2 and 1 of the switch above.
                            switch (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlInstallationType].value)
                            {
                                case 0:
                                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureBoiler1))
                                    {
                                        SetLabelConcept("T<sub>1</sub>",
                                            ChildEco.SensorValues[temp.SensorType.TemperatureBoiler1].ToString(), "°C", 490, 300,
                                            80, ImageLabel.LabelColor.Blue);
                                    }
                                    break;
                                case 1:
                                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureExternalDhw))
                                    {
                                        SetLabelConcept("T<sub>DHW</sub>",
                                            ChildEco.SensorValues[temp.SensorType.TemperatureExternalDhw].ToString(), "°C", 490, 300,
                                            80, ImageLabel.LabelColor.Blue);
                                    }
                                    break;
                            }
                        }


                        // The central heating label at (490, 410) follows the same rule as the DHW
                        // label: HeatingCtrlControlCh when it is present, otherwise the
                        // installation type.
                        if (ChildEco.HeatPumpHeatingCtrl.ContainsKey(temp.Setting.HeatingCtrlControlCh))
                        {
                            // Values 0 to 3 select the thermostat input, the CH aquastat, the
                            // external CH temperature or boiler temperature 2; values outside that
                            // range add nothing.
                            switch (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlControlCh].value)
                            {
                                case 0:
                                    SetLabelConcept("Thermostat",
                                        ChildEco.HeatPumpHeatingCtrlInput.Thermostat ? "\nACTIVE" : "\nNOT ACTIVE", "",
                                        490, 410, 80, ImageLabel.LabelColor.Blue);
                                    break;
                                case 1:
                                    SetLabelConcept("Aquastat",
                                        ChildEco.HeatPumpHeatingCtrlInput.AquastatCh ? "\nACTIVE" : "\nNOT ACTIVE", "",
                                        490, 410, 80, ImageLabel.LabelColor.Blue);
                                    break;
                                case 2:
                                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureExternalCh))
                                    {
                                        SetLabelConcept("T<sub>CH</sub>",
                                            ChildEco.SensorValues[temp.SensorType.TemperatureExternalCh].ToString(), "°C", 490, 410,
                                            80, ImageLabel.LabelColor.Blue);
                                    }
                                    break;
                                case 3:
                                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureBoiler2))
                                    {
                                        SetLabelConcept("T<sub>2</sub>",
                                            ChildEco.SensorValues[temp.SensorType.TemperatureBoiler2].ToString(), "°C", 490, 410,
                                            80, ImageLabel.LabelColor.Blue);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // The fallback maps installation type 0 to boiler temperature 2 and
                            // type 1 to the thermostat input.
                            switch (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlInstallationType].value)
                            {
                                case 0:
                                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureBoiler2))
                                    {
                                        SetLabelConcept("T<sub>2</sub>",
                                            ChildEco.SensorValues[temp.SensorType.TemperatureBoiler2].ToString(), "°C", 490, 410,
                                            80, ImageLabel.LabelColor.Blue);
                                    }
                                    break;
                                case 1:
                                    SetLabelConcept("Thermostat",
                                        ChildEco.HeatPumpHeatingCtrlInput.Thermostat ? "\nACTIVE" : "\nNOT ACTIVE", "",
                                        490, 410, 80, ImageLabel.LabelColor.Blue);
                                    break;
                            }
                        }

                        // The DHW backup label at (610, 300) uses HeatingCtrlBackupDhw when
                        // present: 0 shows output RE1 and 1 shows the FTH backup output.
                        if (ChildEco.HeatPumpHeatingCtrl.ContainsKey(temp.Setting.HeatingCtrlBackupDhw))
                        {
                            switch (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlBackupDhw].value)
                            {
                                case 0:
                                    SetLabelConcept("RE1",
                                                    ChildEco.HeatPumpHeatingCtrlOutput.Re1 ? "\nACTIVE" : "\nNOT ACTIVE", "", 610, 300,
                                                    80, ImageLabel.LabelColor.Red);
                                    break;
                                case 1:
                                    SetLabelConcept("FTH",
                                        ChildEco.HeatPumpHeatingCtrlOutput.BuFth ? "\nACTIVE" : "\nNOT ACTIVE", "", 610, 300,
                                        80, ImageLabel.LabelColor.Red);
                                    break;
                            }
                        }
                        else
                        {
                            // Without the backup setting, installation type 0 shows RE1 and type 1
                            // deliberately adds no DHW backup label.
                            switch (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlInstallationType].value)
                            {
                                case 0:
                                    SetLabelConcept("RE1",
                                        ChildEco.HeatPumpHeatingCtrlOutput.Re1 ? "\nACTIVE" : "\nNOT ACTIVE", "", 610, 300,
                                        80, ImageLabel.LabelColor.Red);
                                    break;
                                case 1:
                                    break;
                            }
                        }

                        // The CH backup label at (610, 410) maps values 0, 1 and 2 to the RE2
                        // output, the hybrid boiler output and the FTH output.
                        if (ChildEco.HeatPumpHeatingCtrl.ContainsKey(temp.Setting.HeatingCtrlBackupCh))
                        {
                            switch (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlBackupCh].value)
                            {
                                case 0:
                                    SetLabelConcept("RE2",
                                                    ChildEco.HeatPumpHeatingCtrlOutput.Re2 ? "\nACTIVE" : "\nNOT ACTIVE", "", 610, 410,
                                                    80, ImageLabel.LabelColor.Red);
                                    break;
                                case 1:
                                    SetLabelConcept("(Gas)Boiler",
                                        ChildEco.HeatPumpHeatingCtrlOutput.BuHyb ? "\nACTIVE" : "\nNOT ACTIVE", "", 610, 410,
                                        80, ImageLabel.LabelColor.Red);
                                    break;
                                case 2:
                                    SetLabelConcept("FTH",
                                        ChildEco.HeatPumpHeatingCtrlOutput.BuFth ? "\nACTIVE" : "\nNOT ACTIVE", "", 610, 410,
                                        80, ImageLabel.LabelColor.Red);
                                    break;
                            }
                        }
                        else
                        {
                            // The fallback for CH backup gives RE2 for installation type 0 and the
                            // hybrid boiler output for type 1.
                            switch (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlInstallationType].value)
                            {
                                case 0:
                                    SetLabelConcept("RE2",
                                                    ChildEco.HeatPumpHeatingCtrlOutput.Re2 ? "\nACTIVE" : "\nNOT ACTIVE", "", 610, 410,
                                                    80, ImageLabel.LabelColor.Red);
                                    break;
                                case 1:
                                    SetLabelConcept("(Gas)Boiler",
                                        ChildEco.HeatPumpHeatingCtrlOutput.BuHyb ? "\nACTIVE" : "\nNOT ACTIVE", "", 610, 410,
                                        80, ImageLabel.LabelColor.Red);
                                    break;
                            }
                        }


                        // The anti-legionella label is created only when its setting exists. Its
                        // state is passed as the value, and the extra line is passed in the unit
                        // argument.
                        if (ChildEco.HeatPumpHeatingCtrl.ContainsKey(temp.Setting.HeatingCtrlAntiLegionellaEnabled))
                        {
                            // The extra text stays empty unless the function is enabled, so a
                            // disabled setting shows just "DISABLED".
                            string addString = "";
                            // Only a setting value of exactly 1 counts as enabled. For example, a
                            // value of 1 with AntiLegionellaActive false gives "ENABLED" followed
                            // by "\n=> NOT ACTIVE", while a value of 0 or 2 gives "DISABLED".
                            if (ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlAntiLegionellaEnabled].value == 1)
                            {
                                addString = "\n=> ";
                                addString += ChildEco.HeatPumpHeatingCtrlOutput.AntiLegionellaActive ? "ACTIVE" : "NOT ACTIVE";
                            }
                            SetLabelConcept("Anti-legionella",
                            ChildEco.HeatPumpHeatingCtrl[temp.Setting.HeatingCtrlAntiLegionellaEnabled].value == 1
                                ? "ENABLED"
                                : "DISABLED", addString, 715, 300, 140, ImageLabel.LabelColor.Gray);
                        }


                        // The CV pump state is always drawn in the concept view, taken from
                        // CvPumpControlOutput regardless of any heating setting.
                        SetLabelConcept("CV pump", ChildEco.CvPumpControlOutput.OutputCvPump ? "ACTIVE" : "NOT ACTIVE", "", 715, 410, 140, ImageLabel.LabelColor.Gray);
                    }
                    else
                    {
                        // The placeholder replaces the concept background with a plain image so
                        // that only the error label below is visible.
                        pictureEditConcept.EditValue = Resources.white;
                        // The error image comes from main.imageComponentsStatus("Error") and is
                        // passed as the label's icon.
                        SetLabelConcept("NO CONCEPT SELECTED",
                            "\nSelect concept on display!", "", 380, 320, 200, ImageLabel.LabelColor.Red, main.imageComponentsStatus("Error"));
                    }

                    // Labels become visible only here, after every SetLabelConcept call for this
                    // pass, and this runs for both the concept and the placeholder branch.
                    foreach (Label label in sensorLabelsConcept.Values)
                    {
                        pictureEditConcept.Controls.Add(label);
                    }

                }
                else
                {
                    // Hidden here and made visible again once the setting is present.
                    layoutControlGroupConcept.Visibility = LayoutVisibility.Never;
                }

                // v14 stays false unless the first dot-separated part of SoftwareVersion parses as
                // an integer of at least 14. For example, "14.2" gives true, "13.9" gives false,
                // and "x.1" fails TryParse and stays false.
                bool v14 = false;
                // Split always returns at least one element, so the Length check on the next line
                // holds for any non-null version string.
                String[] bNumberArray = ChildEco.SoftwareVersion.Split('.');
                if (bNumberArray.Length > 0 && int.TryParse(bNumberArray[0], out int versionNumber))
                {
                    v14 = versionNumber >= 14;
                }

                // if any of the conditions: show tab page general
                if (v14 || Components.Network.Instance.UnlockComponent ||                                         // switch when unlocked with tool
                    (ChildEco.HeatPumpPara.Count != 0 && ChildEco.SensorValues.ContainsKey(temp.SensorType.PressureFluid)))  // can only be used with Pf sensor
                {
                    // Any one of the three conditions above is enough to show the general group
                    // together with the heat pump and ph diagram groups; all three are hidden
                    // together in the else branch at the end.
                    layoutControlGroupGeneral.Visibility = LayoutVisibility.Always;

                    // State, sub-state and error are copied as text straight from HeatPumpInfo,
                    // with no formatting.
                    labelControlHeatPumpState.Text = ChildEco.HeatPumpInfo.state;
                    labelControlHeatPumpSubState.Text = ChildEco.HeatPumpInfo.subState;
                    labelControlHeatPumpError.Text = ChildEco.HeatPumpInfo.error;

                    // heatpump analysis
                    layoutControlGroupHeatpump.Visibility = LayoutVisibility.Always;
                    // The heat pump picture repeats the four air temperatures with their icons,
                    // using its own placement numbers and SetLabelHeatpump instead of the concept
                    // helper.
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureODA))
                    {
                        SetLabelHeatpump("T<sub>ODA</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureODA].ToString(), "°C", 170, 40, 120, ImageLabel.LabelColor.Green, Resources.ODA_icon_32px);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureEHA))
                    {
                        SetLabelHeatpump("T<sub>EHA</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureEHA].ToString(), "°C", 300, 40, 120, ImageLabel.LabelColor.Green, Resources.EHA_icon_32px);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA1))
                    {
                        SetLabelHeatpump("T<sub>ETA1</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureETA1].ToString(), "°C", 170, 90, 120, ImageLabel.LabelColor.Green, Resources.ETA_icon_32px);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA2))
                    {
                        SetLabelHeatpump("T<sub>ETA2</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureETA2].ToString(), "°C", 300, 90, 120, ImageLabel.LabelColor.Green, Resources.ETA_icon_32px);
                    }

                    // Discharge and suction temperatures are shown only when their sensors exist,
                    // while the evaporation temperature on the next lines is always shown from
                    // EevCtrlInfo.
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureDischarge))
                    {
                        SetLabelHeatpump("T<sub>disc</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureDischarge].ToString(), "°C", 320, 192, 80, ImageLabel.LabelColor.Purple);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureSuction))
                    {
                        SetLabelHeatpump("T<sub>suc</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureSuction].ToString(), "°C", 190, 192, 80, ImageLabel.LabelColor.Purple);
                    }
                    SetLabelHeatpump("T<sub>evap</sub>", ChildEco.EevCtrlInfo.evaporationTemperature.ToString(), "°C", 190, 344, 80, ImageLabel.LabelColor.Purple);

                    // The water temperatures and the delivered power ("Geleverd vermogen", from
                    // HeatPumpInfo.actualPower in W) form the bottom row of the heat pump picture.
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureWaterSupply))
                    {
                        SetLabelHeatpump("T<sub>sup</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureWaterSupply].ToString(), "°C", 140, 440, 80, ImageLabel.LabelColor.Blue);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureWaterRetour))
                    {
                        SetLabelHeatpump("T<sub>ret</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureWaterRetour].ToString(), "°C", 230, 440, 80, ImageLabel.LabelColor.Blue);
                    }
                    SetLabelHeatpump("Geleverd vermogen", ChildEco.HeatPumpInfo.actualPower.ToString(), "W", 320, 440, 120, ImageLabel.LabelColor.Red);

                    // As with the concept picture, the labels are attached only after all
                    // SetLabelHeatpump calls, here to pictureEditHeatpump.
                    foreach (Label label in sensorLabelsHeatpump.Values)
                    {
                        pictureEditHeatpump.Controls.Add(label);
                    }


                    // ph diagram
                    layoutControlGroupPhDiagram.Visibility = LayoutVisibility.Always;

                    // The ph diagram labels are built with SetLabelPhDiagram; each one guarded by
                    // a sensor key is skipped when that key is missing.
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureWaterSupply))
                    {
                        SetLabelPhDiagram("T<sub>sup</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureWaterSupply].ToString(), "°C", 300, 50, 80, ImageLabel.LabelColor.Blue);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureWaterRetour))
                    {
                        SetLabelPhDiagram("T<sub>ret</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureWaterRetour].ToString(), "°C", 300, 100, 80, ImageLabel.LabelColor.Blue);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureDischarge))
                    {
                        SetLabelPhDiagram("T<sub>disc</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureDischarge].ToString(), "°C", 500, 180, 80, ImageLabel.LabelColor.Purple);
                    }
                    // Evaporation and superheat temperatures come from EevCtrlInfo and need no
                    // sensor key, so they are always drawn on the diagram.
                    SetLabelPhDiagram("T<sub>evap</sub>", ChildEco.EevCtrlInfo.evaporationTemperature.ToString(), "°C", 400, 350, 80, ImageLabel.LabelColor.Purple);
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureSuction))
                    {
                        SetLabelPhDiagram("T<sub>suc</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureSuction].ToString(), "°C", 500, 350, 80, ImageLabel.LabelColor.Purple);
                    }
                    SetLabelPhDiagram("T<sub>superheat</sub>", ChildEco.EevCtrlInfo.superHeatTemperature.ToString(), "°C", 450, 400, 80, ImageLabel.LabelColor.Purple);
                    // The fluid pressure is labelled with the unit "Pa", and the same
                    // PressureFluid key is one of the conditions for showing these groups at all.
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.PressureFluid))
                    {
                        SetLabelPhDiagram("dP<sub>evap</sub>", ChildEco.SensorValues[temp.SensorType.PressureFluid].ToString(), "Pa", 30, 290, 80, ImageLabel.LabelColor.Purple);
                    }
                    // The mixed temperature needs all four fan flows, all three air temperatures
                    // and a FlowOut that is not zero; the zero check keeps the division below from
                    // dividing by zero.
                    if (ChildEco.FanPerformance.ContainsKey(temp.FanPerform.FlowEta1) && ChildEco.FanPerformance.ContainsKey(temp.FanPerform.FlowEta2) && ChildEco.FanPerformance.ContainsKey(temp.FanPerform.FlowOda) && ChildEco.FanPerformance.ContainsKey(temp.FanPerform.FlowOut) && ChildEco.FanPerformance[temp.FanPerform.FlowOut] != 0
                        && ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA1) && ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA2) && ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureODA))
                    {
                        // The mixed temperature is the sum of each flow times its temperature,
                        // divided by FlowOut. For example, FlowEta1 100 at ETA1 20, FlowEta2 100
                        // at ETA2 22, FlowOda 100 at ODA 6 and FlowOut 300 give (2000 + 2200 +
                        // 600) / 300 = 16.
                        Double tMixed = (ChildEco.FanPerformance[temp.FanPerform.FlowEta1] * ChildEco.SensorValues
                                      [temp.SensorType.TemperatureETA1] + ChildEco.FanPerformance[temp.FanPerform.FlowEta2] * ChildEco.SensorValues
                                      [temp.SensorType.TemperatureETA2] + ChildEco.FanPerformance[temp.FanPerform.FlowOda] * ChildEco.SensorValues
                                      [temp.SensorType.TemperatureODA]) / ChildEco.FanPerformance[temp.FanPerform.FlowOut];
                        // The "0.0" format shows one decimal, so the example above is shown as
                        // "16.0".
                        SetLabelPhDiagram("T<sub>mixed</sub>", tMixed.ToString("0.0"), "°C", 240, 355, 80, ImageLabel.LabelColor.Green);
                    }
                    else
                    {
                        // When any of the four flows or three temperatures is missing, or FlowOut is zero, the label
                        // still appears at the same spot with "N/A" and no unit.
                        SetLabelPhDiagram("T<sub>mixed</sub>", "N/A", "", 240, 355, 80, ImageLabel.LabelColor.Green);
                    }
                    // The exhaust temperature closes the diagram; it depends only on its own
                    // sensor key, not on the mixed-temperature inputs.
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureEHA))
                    {
                        SetLabelPhDiagram("T<sub>EHA</sub>", ChildEco.SensorValues[temp.SensorType.TemperatureEHA].ToString(), "°C", 240, 445, 80, ImageLabel.LabelColor.Green);
                    }

                    // The collected ph labels are attached to pictureEditPhDiagram in the same way
                    // as the other two pictures.
                    foreach (Label label in sensorLabelsPhDiagram.Values)
                    {
                        pictureEditPhDiagram.Controls.Add(label);
                    }


                    // general
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureODA))
                    {
                        // Each value in the general section is written to two label controls, one
                        // with and one without the trailing "1", and both use the same "{0}°C"
                        // format.
                        labelControlTemperatureOda.Text = string.Format("{0}°C",
                                                                      ChildEco.SensorValues[
                                                                          temp.SensorType.
                                                                              TemperatureODA]);
                    }
                    // This block uses the same TemperatureODA key as the block above and sets only
                    // the second copy of the label.
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureODA))
                    {
                        labelControlTemperatureOda1.Text = string.Format("{0}°C",
                                                                         ChildEco.SensorValues[
                                                                             temp.SensorType.TemperatureODA]);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureEHA))
                    {
                        labelControlTemperatureEha.Text = string.Format("{0}°C",
                                                                      ChildEco.SensorValues[
                                                                         temp.SensorType.TemperatureEHA]);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureEHA))
                    {
                        labelControlTemperatureEha1.Text = string.Format("{0}°C",
                                                                         ChildEco.SensorValues[
                                                                             temp.SensorType.TemperatureEHA]);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA1))
                    {
                        labelControlTemperatureEta1.Text = string.Format("{0}°C",
                                                                      ChildEco.SensorValues[
                                                                          temp.SensorType.TemperatureETA1]);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA1))
                    {
                        labelControlTemperatureEta11.Text = string.Format("{0}°C",
                                                                         ChildEco.SensorValues[
                                                                             temp.SensorType.TemperatureETA1]);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA2))
                    {
                        labelControlTemperatureEta2.Text = string.Format("{0}°C",
                                                                      ChildEco.SensorValues[
                                                                          temp.SensorType.TemperatureETA2]);
                    }
                    if (ChildEco.SensorValues.ContainsKey(temp.SensorType.TemperatureETA2))
                    {
                        labelControlTemperatureEta21.Text = string.Format("{0}°C",
                                                                          ChildEco.SensorValues[
                                                                              temp.SensorType.TemperatureETA2]);
                    }
                    // Air flows are formatted in m³/h and are always written, because they come
                    // from HeatPumpInfo and not from a keyed dictionary.
                    labelControlRequestedAirFlow.Text = string.Format("{0} m³/h", ChildEco.HeatPumpInfo.requestedAirFlow);
                    labelControlRequestedAirFlow1.Text = string.Format("{0} m³/h", ChildEco.HeatPumpInfo.requestedAirFlow);
                    labelControlActualAirFlow.Text = string.Format("{0} m³/h", ChildEco.HeatPumpInfo.actualAirFlow);
                    labelControlActualAirFlow1.Text = string.Format("{0} m³/h", ChildEco.HeatPumpInfo.actualAirFlow);

                    // Water flows are formatted in l/h, and the requested and actual values are
                    // each written to both copies of their labels.
                    labelControlRequestedWaterFlow.Text = string.Format("{0} l/h", ChildEco.HeatPumpInfo.requestedWaterFlow);
                    labelControlRequestedWaterFlow1.Text = string.Format("{0} l/h", ChildEco.HeatPumpInfo.requestedWaterFlow);
                    labelControlActualWaterFlow.Text = string.Format("{0} l/h", ChildEco.HeatPumpInfo.actualWaterFlow);
                    labelControlActualWaterFlow1.Text = string.Format("{0} l/h", ChildEco.HeatPumpInfo.actualWaterFlow);

                    // The pump status text is derived from the circulation pump's pwmIn value; a
                    // null result from GetEcoPumpStatus becomes an empty label.
                    labelControlPumpStatus.Text = GetEcoPumpStatus(ChildEco.CirculationPumpInfo.pwmIn) ?? "";
                    labelControlPumpStatus1.Text = GetEcoPumpStatus(ChildEco.CirculationPumpInfo.pwmIn) ?? "";

                    // When the register dictionary is null, none of the invertor labels below is
                    // touched, so they keep the text from the previous refresh.
                    if (ChildEco.InvertorInputRegisters != null)
                    {
                        // Register 0 takes priority for the requested speed, and
                        // HeatPumpInfo.requestedCompressorSpeed is used only when that register is
                        // absent.
                        if (ChildEco.InvertorInputRegisters.ContainsKey(0))
                        {
                            labelControlRequestedSpeed.Text = string.Format("{0} rpm", ChildEco.InvertorInputRegisters[0]);
                            labelControlRequestedSpeed1.Text = string.Format("{0} rpm", ChildEco.InvertorInputRegisters[0]);
                        }
                        else
                        {
                            // This fallback keeps the speed labels filled even when the invertor
                            // has not reported register 0.
                            labelControlRequestedSpeed.Text = string.Format("{0} rpm", ChildEco.HeatPumpInfo.requestedCompressorSpeed);
                            labelControlRequestedSpeed1.Text = string.Format("{0} rpm", ChildEco.HeatPumpInfo.requestedCompressorSpeed);
                        }
                        // The measured speed follows the same rule as the requested speed:
                        // register 1 when present, otherwise HeatPumpInfo.actualCompressorSpeed.
                        if (ChildEco.InvertorInputRegisters.ContainsKey(1))
                        {
                            labelControlMeasuredSpeed.Text = string.Format("{0} rpm", ChildEco.InvertorInputRegisters[1]);
                            labelControlMeasuredSpeed1.Text = string.Format("{0} rpm", ChildEco.InvertorInputRegisters[1]);
                        }
                        else
                        {
                            labelControlMeasuredSpeed.Text = string.Format("{0} rpm", ChildEco.HeatPumpInfo.actualCompressorSpeed);
                            labelControlMeasuredSpeed1.Text = string.Format("{0} rpm", ChildEco.HeatPumpInfo.actualCompressorSpeed);
                        }


                        // Only a register value of exactly 1 shows "Active"; 0 or any other value
                        // shows "Not Active".
                        if (ChildEco.InvertorInputRegisters.ContainsKey(3))
                        {
                            labelControlThermalProtectionActive.Text = ChildEco.InvertorInputRegisters[3] == 1 ? "Active" : "Not Active";
                            labelControlThermalProtectionActive1.Text = ChildEco.InvertorInputRegisters[3] == 1 ? "Active" : "Not Active";
                        }

                        // Both error labels need registers 9 and 10, because GetEcoInvertorError
                        // takes both. The first label shows register 9 in parentheses and the
                        // second, below, shows register 10.
                        if (ChildEco.InvertorInputRegisters.ContainsKey(9) && ChildEco.InvertorInputRegisters.ContainsKey(10))
                        {
                            labelControlError1.Text = string.Format("{0} ({1})", GetEcoInvertorError(ChildEco.InvertorInputRegisters[9], ChildEco.InvertorInputRegisters[10]), ChildEco.InvertorInputRegisters[9]);
                            labelControlError11.Text = string.Format("{0} ({1})", GetEcoInvertorError(ChildEco.InvertorInputRegisters[9], ChildEco.InvertorInputRegisters[10]), ChildEco.InvertorInputRegisters[9]);
                        }
                        // The error text is the same as in the block above; only the number in
                        // parentheses differs.
                        if (ChildEco.InvertorInputRegisters.ContainsKey(10) && ChildEco.InvertorInputRegisters.ContainsKey(9))
                        {
                            labelControlError2.Text = string.Format("{0} ({1})", GetEcoInvertorError(ChildEco.InvertorInputRegisters[9], ChildEco.InvertorInputRegisters[10]), ChildEco.InvertorInputRegisters[10]);
                            labelControlError21.Text = string.Format("{0} ({1})", GetEcoInvertorError(ChildEco.InvertorInputRegisters[9], ChildEco.InvertorInputRegisters[10]), ChildEco.InvertorInputRegisters[10]);
                        }
                        // Register 11 is shown as "True" only when it equals 1, and as "False" for
                        // every other value.
                        if (ChildEco.InvertorInputRegisters.ContainsKey(11))
                        {
                            labelControlFatalFofError.Text = ChildEco.InvertorInputRegisters[11] == 1 ? "True" : "False";
                            labelControlFatalFofError1.Text = ChildEco.InvertorInputRegisters[11] == 1 ? "True" : "False";
                        }
                        // The status code text comes from GetEcoInvertorStatus, and a null result
                        // becomes an empty label.
                        if (ChildEco.InvertorInputRegisters.ContainsKey(12))
                        {
                            labelControlStatusCode.Text = GetEcoInvertorStatus(ChildEco.InvertorInputRegisters[12]) ?? "";
                            labelControlStatusCode1.Text = GetEcoInvertorStatus(ChildEco.InvertorInputRegisters[12]) ?? "";
                        }
                        // The hour counter and the restart count in register 19 are shown as raw
                        // numbers followed by a fixed word.
                        if (ChildEco.InvertorInputRegisters.ContainsKey(13))
                        {
                            labelControlHourCounter.Text = string.Format("{0} hours", ChildEco.InvertorInputRegisters[13]);
                            labelControlHourCounter1.Text = string.Format("{0} hours", ChildEco.InvertorInputRegisters[13]);
                        }
                        if (ChildEco.InvertorInputRegisters.ContainsKey(19))
                        {
                            labelControlNumberOfRestarts.Text = string.Format("{0} restarts", ChildEco.InvertorInputRegisters[19]);
                            labelControlNumberOfRestarts1.Text = string.Format("{0} restarts", ChildEco.InvertorInputRegisters[19]);
                        }
                        // The position from register 20 is written first, and the OK or NOT OK
                        // suffix is then appended to that same text.
                        if (ChildEco.InvertorInputRegisters.ContainsKey(20))
                        {
                            labelControlDipswitchPosition.Text = string.Format("{0}", ChildEco.InvertorInputRegisters[20]);
                            labelControlDipswitchPosition1.Text = string.Format("{0}", ChildEco.InvertorInputRegisters[20]);
                            // Exactly 9 counts as OK and any other value is marked NOT OK. For
                            // example, 9 shows "9 (OK)" and 7 shows "7 (NOT OK)" in red.
                            if (ChildEco.InvertorInputRegisters[20] != 9)
                            {
                                labelControlDipswitchPosition.Text += " (NOT OK)";
                                labelControlDipswitchPosition1.Text += " (NOT OK)";
                                // The red colour stays on the control after this pass, which is
                                // why the OK branch sets the colour explicitly every time.
                                labelControlDipswitchPosition.ForeColor = Color.Red;
                                labelControlDipswitchPosition1.ForeColor = Color.Red;
                            }
                            else
                            {
                                labelControlDipswitchPosition.Text += " (OK)";
                                labelControlDipswitchPosition1.Text += " (OK)";
                                // Resetting to SystemColors.ControlText clears any red left over
                                // from an earlier refresh in which the value was not OK.
                                labelControlDipswitchPosition.ForeColor = SystemColors.ControlText;
                                labelControlDipswitchPosition1.ForeColor = SystemColors.ControlText;
                            }
                        }
                    }

                    // The EEV controller state and error are copied as text to both label copies;
                    // they are outside the register null check, so they are updated even when the
                    // invertor registers are missing.
                    labelControlEevCtrlState.Text = ChildEco.EevCtrlInfo.state;
                    labelControlEevCtrlState1.Text = ChildEco.EevCtrlInfo.state;
                    labelControlEevCtrlError.Text = ChildEco.EevCtrlInfo.error;
                    labelControlEevCtrlError1.Text = ChildEco.EevCtrlInfo.error;
                    // The EEV position is shown as a percentage using the raw value from
                    // EevCtrlInfo.
                    labelControlEevCtrlPosition.Text = string.Format("{0}%", ChildEco.EevCtrlInfo.position);
                    labelControlEevCtrlPosition1.Text = string.Format("{0}%", ChildEco.EevCtrlInfo.position);
                }
                else
                {
                    // These three groups are shown and hidden together, so a component that fails
                    // all three conditions shows only the monitor grid and the concept group.
                    layoutControlGroupHeatpump.Visibility = LayoutVisibility.Never;
                    layoutControlGroupPhDiagram.Visibility = LayoutVisibility.Never;
                    layoutControlGroupGeneral.Visibility = LayoutVisibility.Never;        // new with ECO v14
                }
            }
        }
    }
}
