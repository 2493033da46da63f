/*
 * Provides a base panel for the application's views. It holds the main window and a selected
 * component, and offers virtual hooks that derived views override to react to actions, refresh
 * component data or GUI, and save view state. State meant to outlive one view goes into a static
 * dictionary keyed by ViewSetting. The remaining helpers turn numeric ECO codes into display
 * names, and concept names come first from a preset list on network component 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using WeldaVo.Components;
using System.Windows.Forms;
using WeldaVo.GUI;
using ESR;

namespace WeldaVo.GUI
{
    public class UserControlBase: XtraUserControl
    {        
        protected Main main;
        /// <summary>
        /// Derived views assign this field, and both the click handler and SelectedComponent read
        /// it, so it must be set before an error label is clicked.
        /// </summary>
        protected InterfaceComponentsV2 selectedComponent;
        private System.ComponentModel.IContainer components;

        protected enum ViewSetting
        {
            ExpandCalibrationTable,
            ExpandServiceSettings,
            MaxModeOn,
            MaxModeIndex,
            selectedComponent,
            SelectKvalueInGraph,
            LastWizardStep,
        }
        /// <summary>
        /// Because it is static, every view shares one set of entries and the entries outlive any
        /// single instance, so a view can store state here in SaveViewSettings and read it when
        /// rebuilt.
        /// </summary>
        protected static Dictionary<ViewSetting, object> viewSettings = new Dictionary<ViewSetting, object>();

        /// <summary>
        /// Leaves main null and skips InitializeComponent, so components stays null and Dispose
        /// does not touch it.
        /// </summary>
        public UserControlBase()
        {

        }

        public UserControlBase(Main main)
        {
            this.main = main;
            InitializeComponent();

            this.Dock = DockStyle.Fill;
        }

        //This method will be overwritten by different window forms in the app.
        public virtual void ActionProgress(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting)
        {
        }

        //This method will be overwritten by different window forms in the app.
        public virtual void RefreshSelectedComponentInfo()
        {
        }

        //This method will be overwritten by different window forms in the app.
        public virtual void RefreshSelectedComponentGui()
        {
        }

        //This method will be overwritten by different window forms in the app.
        public virtual void SaveViewSettings()
        {
        }

        public void LabelControlTemp_Click(object sender, EventArgs e)
        {
            // The label's Tag holds the index of the error it shows, so a Tag of 2 opens the
            // description of Errors[2]. A Tag that is not a boxed int throws on the cast.
            new ErrorDescription(main, selectedComponent, selectedComponent.Errors[(int)((DevExpress.XtraEditors.HyperlinkLabelControl)sender).Tag]).Visible = true;
        }
        public void ChangeViewTypeToHealth(object sender, EventArgs e)
        {
            main.selectViewType(Constants_DNT.ViewType.Health);
        }

        public InterfaceComponentsV2 SelectedComponent
        {
            get { return selectedComponent; }
        }

        public string GetEcoConceptName(int conceptNumber)
        {
            // The cast requires network component 1 to be a ComponentChildBmbEco, and any other
            // type throws InvalidCastException.
            Dictionary<int, string> concepts = ((ComponentChildBmbEco)main.network.Component(1)).HeatPumpHeatingCtrlPresetList;
            if (concepts != null && concepts.Count > 0 && concepts.ContainsKey(conceptNumber))//DB concepts
            {
                return concepts[conceptNumber];
            }
            else//fixed concepts
            {

                // Built-in names apply when the list is null, empty or lacks the key. With an
                // empty list, AllElectric's number gives "All-Electric" and any number outside the
                // two variants gives the not-configured text.
                switch (conceptNumber)
                {
                    case (int)ECO.EcoConceptVariant.AllElectric: return "All-Electric";
                    case (int)ECO.EcoConceptVariant.HybridStandalone: return "Hybride/Standalone";
                    default: return "Not configurated";
                }
            }
        }

        public string GetEcoSensorDhwName(int number)
        {
            switch (number)
            {
                case (int)ECO.SensorTermDhw.Aquastat: return "Aquastat";
                case (int)ECO.SensorTermDhw.RoomTemperatureSensor: return "Temperature sensor";
                case (int)ECO.SensorTermDhw.BoilerControl: return "BoilerControl";
            }

            // Unknown codes return null rather than a placeholder, so callers must handle null.
            // The two backup lookups below follow the same rule.
            return null;
        }

        public string GetEcoSensorChName(int number)
        {
            switch (number)
            {
                case (int)ECO.SensorTermCh.Thermostat: return "Thermostat";
                case (int)ECO.SensorTermCh.Aquastat: return "Aquastat";
                case (int)ECO.SensorTermCh.RoomTemperatureSensor: return "Temperature sensor";
                case (int)ECO.SensorTermCh.BoilerControl: return "BoilerControl";
            }

            return null;
        }

        public string GetEcoBackupDhwName(int number)
        {
            switch (number)
            {
                case (int)ECO.SensorTermDhwBackup.BoilerControlSelected: return "BoilerControl";
                case (int)ECO.SensorTermDhwBackup.FlowThroughHeaterSelected: return "FlowThrough heater";
            }

            return null;
        }

        public string GetEcoBackupChName(int number)
        {
            switch (number)
            {
                case (int)ECO.SensorTermChBackup.BoilerControlSelected: return "BoilerControl";
                case (int)ECO.SensorTermChBackup.BoilerSelected: return "(Gas)Boiler";
                case (int)ECO.SensorTermChBackup.FlowThroughHeaterSelected: return "FlowThrough heater";
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit Dispose, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
