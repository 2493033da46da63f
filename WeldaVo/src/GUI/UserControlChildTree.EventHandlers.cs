/*
 * Handles events for the control that shows one selected component. Each group's "Refresh" header
 * button asks the shared Network instance to re-read one category of data for
 * selectedComponent.Nodenumber. Edits in the settings property grid are queued in updatingSettings
 * and their rows get a "Refreshing" icon. EnableRefreshButtons switches all those buttons on or
 * off together. Every handler dereferences selectedComponent, so it must be set before the
 * controls raise events.
 */
using WeldaVo.Components;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using NornetixUtils;
using System;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using WeldaVo.Properties;
using static WeldaVo.Constants;

namespace WeldaVo.GUI
{
    public partial class UserControlChildTree : UserControlBase
    {
        /// <summary>
        /// Finds each button by caption and sets Enabled on the seven groups in the listed order.
        /// </summary>
        private void EnableRefreshButtons(bool enable)
        {
            // If a group has no "Refresh" button, FirstOrDefault returns null and the dereference
            // throws. The empty catch swallows it, and the groups after it in the list keep their
            // old state.
            try
            {
                groupControlDevice.CustomHeaderButtons.FirstOrDefault(x => x.Properties.Caption == "Refresh").Properties.Enabled = enable;
                layoutControlGroupHealth.CustomHeaderButtons.FirstOrDefault(x => x.Properties.Caption == "Refresh").Properties.Enabled = enable;
                layoutControlGroupVentilation.CustomHeaderButtons.FirstOrDefault(x => x.Properties.Caption == "Refresh").Properties.Enabled = enable;
                layoutControlGroupAdditionalDevice.CustomHeaderButtons.FirstOrDefault(x => x.Properties.Caption == "Refresh").Properties.Enabled = enable;
                layoutControlGroupSensors.CustomHeaderButtons.FirstOrDefault(x => x.Properties.Caption == "Refresh").Properties.Enabled = enable;
                layoutControlGroupLogPrint.CustomHeaderButtons.FirstOrDefault(x => x.Properties.Caption == "Refresh").Properties.Enabled = enable;
                groupControlSettings.CustomHeaderButtons.FirstOrDefault(x => x.Properties.Caption == "Refresh").Properties.Enabled = enable;
            }
            catch (Exception)
            {

            }
        }



        private void PropertyGridControl1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The edited row shows the "Refreshing" status image until the queued update is
            // handled elsewhere.
            e.Row.Properties.ImageIndex = main.imageIndexComponentsStatus("Refreshing");
            // The row's Tag must be a string naming a SettingType member, or Enum.Parse throws and
            // nothing is queued.
            Constants.SettingType settingType = (SettingType)Enum.Parse(typeof(SettingType), (string)e.Row.Tag);
            // The setting name comes from the row name with "row" and "_OLD" removed, e.g.
            // "rowX_OLD" becomes "X". The result must match a Setting member exactly.
            Constants.Setting setting = (Setting)Enum.Parse(typeof(Setting), e.Row.Name.Replace("_OLD", "").Replace("row", ""));
            // settingrowName keeps the unmodified row name, prefix and suffix included. failed
            // always starts false.
            UpdatingSetting updatingSetting = new UpdatingSetting
            {
                nodenumber = selectedComponent.Nodenumber,
                settingrowName = e.Row.Name,
                setting = setting,
                failed = false
            };
            // Each edit appends a new entry, so editing the same row twice queues two updates.
            updatingSettings.Add(updatingSetting);

        }
        private void GroupControlSettings_SizeChanged(object sender, EventArgs e)
        {
            // Centers the label horizontally; e.g. a group width of 400 and a label width of 100
            // give x = 150. Vertically, the label's top edge sits at half the group height.
            labelControlInitialUpdateInfo.Location = new Point(groupControlSettings.Width / 2 - labelControlInitialUpdateInfo.Width / 2, groupControlSettings.Size.Height / 2);
        }

        private void MemoEditLocation_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the memo text into the component each time its value changes.
            selectedComponent.Location = memoEditLocation.Text;
        }
 

        private void layoutControlGroupSensors_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Refresh")
            {
                WeldaVo.Components.Network.Instance.RefreshSensors(selectedComponent.Nodenumber);
            }
        }

        private void layoutControlGroupHealth_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Refresh")
            {
                Components.Network.Instance.RefreshErrors(selectedComponent.Nodenumber);
            }
        }

        private void groupControlDevice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Refresh")
            {
                Components.Network.Instance.RefreshBasicNetworkInfo(selectedComponent.Nodenumber);
            }
        }

        private void layoutControlGroupVentilation_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Refresh")
            {
                // Requests the same refresh as the device group.
                Components.Network.Instance.RefreshBasicNetworkInfo(selectedComponent.Nodenumber);
            }
        }

        private void layoutControlGroupAdditionalDevice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Refresh")
            {
                // Requests every device-specific type at once.
                Components.Network.Instance.RefreshDeviceSpecific(selectedComponent.Nodenumber, Constants_DNT.DeviceSpecificType.All);
            }
        }

        private void groupControlSettings_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Refresh")
            {
                Components.Network.Instance.RefreshUserSettings(selectedComponent.Nodenumber);
            }
        }

        private void layoutControlGroupLogPrint_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Caption == "Refresh")
            {
                // Requests the same refresh as the sensors group.
                Components.Network.Instance.RefreshSensors(selectedComponent.Nodenumber);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal. The base class is
            // disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
