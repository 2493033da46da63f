/*
 * Fills the detail panel for the selected network component: the device header, a health section
 * rebuilt from its error lists, ventilation values, additional device and BmbIoInfo data, sensor
 * readings, node events, the location and a settings property grid. Each DevExpress layout block
 * is filled between BeginUpdate and EndUpdate, and its timestamped caption is written in a finally
 * clause, so the caption is set and the layout unlocked even if filling throws. Besides
 * selectedComponent, the code reads node 1 through Network.Instance.Component(1), viewSettings and
 * updatingSettings, and it removes failed entries from updatingSettings. The grid shows copies
 * merged from UserSettings and, under Main.Service, ServiceSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using WeldaVo.Components;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json;

namespace WeldaVo.GUI
{
    public partial class UserControlChildTree : WeldaVo.GUI.UserControlBase
    {
        /// <summary>
        /// The steps run in a fixed order: general info, then the grouped sections inside
        /// layoutControlOtherInfo, then the settings grid. Rows are not reset in advance. Each
        /// row's visibility is decided here from the data present, so a row shows only when this
        /// call sets it to Always, whatever the previously shown component left behind.
        /// </summary>
        private void RefreshInfo()
        {
            // This runs before the null check, so it happens on every call. It also comes before
            // the settings grid below is cleared and rebuilt, and viewSettings is read back there
            // to set the expanded state of the Service category.
            SaveViewSettings();

            // With no selection nothing on the panel is changed, so the controls keep showing the
            // values last written into them.
            if(selectedComponent != null)
            {
                // BeginUpdate suspends layout recalculation while many labels change. The matching
                // EndUpdate sits in the finally block, so an exception while reading the component
                // cannot leave this layout locked.
                layoutControlGeneralInfo.BeginUpdate();

                try
                {
                    // The image is chosen from the component's Type and Subtype through main, the
                    // same object this method uses for status images, error colors and
                    // LastInfoUpdate.
                    pictureEditComponentPicture.Image = main.imageComponentLarge(selectedComponent.Type, selectedComponent.Subtype);
                    // A new empty ContextMenuStrip is attached on every refresh and replaces any
                    // menu set before, so a right-click on the picture offers no items.
                    pictureEditComponentPicture.Properties.ContextMenuStrip = new ContextMenuStrip();
                    // The title is built from up to four parts: the node number, the type text, a
                    // subtype suffix and a communication suffix. The subtype suffix is added only
                    // when Subtype is non-zero and its text is not "default" in any letter case.
                    // The communication suffix is added for every node except node 1. For example,
                    // node 4 with Subtype 0 gives "4 - <type> (<communication>)", while node 1
                    // with a named subtype gives "1 - <type> (<subtype>)".
                    labelControlComponentName.Text = selectedComponent.Nodenumber + " - " + Constants_DNT.ToText(selectedComponent.Type) + ((selectedComponent.Subtype != 0 && selectedComponent.SubtypeString.ToLower() != "default") ? " (" + SelectedComponent.SubtypeString  + ")" : "") + ((selectedComponent.Nodenumber != 1) ? " (" + Constants_DNT.ToText(selectedComponent.Communication) + ")" : "");
                    // Prefixing with an empty string turns the value into its string form and
                    // gives an empty text when the value is null; the software version below uses
                    // the same trick.
                    labelControlProductId.Text = "" + selectedComponent.ProductVersion;
                    labelControlSoftware.Text = "" + selectedComponent.SoftwareVersion;
                    // Without a Nornetix serial the product serial is shown alone, or an empty
                    // text when it is null. With one the label reads "<Nornetix serial> (<product
                    // serial>)".
                    labelControlSerial.Text = (string.IsNullOrEmpty(selectedComponent.NornetixSerial) ? selectedComponent.ProductSerial ?? "" : selectedComponent.NornetixSerial + " (" + selectedComponent.ProductSerial + ")");
                    // Node 1 does not show its own Communication value. Its text depends only on
                    // its type, while every other node shows the value it reports.
                    if(selectedComponent.Nodenumber == 1)
                    {
                        // These five types get both communication texts joined by a slash. Any
                        // other type at node 1 shows the RF text alone.
                        if(selectedComponent.Type == Constants.ComponentType.NornetixBoxFocus || selectedComponent.Type == Constants.ComponentType.NornetixBoxFocus2 || selectedComponent.Type == Constants.ComponentType.IqUnitDin || selectedComponent.Type == Constants.ComponentType.NornetixBoxEco || selectedComponent.Type == Constants.ComponentType.NornetixBoxEnergy)
                        {
                            labelControlCommunication.Text = Constants_DNT.ToText(Constants.Communication.Rf) + "/" + Constants_DNT.ToText(Constants.Communication.Wired);
                        }
                        else
                        {
                            labelControlCommunication.Text = Constants_DNT.ToText(Constants.Communication.Rf);
                        }
                    }
                    else
                    {
                        // Nodes other than 1 show their reported Communication value, the same
                        // value used for the title suffix above.
                        labelControlCommunication.Text = Constants_DNT.ToText(selectedComponent.Communication);
                    }
                    labelControlNetworkStatus.Text = Constants_DNT.ToText(selectedComponent.NetworkStatus);
                    // Until the component has had its initial update, DateTime.MinValue is passed
                    // to main.LastInfoUpdate in place of LastUpdateAllInfo. A component without
                    // its initial update therefore never reports its LastUpdateAllInfo there.
                    if(!selectedComponent.IsInitialUpdated)
                    {
                        main.LastInfoUpdate(DateTime.MinValue);
                    }
                    else
                    {
                        main.LastInfoUpdate(selectedComponent.LastUpdateAllInfo);
                    }
                }
                finally
                {
                    // The caption shows only the time in "H:mm" form when
                    // LastUpdateBasicNetworkInfo falls on today's date, e.g. "Device (@9:07)". For
                    // any other day it uses "dd/MM/yy H:mm", where the slash is replaced by the
                    // current culture's date separator. Because it sits in finally, the caption is
                    // refreshed even when filling the labels above fails.
                    groupControlDevice.Text = "Device (@" + ((selectedComponent.LastUpdateBasicNetworkInfo.Date != DateTime.Now.Date) ? selectedComponent.LastUpdateBasicNetworkInfo.ToString("dd/MM/yy H:mm") : selectedComponent.LastUpdateBasicNetworkInfo.ToString("H:mm")) + ")";
                    layoutControlGeneralInfo.EndUpdate();
                }

                // Update forces an immediate repaint of the just-unlocked layout before the next,
                // larger block is rebuilt.
                layoutControlGeneralInfo.Update();

                // The outer BeginUpdate on layoutControlOtherInfo spans all the groups below. Each
                // group has its own BeginUpdate/EndUpdate pair nested inside it, and the outer
                // EndUpdate runs last, in the finally at the end of this block.
                layoutControlOtherInfo.BeginUpdate();
                try
                {

                    layoutControlGroupHealth.BeginUpdate();
                    try
                    {

                        // The health group is shown when Errors has any entry, or when
                        // statusErrors exists and holds at least one entry whose Level is not "-".
                        // A statusErrors list holding only "-" levels counts as nothing to show. A
                        // null statusErrors is checked before every use in this and the following
                        // conditions.
                        if(selectedComponent.Errors.Count > 0 || (selectedComponent.StatusMonitor.statusErrors != null && selectedComponent.StatusMonitor.statusErrors.Where(x => x.Level != "-").ToList().Count > 0))
                        {
                            // Visibility is set to Always before the rows are rebuilt, so a group
                            // hidden on an earlier refresh appears again.
                            layoutControlGroupHealth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                            // Old rows are removed before new ones are added. The "as" cast skips
                            // any group entry that is not a LayoutControlItem, so only items that
                            // host a control are processed here.
                            foreach(var control in layoutControlGroupHealth.Items)
                            {
                                DevExpress.XtraLayout.LayoutControlItem childItem = control as DevExpress.XtraLayout.LayoutControlItem;
                                if(childItem != null)
                                {
                                    var ctrl = childItem.Control;
                                    // The hosted control is detached from its item first and only
                                    // then hidden and disposed, so no item still points at a
                                    // disposed control when Items.Clear runs.
                                    childItem.Control = null;
                                    if(ctrl != null)
                                    {
                                        ctrl.Visible = false;
                                        ctrl.Dispose();
                                    }
                                }
                            }
                            // After this the group is empty, and every row below is created fresh
                            // on each refresh.
                            layoutControlGroupHealth.Items.Clear();
                            // maxPriority holds the highest priority seen so far as an int,
                            // starting at 0, and later picks the group border color. The summary
                            // row below sets it, and each listed error may raise it.
                            int maxPriority = 0;
                            // At most one summary row is added, because Error takes precedence
                            // over Warning through the else-if. The statusErrors levels must equal
                            // "ERROR" or "WARNING" exactly, since the string comparison is
                            // case-sensitive. This row's link calls ChangeViewTypeToHealth rather
                            // than listing the matching entries one by one.
                            if(selectedComponent.Errors.Any(x => x.priority == Constants.ErrorPriority.Error) || (selectedComponent.StatusMonitor.statusErrors != null && selectedComponent.StatusMonitor.statusErrors.Any(x => x.Level == "ERROR")))
                            {
                                // AddItem appends a new layout item to the group. Its Text becomes
                                // the caption, its Control the hyperlink and its Image the status
                                // icon from main.imageComponentsStatus.
                                DevExpress.XtraLayout.LayoutControlItem item = layoutControlGroupHealth.AddItem();
                                // The hyperlink label is created on each refresh and disposed with
                                // the other row controls at the start of the next refresh.
                                HyperlinkLabelControl link = new HyperlinkLabelControl() { Text = "Click here to see the active error(s)" };
                                link.Click += ChangeViewTypeToHealth;
                                item.Text = Constants_DNT.ToText(Constants.ErrorPriority.Error) + ":";
                                item.AppearanceItemCaption.ForeColor = main.getErrorColor(Constants.ErrorPriority.Error);
                                item.AppearanceItemCaption.Options.UseForeColor = true;
                                item.Control = link;
                                item.Image = main.imageComponentsStatus("Error");
                                // maxPriority is simply assigned here because it is still 0 at
                                // this point.
                                maxPriority = (int)Constants.ErrorPriority.Error;
                            }
                            else if(selectedComponent.Errors.Any(x => x.priority == Constants.ErrorPriority.Warning) || (selectedComponent.StatusMonitor.statusErrors != null && selectedComponent.StatusMonitor.statusErrors.Any(x => x.Level == "WARNING")))
                            {
                                DevExpress.XtraLayout.LayoutControlItem item = layoutControlGroupHealth.AddItem();
                                HyperlinkLabelControl link = new HyperlinkLabelControl() { Text = "Click here to see the active warning(s)" };
                                link.Click += ChangeViewTypeToHealth;
                                item.Text = Constants_DNT.ToText(Constants.ErrorPriority.Warning) + ":";
                                item.AppearanceItemCaption.ForeColor = main.getErrorColor(Constants.ErrorPriority.Warning);
                                item.AppearanceItemCaption.Options.UseForeColor = true;
                                item.Control = link;
                                item.Image = main.imageComponentsStatus("Warning");
                                maxPriority = (int)Constants.ErrorPriority.Warning;
                            }

                            // Only entries whose priority is neither Error nor Warning get their
                            // own row. Error and Warning entries are represented by the single
                            // summary row above.
                            for(int e = 0; e < selectedComponent.Errors.Count; e++)
                            {
                                Constants.Error error = selectedComponent.Errors[e];
                                if(error.priority != Constants.ErrorPriority.Error && error.priority != Constants.ErrorPriority.Warning)
                                {
                                    DevExpress.XtraLayout.LayoutControlItem item = layoutControlGroupHealth.AddItem();
                                    // Tag carries the entry's index e in selectedComponent.Errors
                                    // to the click handler LabelControlTemp_Click. The caption
                                    // joins the error type and priority texts, e.g. "<type>
                                    // <priority>:".
                                    HyperlinkLabelControl link = new HyperlinkLabelControl() { Text = Constants_DNT.ToText(error.error), Tag = e };
                                    link.Click += LabelControlTemp_Click;
                                    item.Text = Constants_DNT.ToText(error.type) + " " + Constants_DNT.ToText(error.priority) + ":";
                                    // The caption color comes from main.getErrorColor for the
                                    // entry's own priority. UseForeColor must be set, or the item
                                    // keeps its default caption color.
                                    item.AppearanceItemCaption.ForeColor = main.getErrorColor(error.priority);
                                    item.AppearanceItemCaption.Options.UseForeColor = true;
                                    item.Control = link;
                                    switch(error.priority)
                                    {
                                        case Constants.ErrorPriority.Info: item.Image = main.imageComponentsStatus("Info"); break;
                                        case Constants.ErrorPriority.Warning: item.Image = main.imageComponentsStatus("Warning"); break;
                                        case Constants.ErrorPriority.Error: item.Image = main.imageComponentsStatus("Error"); break;
                                    }
                                    // Priorities are compared by their integer values, so
                                    // maxPriority ends as the numerically largest priority among
                                    // the summary row and the listed entries.
                                    if((int)error.priority > maxPriority)
                                    {
                                        maxPriority = (int)error.priority;
                                    }
                                }
                            }

                            // Border styling follows the highest priority found: Info gives a blue
                            // group border, Warning orange and Error red. Warning and Error also
                            // draw a matching flat border around the component picture. Any value
                            // not matched by these three cases falls to default, which turns
                            // border blending off and resets the picture border style.
                            switch((Constants.ErrorPriority)maxPriority)
                            {
                                case Constants.ErrorPriority.Info:
                                    layoutControlGroupHealth.AllowBorderColorBlending = true;
                                    layoutControlGroupHealth.AppearanceGroup.BorderColor = Color.Blue;
                                    layoutControlGroupHealth.AppearanceGroup.ForeColor = Color.White;
                                    // Info and default switch the picture back to the default
                                    // border style after a Warning or Error refresh set it to
                                    // Flat. They leave Appearance.BorderColor as it was.
                                    pictureEditComponentPicture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                                    break;
                                case Constants.ErrorPriority.Warning:
                                    layoutControlGroupHealth.AllowBorderColorBlending = true;
                                    layoutControlGroupHealth.AppearanceGroup.BorderColor = Color.Orange;
                                    layoutControlGroupHealth.AppearanceGroup.ForeColor = Color.White;
                                    pictureEditComponentPicture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                                    pictureEditComponentPicture.Properties.Appearance.BorderColor = Color.Orange;

                                    break;
                                case Constants.ErrorPriority.Error:
                                    layoutControlGroupHealth.AllowBorderColorBlending = true;
                                    layoutControlGroupHealth.AppearanceGroup.BorderColor = Color.Red;
                                    layoutControlGroupHealth.AppearanceGroup.ForeColor = Color.White;
                                    pictureEditComponentPicture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
                                    pictureEditComponentPicture.Properties.Appearance.BorderColor = Color.Red;

                                    break;
                                default:
                                    layoutControlGroupHealth.AllowBorderColorBlending = false;
                                    layoutControlGroupHealth.AppearanceGroup.ForeColor = Color.Black;
                                    pictureEditComponentPicture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

                                    break;
                            }
                        }
                        else
                        {
                            // With nothing to show, the whole group is hidden and the picture
                            // border style is reset, since an earlier refresh may have set it to a
                            // colored flat border.
                            pictureEditComponentPicture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
                            layoutControlGroupHealth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                    finally
                    {
                        // The caption uses LastUpdateErrors with the same today-or-earlier-day
                        // format as the Device caption. It is set even when the group is hidden.
                        layoutControlGroupHealth.Text = "Status (@" + ((selectedComponent.LastUpdateErrors.Date != DateTime.Now.Date) ? selectedComponent.LastUpdateErrors.ToString("dd/MM/yy H:mm") : selectedComponent.LastUpdateErrors.ToString("H:mm")) + ")";
                        layoutControlGroupHealth.EndUpdate();
                    }

                    layoutControlGroupHealth.Update();

                    layoutControlGroupVentilation.BeginUpdate();
                    try
                    {
                        // The Flow row depends on the component type. Boxes and valves can show a
                        // measured flow, other listed types show a plain percentage under a
                        // type-specific caption, and any type not listed hides the row.
                        switch(selectedComponent.Type)
                        {
                            case Constants.ComponentType.NornetixBoxFocus:
                            case Constants.ComponentType.NornetixBoxEnergy:
                            case Constants.ComponentType.NornetixBoxFocus2:
                                // Measured flow is shown only when node 1's FanCalibrationStatus
                                // is neither Error nor Unknown and this component's
                                // VentilationMaxFlow is non-zero. The calibration status is always
                                // read from node 1, whichever component is selected.
                                if(Network.Instance.Component(1).FanCalibrationStatus != Constants.ErrorPriority.Error && Network.Instance.Component(1).FanCalibrationStatus != Constants.ErrorPriority.Unknown && selectedComponent.VentilationMaxFlow != 0)
                                {
                                    // For example, VentilationFlow 120, VentilationPercentage 40
                                    // and VentilationMaxFlow 300 give "120m³/h (40% of 300m³/h)".
                                    // All three values are shown as stored; nothing is computed
                                    // here.
                                    labelControlFlow.Text = "" + selectedComponent.VentilationFlow + "m³/h (" + selectedComponent.VentilationPercentage + "% of " + selectedComponent.VentilationMaxFlow + "m³/h)";
                                    layoutControlItemFlow.Text = "Flow:";
                                }
                                else
                                {
                                    // Without a usable calibration, TargetValue is shown as a
                                    // percentage under the caption "Fan:", e.g. 55 gives "55%".
                                    labelControlFlow.Text = "" + selectedComponent.TargetValue + "%";
                                    layoutControlItemFlow.Text = "Fan:";
                                }
                                // Each case sets Visibility to Always itself, since the default
                                // case may have hidden the row on an earlier refresh.
                                layoutControlItemFlow.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                break;
                            case Constants.ComponentType.NornetixBoxSilent:
                            case Constants.ComponentType.NornetixBoxConnect:
                                // For these two types the caption is "Fan:" in both branches. A
                                // usable calibration only appends the maximum flow, e.g. "55%
                                // (maximum flow: 300m³/h)".
                                if(Network.Instance.Component(1).FanCalibrationStatus != Constants.ErrorPriority.Error && Network.Instance.Component(1).FanCalibrationStatus != Constants.ErrorPriority.Unknown && selectedComponent.VentilationMaxFlow != 0)
                                {
                                    labelControlFlow.Text = "" + selectedComponent.TargetValue + "% (maximum flow: " + selectedComponent.VentilationMaxFlow + "m³/h)";
                                    layoutControlItemFlow.Text = "Fan:";
                                }
                                else
                                {
                                    labelControlFlow.Text = "" + selectedComponent.TargetValue + "%";
                                    layoutControlItemFlow.Text = "Fan:";
                                }
                                layoutControlItemFlow.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                break;
                            case Constants.ComponentType.ValveCo2:
                            case Constants.ComponentType.ValveRh:
                            case Constants.ComponentType.ValveSensorless:
                            case Constants.ComponentType.ValveSup1:
                            case Constants.ComponentType.ValveSup2:
                            case Constants.ComponentType.ValveCo2Rh:
                                // Valves use the same flow condition as the boxes but fall back to
                                // the caption "Opening:" instead of "Fan:".
                                if(Network.Instance.Component(1).FanCalibrationStatus != Constants.ErrorPriority.Error && Network.Instance.Component(1).FanCalibrationStatus != Constants.ErrorPriority.Unknown && selectedComponent.VentilationMaxFlow != 0)
                                {
                                    labelControlFlow.Text = "" + selectedComponent.VentilationFlow + "m³/h (" + selectedComponent.VentilationPercentage + "% of " + selectedComponent.VentilationMaxFlow + "m³/h)";
                                    layoutControlItemFlow.Text = "Flow:";
                                }
                                else
                                {
                                    labelControlFlow.Text = "" + selectedComponent.TargetValue + "%";
                                    layoutControlItemFlow.Text = "Opening:";
                                }
                                layoutControlItemFlow.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                break;
                            // This type and the remaining listed types always show TargetValue as
                            // a percentage, with no calibration check. Only the caption differs
                            // between "Output:" and "Opening:".
                            case Constants.ComponentType.IqUnitDin:
                                labelControlFlow.Text = "" + selectedComponent.TargetValue + "%";
                                layoutControlItemFlow.Text = "Output:";
                                layoutControlItemFlow.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                break;
                            case Constants.ComponentType.IntelliAirValve:
                            case Constants.ComponentType.IntelliAirValveCo2:
                            case Constants.ComponentType.IntelliAirValveRh:
                            case Constants.ComponentType.IntelliAirValveSlave:
                            case Constants.ComponentType.IntelliAirValveSlaveCo2:
                            case Constants.ComponentType.IntelliAirValveSlaveRh:
                                labelControlFlow.Text = "" + selectedComponent.TargetValue + "%";
                                layoutControlItemFlow.Text = "Opening:";
                                layoutControlItemFlow.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                break;
                            case Constants.ComponentType.ControlUnitTronic:
                            case Constants.ComponentType.ControlUnitClima:
                            case Constants.ComponentType.ControlUnitTronic2:
                                labelControlFlow.Text = "" + selectedComponent.TargetValue + "%";
                                layoutControlItemFlow.Text = "Opening:";
                                layoutControlItemFlow.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                break;
                            default:
                                layoutControlItemFlow.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                break;
                        }
                        // The status text is copied as is for every type, with no visibility
                        // change.
                        labelControlStatus.Text = selectedComponent.Status;

                        // The sensor request row appears only for the listed types, e.g.
                        // SensorRequest 70 shows "70%". Every other type hides it.
                        switch(selectedComponent.Type)
                        {
                            case Constants.ComponentType.BoxSensorCo2:
                            case Constants.ComponentType.BoxSensorRh:
                            case Constants.ComponentType.ValveCo2:
                            case Constants.ComponentType.ValveRh:
                            case Constants.ComponentType.ValveSensorless:
                            case Constants.ComponentType.UserControllerCo2:
                            case Constants.ComponentType.UserControllerRh:
                            case Constants.ComponentType.SwitchSensor:
                            case Constants.ComponentType.SwitchSensorOnboard:
                            case Constants.ComponentType.IntelliAirValveCo2:
                            case Constants.ComponentType.IntelliAirValveRh:
                            case Constants.ComponentType.ValveCo2Rh:
                                labelControlSensorRequest.Text = "" + selectedComponent.SensorRequest + "%";
                                layoutControlItemSensorRequest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                break;
                            default:
                                layoutControlItemSensorRequest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                break;
                        }

                        // Overrule is shown only for values up to 100, e.g. 100 shows "100%",
                        // while 101 or more hides the row.
                        if(selectedComponent.Overrule <= 100)
                        {
                            labelControlOverrule.Text = "" + selectedComponent.Overrule + "%";
                            layoutControlItemOverrule.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            layoutControlItemOverrule.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        // The countdown row appears only for positive values, and the unit becomes
                        // plural above 1: 1 gives "1 minute", 5 gives "5 minutes".
                        if(selectedComponent.Countdown > 0)
                        {
                            labelControlCountdown.Text = "" + selectedComponent.Countdown + " minute" + (selectedComponent.Countdown > 1 ? "s" : "");
                            layoutControlItemCountdown.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        else
                        {
                            layoutControlItemCountdown.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                    finally
                    {
                        // The ventilation caption uses LastUpdateBasicNetworkInfo, the same
                        // timestamp as the Device caption.
                        layoutControlGroupVentilation.Text = "Ventilation (@" + ((selectedComponent.LastUpdateBasicNetworkInfo.Date != DateTime.Now.Date) ? selectedComponent.LastUpdateBasicNetworkInfo.ToString("dd/MM/yy H:mm") : selectedComponent.LastUpdateBasicNetworkInfo.ToString("H:mm")) + ")";
                        layoutControlGroupVentilation.EndUpdate();
                    }

                    layoutControlGroupVentilation.Update();

                    layoutControlGroupAdditionalDevice.BeginUpdate();
                    try
                    {
                        // setLayoutVisibility records whether any row in this group was shown. The
                        // group is made visible first and hidden at the end if the flag is still
                        // false, so it is hidden when none of its rows was shown.
                        bool setLayoutVisibility = false;
                        layoutControlGroupAdditionalDevice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; //Minimal visibility


                        // Boot and week counts use 0 as the not-available value: a zero count
                        // hides its row, so a count of exactly 0 is never displayed.
                        if(selectedComponent.BootCount != 0)
                        {
                            layoutControlItemBootCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            // Counts are shown as plain numbers with no unit.
                            labelControlBootCount.Text = "" + selectedComponent.BootCount;
                            setLayoutVisibility = true;
                        }
                        else
                        {
                            layoutControlItemBootCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        if(selectedComponent.WeekCount != 0)
                        {
                            layoutControlItemWeekCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            labelControlWeekCount.Text = "" + selectedComponent.WeekCount;
                            setLayoutVisibility = true;
                        }
                        else
                        {
                            layoutControlItemWeekCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        // The country row exists only for these two types, and only once the
                        // initial update has filled a non-empty InitialSettings dictionary. In
                        // every other case the row is hidden.
                        if(selectedComponent.Type == Constants.ComponentType.NornetixBoxEnergy || selectedComponent.Type == Constants.ComponentType.NornetixBoxEco)
                        {
                            if(selectedComponent.IsInitialUpdated)
                            {
                                if(selectedComponent.InitialSettings != null && selectedComponent.InitialSettings.Count > 0)
                                {
                                    layoutControlItemCountry.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                    // "Unknown" is the starting text, and it remains when the
                                    // country setting holds a value outside 0 to 4.
                                    labelControlCountry.Text = "Unknown";
                                    // The install-complete setting is checked first. The same out
                                    // variable is then reused for the country and language
                                    // lookups, each TryGetValue replacing its content.
                                    if(selectedComponent.InitialSettings.TryGetValue(Constants.Setting.InitialSettingsInstallComplete, out var setting)) //Setting
                                    {
                                        // The country is read only when install-complete equals 1.
                                        // Any other value, or a missing country key, shows the
                                        // "Not set!" message instead.
                                        if(setting.value == 1 && selectedComponent.InitialSettings.TryGetValue(Constants.Setting.InitialSettingsCountry, out setting)) //Setting
                                        {
                                            // Values 0 to 4 map to the names in the cases, and any
                                            // other value keeps "Unknown".
                                            switch(setting.value)
                                            {
                                                case 0:
                                                    labelControlCountry.Text = "Belgium";
                                                    break;
                                                case 1:
                                                    labelControlCountry.Text = "The Netherlands";
                                                    break;
                                                case 2:
                                                    labelControlCountry.Text = "United Kingdom";
                                                    break;
                                                case 3:
                                                    labelControlCountry.Text = "France";
                                                    break;
                                                case 4:
                                                    labelControlCountry.Text = "Other";
                                                    break;
                                                default:
                                                    break;
                                            }

                                            // The language is appended in brackets after whatever
                                            // country text was set, so an unmapped country still
                                            // gets a suffix. For example, country 1 with language
                                            // 1 gives "The Netherlands (English)", and country 9
                                            // with language 0 gives "Unknown (Dutch)". A missing
                                            // key or an unmapped language adds nothing.
                                            if(selectedComponent.InitialSettings.TryGetValue(Constants.Setting.InitialSettingsLanguage, out setting)) //Setting
                                            {
                                                switch(setting.value)
                                                {
                                                    case 0:
                                                        labelControlCountry.Text += " (" + "Dutch" + ")";
                                                        break;
                                                    case 1:
                                                        labelControlCountry.Text += " (" + "English" + ")";
                                                        break;
                                                    case 2:
                                                        labelControlCountry.Text += " (" + "French" + ")";
                                                        break;
                                                    case 3:
                                                        labelControlCountry.Text += " (" + "German" + ")";
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            labelControlCountry.Text = "Not set! Initial setup must be completed!";
                                        }
                                    }
                                    else
                                    {
                                        // A missing install-complete key gives the same message as
                                        // an install not marked complete.
                                        labelControlCountry.Text = "Not set! Initial setup must be completed!";
                                    }
                                    // The row counts as shown even when it only holds the "Not
                                    // set!" message, which is enough to keep the group visible.
                                    setLayoutVisibility = true;
                                }
                                else
                                {
                                    layoutControlItemCountry.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                }
                            }
                            else
                            {
                                layoutControlItemCountry.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            layoutControlItemCountry.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        // Filter, frost protection and bypass rows are limited to this one type
                        // after its initial update. For any other component, or before that
                        // update, all four rows are hidden.
                        if(selectedComponent.Type == Constants.ComponentType.NornetixBoxEnergy && selectedComponent.IsInitialUpdated)
                        {
                            // Null and empty strings both hide the row, here and for the frost
                            // protection state below.
                            if(selectedComponent.FilterInfo.remainingLifetimeString != null && selectedComponent.FilterInfo.remainingLifetimeString != "")
                            {
                                layoutControlItemFilterRemainingLifetime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlFilterRemainingLifetime.Text = selectedComponent.FilterInfo.remainingLifetimeString;
                                setLayoutVisibility = true;
                            }
                            else
                            {
                                layoutControlItemFilterRemainingLifetime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.FrostProtectInfo.state != null && selectedComponent.FrostProtectInfo.state != "")
                            {
                                layoutControlItemFrostProtectStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlFrostProtectStatus.Text = selectedComponent.FrostProtectInfo.state;
                                setLayoutVisibility = true;
                            }
                            else
                            {
                                layoutControlItemFrostProtectStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            // -1 is the not-available value for both bypass fields, so a bypass
                            // position of 0 is still shown as "0%", unlike the zero counts above.
                            if(selectedComponent.BypassInfo.bypassPosition != -1)
                            {
                                layoutControlItemBypassPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlBypassPosition.Text = "" + selectedComponent.BypassInfo.bypassPosition + "%";
                                setLayoutVisibility = true;
                            }
                            else
                            {
                                layoutControlItemBypassPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            // The requested temperature follows the same -1 rule, e.g. 21 shows
                            // "21°C".
                            if(selectedComponent.BypassInfo.requestedTemperature != -1)
                            {
                                layoutControlItemBypassRequestedTemperature.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlBypassRequestedTemperature.Text = "" + selectedComponent.BypassInfo.requestedTemperature + "°C";
                                setLayoutVisibility = true;
                            }
                            else
                            {
                                layoutControlItemBypassRequestedTemperature.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            layoutControlItemFilterRemainingLifetime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemFrostProtectStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemBypassPosition.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemBypassRequestedTemperature.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        // These rows need a non-null, non-empty BmbIoInfo. Otherwise all five are
                        // hidden together in the else branch.
                        if(selectedComponent.BmbIoInfo != null && selectedComponent.BmbIoInfo.Count > 0)
                        {
                            // The version is shown only when all three parts are present, so a
                            // partial set never produces a truncated version text.
                            bool ioBoardInfoContainSoftwareVersion = selectedComponent.BmbIoInfo.ContainsKey(Constants.Setting.IoBoardInfoSoftwareVersion);
                            bool ioBoardInfoContainSoftwareRevision = selectedComponent.BmbIoInfo.ContainsKey(Constants.Setting.IoBoardInfoSoftwareRevision);
                            bool ioBoardInfoContainSoftwareTest = selectedComponent.BmbIoInfo.ContainsKey(Constants.Setting.IoBoardInfoSoftwareTest);
                            if(ioBoardInfoContainSoftwareVersion && ioBoardInfoContainSoftwareRevision && ioBoardInfoContainSoftwareTest)
                            {
                                layoutControlItemBmbIoVersion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                // The three parts are joined with dots, e.g. values "2", "1" and
                                // "0" give "2.1.0".
                                labelControlBmbIoVersion.Text = selectedComponent.BmbIoInfo[Constants.Setting.IoBoardInfoSoftwareVersion] + "." + selectedComponent.BmbIoInfo[Constants.Setting.IoBoardInfoSoftwareRevision] + "." + selectedComponent.BmbIoInfo[Constants.Setting.IoBoardInfoSoftwareTest];
                                setLayoutVisibility = true;
                            }
                            else
                            {
                                layoutControlItemBmbIoVersion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            // Serial, IP address and gateway each need only their key, so an empty
                            // string value still shows the row, unlike the MAC address below.
                            if(selectedComponent.BmbIoInfo.ContainsKey(Constants.Setting.IoBoardInfoSerialnumber))
                            {
                                layoutControlItemBmbIoSerial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlBmbIoSerial.Text = selectedComponent.BmbIoInfo[Constants.Setting.IoBoardInfoSerialnumber];
                                setLayoutVisibility = true;
                            }
                            else
                            {
                                layoutControlItemBmbIoSerial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.BmbIoInfo.ContainsKey(Constants.Setting.TcpIpIpAddress))
                            {
                                layoutControlItemIpAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlIpAddress.Text = selectedComponent.BmbIoInfo[Constants.Setting.TcpIpIpAddress];
                                setLayoutVisibility = true;
                            }
                            else
                            {
                                layoutControlItemIpAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.BmbIoInfo.ContainsKey(Constants.Setting.TcpIpDefaultGateway))
                            {
                                layoutControlItemGateway.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlGateway.Text = selectedComponent.BmbIoInfo[Constants.Setting.TcpIpDefaultGateway];
                                setLayoutVisibility = true;
                            }
                            else
                            {
                                layoutControlItemGateway.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            // The MAC address needs both the key and a non-empty value. The &&
                            // short-circuits, so the indexer is never used for a missing key.
                            if(selectedComponent.BmbIoInfo.ContainsKey(Constants.Setting.TcpIpMacAddress) && selectedComponent.BmbIoInfo[Constants.Setting.TcpIpMacAddress] != "")
                            {
                                layoutControlItemMacAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlMacAddress.Text = selectedComponent.BmbIoInfo[Constants.Setting.TcpIpMacAddress];
                                setLayoutVisibility = true;
                            }
                            else
                            {
                                layoutControlItemMacAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            layoutControlItemBmbIoVersion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemBmbIoSerial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemGateway.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemIpAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemMacAddress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        // ExtraStatus is compared with the empty string only. The same layout item
                        // is set again in the sensor section, and when SensorValues is non-empty,
                        // that later setting is the one left in place.
                        if(selectedComponent.ExtraStatus != "")
                        {
                            layoutControlItemExtraStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            labelControlExtraStatus.Text = selectedComponent.ExtraStatus;
                            setLayoutVisibility = true;
                        }
                        else
                        {
                            layoutControlItemExtraStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        // -1 means there is no NetworkRFAddress_WRF. When one is present, the
                        // wired address row is shown with it, filled from NetworkAddress, so the
                        // two addresses always appear as a pair.
                        if(selectedComponent.NetworkRFAddress_WRF != -1)
                        {
                            layoutControlItemNetworkRFAddress_WRF.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            labelControlNetworkRFAddress_WRF.Text = "" + selectedComponent.NetworkRFAddress_WRF;
                            layoutControlItemNetworkWiredAddress_WRF.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            labelControlNetworkWiredAddress_WRF.Text = "" + selectedComponent.NetworkAddress;
                            setLayoutVisibility = true;
                        }
                        else
                        {
                            layoutControlItemNetworkRFAddress_WRF.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            layoutControlItemNetworkWiredAddress_WRF.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        // The group is hidden only after every row has been decided, which is why
                        // it was set visible at the start of the block.
                        if(!setLayoutVisibility)
                        {
                            layoutControlGroupAdditionalDevice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                    }
                    finally
                    {
                        // The caption uses LastUpdateDeviceSpecific in the same
                        // today-or-earlier-day format.
                        layoutControlGroupAdditionalDevice.Text = "Additional device info (@" + ((selectedComponent.LastUpdateDeviceSpecific.Date != DateTime.Now.Date) ? selectedComponent.LastUpdateDeviceSpecific.ToString("dd/MM/yy H:mm") : selectedComponent.LastUpdateDeviceSpecific.ToString("H:mm")) + ")";
                        layoutControlGroupAdditionalDevice.EndUpdate();
                    }
                    layoutControlGroupAdditionalDevice.Update();

                    layoutControlGroupSensors.BeginUpdate();
                    try
                    {

                        // The sensor group is hidden at once when SensorValues is empty. Otherwise
                        // each handled sensor type gets its row shown with a unit suffix, or
                        // hidden if its key is absent. setLayoutCanShow, like setLayoutVisibility
                        // above, hides the group at the end if no row was shown.
                        if(selectedComponent.SensorValues.Count > 0)
                        {
                            bool setLayoutCanShow = false;
                            // The group is made visible first and may be hidden again at the end
                            // of this branch.
                            layoutControlGroupSensors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                            // Values are formatted by string concatenation, which uses the current
                            // culture's number format. For example, a CO2 value of 850 shows "850
                            // ppm", and a temperature of 21.5 shows it with that culture's decimal
                            // separator and "°C".
                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.CO2))
                            {
                                layoutControlItemCo2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlCo2.Text = "" + selectedComponent.SensorValues[Constants.SensorType.CO2] + " ppm";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemCo2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.RH))
                            {
                                layoutControlItemRh.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlRh.Text = "" + selectedComponent.SensorValues[Constants.SensorType.RH] + "%";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemRh.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.Temperature))
                            {
                                layoutControlItemTemperature.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperature.Text = "" + selectedComponent.SensorValues[Constants.SensorType.Temperature] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperature.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureOutside))
                            {
                                layoutControlItemTemperatureOutside.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureOutside.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureOutside] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureOutside.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureStrip))
                            {
                                layoutControlItemTemperatureStrip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureStrip.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureStrip] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureStrip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureIncoming))
                            {
                                layoutControlItemTemperatureIncoming.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureIncoming.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureIncoming] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureIncoming.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureEHA))
                            {
                                layoutControlItemTemperatureEha.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureEha.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureEHA] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureEha.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureETA))
                            {
                                layoutControlItemTemperatureEta.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureEta.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureETA] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureEta.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureODA))
                            {
                                layoutControlItemTemperatureOda.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureOda.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureODA] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureOda.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureSUP))
                            {
                                layoutControlItemTemperatureSup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureSup.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureSUP] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureSup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.PressureETA))
                            {
                                layoutControlItemPressureEta.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlPressureEta.Text = "" + selectedComponent.SensorValues[Constants.SensorType.PressureETA] + " Pa";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemPressureEta.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.PressureSUP))
                            {
                                layoutControlItemPressureSup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlPressureSup.Text = "" + selectedComponent.SensorValues[Constants.SensorType.PressureSUP] + " Pa";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemPressureSup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.FanspeedFiltered))
                            {
                                layoutControlItemFanspeedFiltered.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlFanspeedFiltered.Text = "" + selectedComponent.SensorValues[Constants.SensorType.FanspeedFiltered] + " rpm";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemFanspeedFiltered.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.FanspeedSupFiltered))
                            {
                                layoutControlItemFanspeedSupFiltered.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlFanspeedSupFiltered.Text = "" + selectedComponent.SensorValues[Constants.SensorType.FanspeedSupFiltered] + " rpm";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemFanspeedSupFiltered.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.FanspeedEhaFiltered))
                            {
                                layoutControlItemFanspeedEhaFiltered.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlFanspeedEhaFiltered.Text = "" + selectedComponent.SensorValues[Constants.SensorType.FanspeedEhaFiltered] + " rpm";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemFanspeedEhaFiltered.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            // PwmInValue also hides its row when the value is 0, so a present but
                            // zero reading is not shown; 35 shows "35%".
                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.PwmInValue) && selectedComponent.SensorValues[Constants.SensorType.PwmInValue] != 0)
                            {
                                layoutControlItemPwmInValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlPwmInValue.Text = "" + selectedComponent.SensorValues[Constants.SensorType.PwmInValue] + "%";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemPwmInValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationTemperature))
                            {
                                string temperature_sim = "";
                                
                                layoutControlItemWeatherStationTemperature.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationTemperature.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationTemperature] + "°C" + temperature_sim;
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationTemperature.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationWindSpeed))
                            {
                                layoutControlItemWeatherStationWindSpeed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationWindSpeed.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationWindSpeed] + " m/s";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationWindSpeed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationRaining))
                            {
                                layoutControlItemWeatherStationRaining.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                // The raining value is cast to int and passed to
                                // Convert.ToBoolean, so any non-zero integer shows "True" and 0
                                // shows "False". The cast truncates a fractional value first, e.g.
                                // 0.7 becomes 0 and shows "False".
                                labelControlWeatherStationRaining.Text = Convert.ToBoolean((int)selectedComponent.SensorValues[Constants.SensorType.WeatherStationRaining]).ToString();
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationRaining.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationSunLightSouth))
                            {
                                layoutControlItemWeatherStationSunLightSouth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationSunLightSouth.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationSunLightSouth] + " kLux";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationSunLightSouth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationSunLightEast))
                            {
                                layoutControlItemWeatherStationSunLightEast.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationSunLightEast.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationSunLightEast] + " kLux";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationSunLightEast.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationSunLightWest))
                            {
                                layoutControlItemWeatherStationSunLightWest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationSunLightWest.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationSunLightWest] + " kLux";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationSunLightWest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationLight))
                            {
                                layoutControlItemWeatherStationLight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationLight.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationLight] + " Lux";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationLight.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationAzimuth))
                            {
                                layoutControlItemWeatherStationAzimuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationAzimuth.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationAzimuth] + "°";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationAzimuth.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationElevation))
                            {
                                layoutControlItemWeatherStationElevation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationElevation.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationElevation] + "°";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationElevation.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationLongitude))
                            {
                                layoutControlItemWeatherStationLongitude.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationLongitude.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationLongitude] + "°";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationLongitude.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.WeatherStationLatitude))
                            {
                                layoutControlItemWeatherStationLatitude.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlWeatherStationLatitude.Text = "" + selectedComponent.SensorValues[Constants.SensorType.WeatherStationLatitude] + "°";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemWeatherStationLatitude.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureLiquid))
                            {
                                layoutControlItemTemperatureLiquid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureLiquid.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureLiquid] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureLiquid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureDischarge))
                            {
                                layoutControlItemTemperatureDischarge.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureDischarge.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureDischarge] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureDischarge.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureETA1))
                            {
                                layoutControlItemTemperatureETA1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureETA1.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureETA1] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureETA1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureETA2))
                            {
                                layoutControlItemTemperatureETA2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureETA2.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureETA2] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureETA2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureWaterRetour))
                            {
                                layoutControlItemTemperatureWaterRetour.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureWaterRetour.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureWaterRetour] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureWaterRetour.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureWaterSupply))
                            {
                                layoutControlItemTemperatureWaterSupply.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureWaterSupply.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureWaterSupply] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureWaterSupply.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.TemperatureSuction))
                            {
                                layoutControlItemTemperatureSuction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlTemperatureSuction.Text = "" + selectedComponent.SensorValues[Constants.SensorType.TemperatureSuction] + "°C";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemTemperatureSuction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.PressureFluid))
                            {
                                layoutControlItemPressureFluid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlPressureFluid.Text = "" + selectedComponent.SensorValues[Constants.SensorType.PressureFluid] + " mBar";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemPressureFluid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(selectedComponent.SensorValues.ContainsKey(Constants.SensorType.PressureAir1))
                            {
                                layoutControlItemPressureAir1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlPressureAir1.Text = "" + selectedComponent.SensorValues[Constants.SensorType.PressureAir1] + " Pa";
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemPressureAir1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            // This second setting of the ExtraStatus item also counts toward
                            // setLayoutCanShow. A non-empty ExtraStatus therefore keeps the sensor
                            // group visible on its own when SensorValues holds only keys not
                            // handled above.
                            if(selectedComponent.ExtraStatus != "")
                            {
                                layoutControlItemExtraStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                labelControlExtraStatus.Text = selectedComponent.ExtraStatus;
                                setLayoutCanShow = true;
                            }
                            else
                            {
                                layoutControlItemExtraStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }

                            if(!setLayoutCanShow)
                            {
                                layoutControlGroupSensors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                        else
                        {
                            layoutControlGroupSensors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                    finally
                    {
                        // The sensor caption is stamped with LastUpdateSensors.
                        layoutControlGroupSensors.Text = "Sensor (@" + ((selectedComponent.LastUpdateSensors.Date != DateTime.Now.Date) ? selectedComponent.LastUpdateSensors.ToString("dd/MM/yy H:mm") : selectedComponent.LastUpdateSensors.ToString("H:mm")) + ")";
                        layoutControlGroupSensors.EndUpdate();
                    }

                    layoutControlGroupSensors.Update();

                    layoutControlGroupLogPrint.BeginUpdate();
                    try
                    {
                        // Event entries come from node 1's LogPrint list, whichever component is
                        // selected. Each entry pairs a node number in Item1 with a value in Item2.
                        // The group is shown only if at least one entry belongs to the selected
                        // node.
                        if(Network.Instance.Component(1).LogPrint != null && Network.Instance.Component(1).LogPrint.Exists(x => x.Item1 == selectedComponent.Nodenumber))
                        {
                            // The group is made visible before binding, so it appears again after
                            // a refresh that hid it.
                            layoutControlGroupLogPrint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                            // Matching entries keep their list order and are numbered from 1 by
                            // the indexed Select, which counts only the filtered entries. For
                            // example, entries for nodes 3, 5 and 3 with node 3 selected give two
                            // events with index 1 and 2.
                            var LogEvents = Network.Instance.Component(1).LogPrint.Where(x => x.Item1 == selectedComponent.Nodenumber).Select((x, Index) => new LogEvent() { index = Index + 1, eventValue = x.Item2 }).ToList();
                            // A new list is bound through logEventBindingSource on each refresh.
                            // In the hidden case the previous list stays bound.
                            logEventBindingSource.DataSource = LogEvents;
                        }
                        else
                        {
                            layoutControlGroupLogPrint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                    finally
                    {
                        // The events caption reuses LastUpdateSensors.
                        layoutControlGroupLogPrint.Text = "Events (@" + ((selectedComponent.LastUpdateSensors.Date != DateTime.Now.Date) ? selectedComponent.LastUpdateSensors.ToString("dd/MM/yy H:mm") : selectedComponent.LastUpdateSensors.ToString("H:mm")) + ")";
                        layoutControlGroupLogPrint.EndUpdate();
                    }

                    layoutControlGroupLogPrint.Update();

                    // The location text is written inside the outer update block, after all the
                    // groups.
                    memoEditLocation.Text = selectedComponent.Location;
                }
                finally
                {
                    layoutControlOtherInfo.EndUpdate();
                }

                layoutControlOtherInfo.Update();

                // Merged settings are collected per SettingType category into a new dictionary.
                // The grid is therefore built from rows created here, not from the dictionaries
                // held by selectedComponent.
                Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> userSettings = new Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>>();
                // The whole merge sits in a try whose catch ignores every exception. A failure
                // part-way ends the merge and leaves userSettings with whatever was added until
                // then, and the grid below still uses that.
                try
                {
                    foreach(var categorySetting in selectedComponent.UserSettings)
                    {

                        // When the category is already present, its settings are added into the
                        // existing dictionary with Add. Add throws on a setting key that is
                        // already there, which ends the merge through the catch.
                        if(userSettings.ContainsKey(categorySetting.Key))
                        {
                            foreach(var setting in categorySetting.Value)
                            {
                                // Each ConfigRow is rebuilt field by field from these eight
                                // fields, so any other member of ConfigRow keeps its default value
                                // in the copy.
                                var copy = new Constants.ConfigRow()
                                {
                                    parameterId = setting.Value.parameterId,
                                    setting = setting.Value.setting,
                                    originalName = setting.Value.originalName,
                                    value = setting.Value.value,
                                    valueString = setting.Value.valueString,
                                    min = setting.Value.min,
                                    step = setting.Value.step,
                                    max = setting.Value.max
                                };
                                userSettings[categorySetting.Key].Add(setting.Key, copy);
                            }
                        }
                        else
                        {
                            // For a new category, the rows are copied into a fresh dictionary that
                            // is added under the category key once it is complete.
                            Dictionary<Constants.Setting, Constants.ConfigRow> list = new Dictionary<Constants.Setting, Constants.ConfigRow>();
                            foreach(var setting in categorySetting.Value)
                            {
                                var copy = new Constants.ConfigRow()
                                {
                                    parameterId = setting.Value.parameterId,
                                    setting = setting.Value.setting,
                                    originalName = setting.Value.originalName,
                                    value = setting.Value.value,
                                    valueString = setting.Value.valueString,
                                    min = setting.Value.min,
                                    step = setting.Value.step,
                                    max = setting.Value.max
                                };
                                list.Add(setting.Key, copy);
                            }
                            userSettings.Add(categorySetting.Key, list);
                        }
                    }
                    // Service settings are merged only when Main.Service is set. They are applied
                    // after the user settings, so they take precedence over them.
                    if(Main.Service)
                    {
                        foreach(var serviceSettings in selectedComponent.ServiceSettings)
                        {
                            if(userSettings.ContainsKey(serviceSettings.Key))
                            {
                                foreach(var sc in serviceSettings.Value)
                                {
                                    var copy = new Constants.ConfigRow()
                                    {
                                        parameterId = sc.Value.parameterId,
                                        setting = sc.Value.setting,
                                        originalName = sc.Value.originalName,
                                        value = sc.Value.value,
                                        valueString = sc.Value.valueString,
                                        min = sc.Value.min,
                                        step = sc.Value.step,
                                        max = sc.Value.max
                                    };
                                    // When the same setting key exists in the same category, the
                                    // service copy replaces the user copy through the indexer. A
                                    // setting present in both lists therefore appears once, with
                                    // the service values, and new keys are added.
                                    if(userSettings[serviceSettings.Key].ContainsKey(sc.Key))
                                    {
                                        userSettings[serviceSettings.Key][sc.Key] = copy;
                                    }
                                    else
                                    {
                                        userSettings[serviceSettings.Key].Add(sc.Key, copy);
                                    }
                                }
                            }
                            else
                            {
                                // A category absent from the user settings is added whole from the
                                // service settings.
                                Dictionary<Constants.Setting, Constants.ConfigRow> list = new Dictionary<Constants.Setting, Constants.ConfigRow>();
                                foreach(var sc in serviceSettings.Value)
                                {
                                    var copy = new Constants.ConfigRow()
                                    {
                                        parameterId = sc.Value.parameterId,
                                        setting = sc.Value.setting,
                                        originalName = sc.Value.originalName,
                                        value = sc.Value.value,
                                        valueString = sc.Value.valueString,
                                        min = sc.Value.min,
                                        step = sc.Value.step,
                                        max = sc.Value.max
                                    };
                                    list.Add(sc.Key, copy);
                                }
                                userSettings.Add(serviceSettings.Key, list);
                            }
                        }
                    }
                }
                catch(Exception) { }

                try
                {
                    // The grid is shown only when at least one category was merged. An empty
                    // result hides the grid and shows a message label instead.
                    if(userSettings.Count > 0)
                    {
                        // Old rows are cleared before SelectedObject is replaced, so the rows
                        // afterwards are only those generated for the new object.
                        propertyGridControl1.Rows.Clear();
                        // Constants_DNT.UserSettingsPg receives the node number and the merged
                        // dictionary, and the grid builds its rows from the object it returns.
                        propertyGridControl1.SelectedObject = Constants_DNT.UserSettingsPg(selectedComponent.Nodenumber, userSettings);
                        // Top-level rows are categories and their ChildRows are the settings. The
                        // loop sets the caption and read-only state on each row, and a status icon
                        // on settings with a matching UpdatingSetting entry.
                        for(int i = 0; i < propertyGridControl1.Rows.Count; i++)
                        {
                            // Category rows are named "category" plus the SettingType name.
                            // Removing that text leaves the key passed to Constants_DNT.ToText for
                            // the caption, e.g. "categoryService" becomes "Service".
                            propertyGridControl1.Rows[i].Properties.Caption = Constants_DNT.ToText("SettingType", (propertyGridControl1.Rows[i].Name.Replace("category", "")));
                            // In offline mode every category and setting row is read-only, so no
                            // edit can be made from the grid.
                            propertyGridControl1.Rows[i].Properties.ReadOnly = Network.Instance.OfflineMode;
                            // Only the Service category restores an expanded state, taken from
                            // viewSettings under ExpandServiceSettings; without that entry it
                            // starts collapsed. Other categories keep the grid's default state.
                            if(propertyGridControl1.Rows[i].Name.Replace("category", "") == "Service")
                            {
                                if(viewSettings.ContainsKey(ViewSetting.ExpandServiceSettings))
                                {
                                    // Unboxing with (bool) requires the stored value to be a bool.
                                    propertyGridControl1.Rows[i].Expanded = (bool)viewSettings[ViewSetting.ExpandServiceSettings];
                                }
                                else
                                {
                                    propertyGridControl1.Rows[i].Expanded = false;
                                }
                            }
                            // Child rows follow the same naming rule with the prefix "row". The
                            // stripped name must equal setting.ToString() of an UpdatingSetting
                            // entry for the status icon below to apply.
                            for(int j = 0; j < propertyGridControl1.Rows[i].ChildRows.Count; j++)
                            {
                                propertyGridControl1.Rows[i].ChildRows[j].Properties.ReadOnly = Network.Instance.OfflineMode;
                                // Setting captions use the "Setting" lookup key, where category
                                // captions use "SettingType".
                                propertyGridControl1.Rows[i].ChildRows[j].Properties.Caption = Constants_DNT.ToText("Setting", (propertyGridControl1.Rows[i].ChildRows[j].Name.Replace("row", "")));

                                // Entries in updatingSettings carry a node number, a setting and a
                                // failed flag. Only an entry with this component's node number and
                                // this row's setting name affects the row, and the first match
                                // ends the search.
                                foreach(UpdatingSetting us in updatingSettings)
                                {
                                    var control = us;
                                    if(selectedComponent.Nodenumber == control.nodenumber && control.setting.ToString() == (propertyGridControl1.Rows[i].ChildRows[j].Name.Replace("row", "")))
                                    {
                                        // An entry that has not failed gets the "Refreshing" icon
                                        // and stays in the list, so the icon is set again on each
                                        // refresh while the entry remains.
                                        if(!control.failed)
                                        {
                                            // Here icons are given as image indices from
                                            // main.imageIndexComponentsStatus, whereas the layout
                                            // items above receive Image objects.
                                            propertyGridControl1.Rows[i].ChildRows[j].Properties.ImageIndex = main.imageIndexComponentsStatus("Refreshing");
                                        }
                                        else
                                        {
                                            propertyGridControl1.Rows[i].ChildRows[j].Properties.ImageIndex = main.imageIndexComponentsStatus("Error");
                                            // A failed entry gets the "Error" icon and is removed.
                                            // Since the rows are regenerated on each refresh, the
                                            // next refresh no longer marks that setting.
                                            updatingSettings.Remove(control);
                                        }
                                        // break leaves the foreach right after a possible Remove,
                                        // so the enumeration does not continue over the changed
                                        // collection.
                                        break;
                                    }
                                }
                            }
                        }
                        propertyGridControl1.Visible = true;
                        propertyDescriptionControl1.Visible = true;
                        // The message label is hidden whenever the grid has content.
                        labelControlInitialUpdateInfo.Visible = false;
                    }
                    else
                    {
                        propertyGridControl1.Visible = false;
                        propertyDescriptionControl1.Visible = false;
                        // After the initial update, an empty merge is reported as no settings.
                        // Before it, the label says settings become available after the initial
                        // update.
                        if(selectedComponent.IsInitialUpdated)
                        {
                            labelControlInitialUpdateInfo.Text = "No settings available";
                        }
                        else
                        {
                            labelControlInitialUpdateInfo.Text = "Settings are available after intial update...";
                        }
                        labelControlInitialUpdateInfo.Visible = true;
                        // The label is centred horizontally in groupControlSettings, with its top
                        // edge at half the group's height, using integer division. For example, a
                        // group 400 wide and 300 high with a 120-wide label gives the point (140,
                        // 150).
                        labelControlInitialUpdateInfo.Location = new Point((groupControlSettings.Width / 2) - (labelControlInitialUpdateInfo.Width / 2), (groupControlSettings.Size.Height / 2));
                    }
                    // Panel2 of the tree's split container is repainted, so the grid or message
                    // change shows at once.
                    splitContainerControlTree.Panel2.Refresh();
                }
                finally
                {
                    // The caption omits the timestamp while LastUpdateUserSettings is still
                    // DateTime.MinValue, leaving "Settings " with a trailing space; otherwise it
                    // uses the same today-or-earlier-day format as the other captions. The finally
                    // has no catch, so the caption is set even when the grid setup throws, and the
                    // exception still propagates.
                    groupControlSettings.Text = "Settings " + ((selectedComponent.LastUpdateUserSettings == DateTime.MinValue) ? "" : "(@" + ((selectedComponent.LastUpdateUserSettings.Date != DateTime.Now.Date) ? selectedComponent.LastUpdateUserSettings.ToString("dd/MM/yy H:mm") : selectedComponent.LastUpdateUserSettings.ToString("H:mm")) + ")");
                }
            }
        }
    }
}
