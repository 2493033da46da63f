/*
 * Turns raw readings into display text: inverter error pairs, inverter status codes, pump PWM
 * percentages and three-way valve status strings. It also keeps three keyed label collections for
 * the concept, heat pump and ph-diagram views. Each label setter creates an ImageLabel the first
 * time a sensor name is seen, keyed by the lowercased name, and on later calls only replaces its
 * text. Layout arguments therefore take effect on the first call only. Group header buttons ask
 * the Network singleton to refresh a category of readings. Dispose releases the designer component
 * container before the base control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WeldaVo.Components;
using static WeldaVo.Constants_DNT;

namespace WeldaVo.GUI
{
    public partial class UserControlChildHeatPumpAnalysis : UserControlBase
    {
        /// <summary>
        /// Both words must match a listed pair exactly, so they are not treated as bit flags. For
        /// example, error1 0x0100 with error2 0x0001 matches no branch and returns "Unknown error".
        /// </summary>
        private string GetEcoInvertorError(int error1, int error2)
        {
            var retVal = "Unknown error";
            if (error1 == 0x0000 && error2 == 0x0000)
            {
                retVal = "No error";
            }
            else if (error1 == 0x0000 && error2 == 0x0001)
            {
                retVal = "Maximum Temperature error";
            }
            else if (error1 == 0x0000 && error2 == 0x0002)
            {
                retVal = "Motor Start error";
            }
            else if (error1 == 0x0000 && error2 == 0x0004)
            {
                retVal = "Motor current error 1";
            }
            else if (error1 == 0x0000 && error2 == 0x0008)
            {
                retVal = "Motor current error 2";
            }
            else if (error1 == 0x0000 && error2 == 0x0010)
            {
                retVal = "Motor current error 3";
            }
            else if (error1 == 0x0000 && error2 == 0x0020)
            {
                retVal = "Motor current error 4";
            }
            else if (error1 == 0x0100 && error2 == 0x0000)
            {
                retVal = "Motor gate kill error";
            }
            else if (error1 == 0x0400 && error2 == 0x0000)
            {
                retVal = "Motr phase loss error";
            }
            else if (error1 == 0x0800 && error2 == 0x0000)
            {
                retVal = "Motor zero speed error";
            }
            else if (error1 == 0x1000 && error2 == 0x0000)
            {
                retVal = "MCE error";
            }
            else if (error1 == 0x8000 && error2 == 0x0000)
            {
                retVal = "Thermal error";
            }
            else if (error1 == 0x4000 && error2 == 0x0000)
            {
                retVal = "Modbus Heartbeat error";
            }
            return retVal;
        }

        /// <summary>
        /// The raw number is always appended, so 2 gives "Fault (2)" and 7 gives "Unknown (7)".
        /// </summary>
        private string GetEcoInvertorStatus(int status)
        {
            switch (status)
            {
                case 0:
                    return $"Idle ({status})";

                case 1:
                    return $"Run ({status})";

                case 2:
                    return $"Fault ({status})";

                default:
                    return $"Unknown ({status})";
            }
        }

        /// <summary>
        /// Bands are tested in order with exclusive lower and inclusive upper bounds. For example,
        /// 85.5 lands in the 83–87 band and reports Status 85, and exactly 3 is Standby. Values
        /// above 3 up to 78, and negative values, fall through to Normal.
        /// </summary>
        private string GetEcoPumpStatus(double pwmIn)
        {
            if (pwmIn == 0)
            {
                return $"PWM damaged (Status 0; PWM {pwmIn}%)";
            }
            else if (0 < pwmIn && pwmIn <= 3)
            {
                return $"Standby (Status 2; PWM {pwmIn}%)";
            }
            else if (78 < pwmIn && pwmIn <= 83)
            {
                return $"Pump abnormal runnning mode (Status 80; PWM {pwmIn}%)";
            }
            else if (83 < pwmIn && pwmIn <= 87)
            {
                return $"Pump abnormal function mode (stopped) (Status 85; PWM {pwmIn}%)";
            }
            else if (87 < pwmIn && pwmIn <= 93)
            {
                return $"Pump abnormal function mode (stopped) (Status 90; PWM {pwmIn}%)";
            }
            else if (93 < pwmIn && pwmIn <= 97)
            {
                return $"Pump permanent failure (stopped) (Status 95; PWM {pwmIn}%)";
            }
            else if (97 < pwmIn)
            {
                return $"PWM permanent failure (Status 100; PWM {pwmIn}%)";
            }
            return $"Normal (PWM {pwmIn}%)";
        }

        /// <summary>
        /// The match ignores case and looks for a substring, with the CH text tested first. A
        /// status containing both markers therefore gives "B", and one containing neither gives an
        /// empty string.
        /// </summary>
        private string GetEco3WayValvePosition(string Valve3wayStatus)
        {
            if (Valve3wayStatus.ToLower().Contains("valve_position_ch"))
            {
                return "B";
            }
            else if (Valve3wayStatus.ToLower().Contains("valve_position_dhw"))
            {
                return "A";
            }
            return "";
        }

        /// <summary>
        /// Uses the same tests in the same order as GetEco3WayValvePosition, so CH always pairs
        /// with position B and DHW with A. Unmatched text is returned unchanged for display.
        /// </summary>
        private string GetEco3WayValveOutput(string Valve3wayStatus)
        {
            if (Valve3wayStatus.ToLower().Contains("valve_position_ch"))
            {
                return "CH";
            }
            else if (Valve3wayStatus.ToLower().Contains("valve_position_dhw"))
            {
                return "DHW";
            }
            return Valve3wayStatus;
        }

        /// <summary>
        /// With sensor "T1", value "45.2" and unit "°C", the text is "T1: 45.2°C", or "45.2°C" when
        /// hideSensor is set.
        /// </summary>
        private void SetLabelConcept(string sensor, string value, string unit, int x, int y, int width, ImageLabel.LabelColor color, System.Drawing.Image icon = null, int height = 38, bool hideSensor = false)
        {
            string concept = $"{sensor}: {value}{unit}";
            if (hideSensor)
            {
                concept = $"{value}{unit}";
            }
            // The key is lowercased, so "T1" and "t1" update the same label. For an existing label
            // only Text changes; x, y, width, color, icon and height are ignored.
            if (sensorLabelsConcept.ContainsKey(sensor.ToLower()))
            {
                sensorLabelsConcept[sensor.ToLower()].Text = concept;
            }
            else
            {
                sensorLabelsConcept.Add(sensor.ToLower(), new ImageLabel(concept, x, y, width, color, icon, height));
            }
        }

        /// <summary>
        /// Works like SetLabelConcept but targets sensorLabelsHeatpump, with a fixed height of 38
        /// and no option to hide the sensor name.
        /// </summary>
        private void SetLabelHeatpump(string sensor, string value, string unit, int x, int y, int width, ImageLabel.LabelColor color, System.Drawing.Image icon = null)
        {
            string conceptHeatpump = $"{sensor}: {value}{unit}";
            if (sensorLabelsHeatpump.ContainsKey(sensor.ToLower()))
            {
                sensorLabelsHeatpump[sensor.ToLower()].Text = conceptHeatpump;
            }
            else
            {
                sensorLabelsHeatpump.Add(sensor.ToLower(), new ImageLabel(conceptHeatpump, x, y, width, color, icon, 38));
            }
        }

        /// <summary>
        /// Works the same way for sensorLabelsPhDiagram, also with a fixed height of 38.
        /// </summary>
        private void SetLabelPhDiagram(string sensor, string value, string unit, int x, int y, int width, ImageLabel.LabelColor color, System.Drawing.Image icon = null)
        {
            string concept = $"{sensor}: {value}{unit}";
            if (sensorLabelsPhDiagram.ContainsKey(sensor.ToLower()))
            {
                sensorLabelsPhDiagram[sensor.ToLower()].Text = concept;
            }
            else
            {
                sensorLabelsPhDiagram.Add(sensor.ToLower(), new ImageLabel(concept, x, y, width, color, icon, 38));
            }
        }

        /// <summary>
        /// Refresh the Eco flow sensors
        /// </summary>
        private void layoutControlGroupFlow_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Only issues the refresh request; no label is updated directly here.
            Network.Instance.RefreshDeviceSpecific(1, DeviceSpecificType.EcoFlow);
        }

        /// <summary>
        /// Refresh the Eco compressor sensors
        /// </summary>
        private void layoutControlGroupCompressor_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Same request pattern as the flow button, for the compressor category.
            Network.Instance.RefreshDeviceSpecific(1, DeviceSpecificType.EcoCompressor);
        }

        /// <summary>
        /// Refresh the EEV sensors
        /// </summary>
        private void layoutControlGroupEev_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Same request pattern, for the EEV category.
            Network.Instance.RefreshDeviceSpecific(1, DeviceSpecificType.EcoEev);
        }

        /// <summary>
        /// Refresh the Temperature sensors
        /// </summary>
        private void layoutControlGroupAirTemperature_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Unlike the other three buttons, this calls the general sensor refresh rather than a
            // device-specific category.
            Network.Instance.RefreshSensors(1);
        }

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none. Skipping it when disposing is
            // false keeps a finalizer-driven call from touching other managed objects.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in every case, so the control's own resources are released even
            // when there is no component container.
            base.Dispose(disposing);
        }
    }
}
