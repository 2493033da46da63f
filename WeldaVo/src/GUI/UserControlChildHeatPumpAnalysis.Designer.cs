namespace WeldaVo.GUI {
    partial class UserControlChildHeatPumpAnalysis {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChildHeatPumpAnalysis));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.labelControlCurrentStatusMonitorTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureEta2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureEta1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureEha = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureOda = new DevExpress.XtraEditors.LabelControl();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlEevCtrlPosition1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEevCtrlError1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEevCtrlState1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEevCtrlPosition = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEevCtrlError = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEevCtrlState = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPumpStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlActualWaterFlow = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRequestedWaterFlow = new DevExpress.XtraEditors.LabelControl();
            this.labelControlActualAirFlow = new DevExpress.XtraEditors.LabelControl();
            this.labelControlError1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHourCounter = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberOfRestarts = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStatusCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFatalFofError = new DevExpress.XtraEditors.LabelControl();
            this.labelControlError2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDipswitchPosition = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMeasuredSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRequestedSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRequestedAirFlow = new DevExpress.XtraEditors.LabelControl();
            this.labelControlThermalProtectionActive = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditPhDiagram = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditHeatpump = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlHeatPumpError = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHeatPumpSubState = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHeatPumpState = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditConcept = new DevExpress.XtraEditors.PictureEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeError0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeError1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeError2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeError3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlRequestedAirFlow1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlActualAirFlow1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRequestedWaterFlow1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPumpStatus1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlActualWaterFlow1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlThermalProtectionActive1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRequestedSpeed1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMeasuredSpeed1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDipswitchPosition1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlError11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlError21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFatalFofError1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStatusCode1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumberOfRestarts1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHourCounter1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureOda1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureEha1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureEta11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureEta21 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupMonitor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCurrentStatusMonitorTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupConcept = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupHeatpump = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFlow1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRequestedAirFlow1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemActualAirFlow1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequestedWaterFlow1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPumpStatus1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemActualWaterFlow1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCompressor1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemThermalProtectionActive1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequestedSpeed1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMeasuredSpeed1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDipswitchPosition1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemError3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemError4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFatalFofError1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStatusCode1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNumberOfRestarts1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHourCounter1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupEev1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAirTemperature1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTemperatureOda = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureEha = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureEta1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureEta2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPhDiagram = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCompressor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemThermalProtectionActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequestedSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMeasuredSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDipswitchPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemError1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemError2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFatalFofError = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStatusCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNumberOfRestarts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemHourCounter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFlow = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRequestedAirFlow = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemActualAirFlow = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRequestedWaterFlow = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPumpStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemActualWaterFlow = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupEev = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAirTemperature = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTemperatureOda1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureEha1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureEta3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureEta4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPhDiagram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditHeatpump.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditConcept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMonitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentStatusMonitorTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConcept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHeatpump)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFlow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedAirFlow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActualAirFlow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedWaterFlow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPumpStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActualWaterFlow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCompressor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThermalProtectionActive1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedSpeed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasuredSpeed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDipswitchPosition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFatalFofError1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatusCode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfRestarts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHourCounter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEev1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAirTemperature1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureOda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPhDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCompressor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThermalProtectionActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasuredSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDipswitchPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFatalFofError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatusCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfRestarts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHourCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedAirFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActualAirFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedWaterFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPumpStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActualWaterFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAirTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureOda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta4)).BeginInit();
            this.SuspendLayout();
            // 
            // colValue
            // 
            this.colValue.Caption = "State";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            this.colValue.OptionsColumn.AllowEdit = false;
            this.colValue.OptionsColumn.ReadOnly = true;
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 1;
            this.colValue.Width = 139;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControlCurrentStatusMonitorTime);
            this.layoutControl1.Controls.Add(this.labelControlTemperatureEta2);
            this.layoutControl1.Controls.Add(this.labelControlTemperatureEta1);
            this.layoutControl1.Controls.Add(this.labelControlTemperatureEha);
            this.layoutControl1.Controls.Add(this.labelControlTemperatureOda);
            this.layoutControl1.Controls.Add(this.labelControlEevCtrlPosition1);
            this.layoutControl1.Controls.Add(this.labelControlEevCtrlError1);
            this.layoutControl1.Controls.Add(this.labelControlEevCtrlState1);
            this.layoutControl1.Controls.Add(this.labelControlEevCtrlPosition);
            this.layoutControl1.Controls.Add(this.labelControlEevCtrlError);
            this.layoutControl1.Controls.Add(this.labelControlEevCtrlState);
            this.layoutControl1.Controls.Add(this.labelControlPumpStatus);
            this.layoutControl1.Controls.Add(this.labelControlActualWaterFlow);
            this.layoutControl1.Controls.Add(this.labelControlRequestedWaterFlow);
            this.layoutControl1.Controls.Add(this.labelControlActualAirFlow);
            this.layoutControl1.Controls.Add(this.labelControlError1);
            this.layoutControl1.Controls.Add(this.labelControlHourCounter);
            this.layoutControl1.Controls.Add(this.labelControlNumberOfRestarts);
            this.layoutControl1.Controls.Add(this.labelControlStatusCode);
            this.layoutControl1.Controls.Add(this.labelControlFatalFofError);
            this.layoutControl1.Controls.Add(this.labelControlError2);
            this.layoutControl1.Controls.Add(this.labelControlDipswitchPosition);
            this.layoutControl1.Controls.Add(this.labelControlMeasuredSpeed);
            this.layoutControl1.Controls.Add(this.labelControlRequestedSpeed);
            this.layoutControl1.Controls.Add(this.labelControlRequestedAirFlow);
            this.layoutControl1.Controls.Add(this.labelControlThermalProtectionActive);
            this.layoutControl1.Controls.Add(this.pictureEditPhDiagram);
            this.layoutControl1.Controls.Add(this.pictureEditHeatpump);
            this.layoutControl1.Controls.Add(this.labelControlHeatPumpError);
            this.layoutControl1.Controls.Add(this.labelControlHeatPumpSubState);
            this.layoutControl1.Controls.Add(this.labelControlHeatPumpState);
            this.layoutControl1.Controls.Add(this.pictureEditConcept);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.labelControlRequestedAirFlow1);
            this.layoutControl1.Controls.Add(this.labelControlActualAirFlow1);
            this.layoutControl1.Controls.Add(this.labelControlRequestedWaterFlow1);
            this.layoutControl1.Controls.Add(this.labelControlPumpStatus1);
            this.layoutControl1.Controls.Add(this.labelControlActualWaterFlow1);
            this.layoutControl1.Controls.Add(this.labelControlThermalProtectionActive1);
            this.layoutControl1.Controls.Add(this.labelControlRequestedSpeed1);
            this.layoutControl1.Controls.Add(this.labelControlMeasuredSpeed1);
            this.layoutControl1.Controls.Add(this.labelControlDipswitchPosition1);
            this.layoutControl1.Controls.Add(this.labelControlError11);
            this.layoutControl1.Controls.Add(this.labelControlError21);
            this.layoutControl1.Controls.Add(this.labelControlFatalFofError1);
            this.layoutControl1.Controls.Add(this.labelControlStatusCode1);
            this.layoutControl1.Controls.Add(this.labelControlNumberOfRestarts1);
            this.layoutControl1.Controls.Add(this.labelControlHourCounter1);
            this.layoutControl1.Controls.Add(this.labelControlTemperatureOda1);
            this.layoutControl1.Controls.Add(this.labelControlTemperatureEha1);
            this.layoutControl1.Controls.Add(this.labelControlTemperatureEta11);
            this.layoutControl1.Controls.Add(this.labelControlTemperatureEta21);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 338, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1149, 649);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControlCurrentStatusMonitorTime
            // 
            this.labelControlCurrentStatusMonitorTime.Location = new System.Drawing.Point(1124, 141);
            this.labelControlCurrentStatusMonitorTime.Name = "labelControlCurrentStatusMonitorTime";
            this.labelControlCurrentStatusMonitorTime.Size = new System.Drawing.Size(4, 13);
            this.labelControlCurrentStatusMonitorTime.StyleController = this.layoutControl1;
            this.labelControlCurrentStatusMonitorTime.TabIndex = 28;
            this.labelControlCurrentStatusMonitorTime.Text = "-";
            // 
            // labelControlTemperatureEta2
            // 
            this.labelControlTemperatureEta2.Location = new System.Drawing.Point(751, 131);
            this.labelControlTemperatureEta2.Name = "labelControlTemperatureEta2";
            this.labelControlTemperatureEta2.Size = new System.Drawing.Size(218, 13);
            this.labelControlTemperatureEta2.StyleController = this.layoutControl1;
            this.labelControlTemperatureEta2.TabIndex = 27;
            this.labelControlTemperatureEta2.Text = "-";
            // 
            // labelControlTemperatureEta1
            // 
            this.labelControlTemperatureEta1.Location = new System.Drawing.Point(751, 114);
            this.labelControlTemperatureEta1.Name = "labelControlTemperatureEta1";
            this.labelControlTemperatureEta1.Size = new System.Drawing.Size(218, 13);
            this.labelControlTemperatureEta1.StyleController = this.layoutControl1;
            this.labelControlTemperatureEta1.TabIndex = 26;
            this.labelControlTemperatureEta1.Text = "-";
            // 
            // labelControlTemperatureEha
            // 
            this.labelControlTemperatureEha.Location = new System.Drawing.Point(751, 97);
            this.labelControlTemperatureEha.Name = "labelControlTemperatureEha";
            this.labelControlTemperatureEha.Size = new System.Drawing.Size(218, 13);
            this.labelControlTemperatureEha.StyleController = this.layoutControl1;
            this.labelControlTemperatureEha.TabIndex = 25;
            this.labelControlTemperatureEha.Text = "-";
            // 
            // labelControlTemperatureOda
            // 
            this.labelControlTemperatureOda.Location = new System.Drawing.Point(751, 80);
            this.labelControlTemperatureOda.Name = "labelControlTemperatureOda";
            this.labelControlTemperatureOda.Size = new System.Drawing.Size(218, 13);
            this.labelControlTemperatureOda.StyleController = this.layoutControl1;
            this.labelControlTemperatureOda.TabIndex = 24;
            this.labelControlTemperatureOda.Text = "-";
            // 
            // labelControlEevCtrlPosition1
            // 
            this.labelControlEevCtrlPosition1.Location = new System.Drawing.Point(751, 572);
            this.labelControlEevCtrlPosition1.Name = "labelControlEevCtrlPosition1";
            this.labelControlEevCtrlPosition1.Size = new System.Drawing.Size(218, 13);
            this.labelControlEevCtrlPosition1.StyleController = this.layoutControl1;
            this.labelControlEevCtrlPosition1.TabIndex = 23;
            this.labelControlEevCtrlPosition1.Text = "-";
            // 
            // labelControlEevCtrlError1
            // 
            this.labelControlEevCtrlError1.Location = new System.Drawing.Point(751, 555);
            this.labelControlEevCtrlError1.Name = "labelControlEevCtrlError1";
            this.labelControlEevCtrlError1.Size = new System.Drawing.Size(218, 13);
            this.labelControlEevCtrlError1.StyleController = this.layoutControl1;
            this.labelControlEevCtrlError1.TabIndex = 22;
            this.labelControlEevCtrlError1.Text = "-";
            // 
            // labelControlEevCtrlState1
            // 
            this.labelControlEevCtrlState1.Location = new System.Drawing.Point(751, 538);
            this.labelControlEevCtrlState1.Name = "labelControlEevCtrlState1";
            this.labelControlEevCtrlState1.Size = new System.Drawing.Size(218, 13);
            this.labelControlEevCtrlState1.StyleController = this.layoutControl1;
            this.labelControlEevCtrlState1.TabIndex = 21;
            this.labelControlEevCtrlState1.Text = "-";
            // 
            // labelControlEevCtrlPosition
            // 
            this.labelControlEevCtrlPosition.Location = new System.Drawing.Point(751, 572);
            this.labelControlEevCtrlPosition.Name = "labelControlEevCtrlPosition";
            this.labelControlEevCtrlPosition.Size = new System.Drawing.Size(218, 13);
            this.labelControlEevCtrlPosition.StyleController = this.layoutControl1;
            this.labelControlEevCtrlPosition.TabIndex = 20;
            this.labelControlEevCtrlPosition.Text = "-";
            // 
            // labelControlEevCtrlError
            // 
            this.labelControlEevCtrlError.Location = new System.Drawing.Point(751, 555);
            this.labelControlEevCtrlError.Name = "labelControlEevCtrlError";
            this.labelControlEevCtrlError.Size = new System.Drawing.Size(218, 13);
            this.labelControlEevCtrlError.StyleController = this.layoutControl1;
            this.labelControlEevCtrlError.TabIndex = 19;
            this.labelControlEevCtrlError.Text = "-";
            // 
            // labelControlEevCtrlState
            // 
            this.labelControlEevCtrlState.Location = new System.Drawing.Point(751, 538);
            this.labelControlEevCtrlState.Name = "labelControlEevCtrlState";
            this.labelControlEevCtrlState.Size = new System.Drawing.Size(218, 13);
            this.labelControlEevCtrlState.StyleController = this.layoutControl1;
            this.labelControlEevCtrlState.TabIndex = 18;
            this.labelControlEevCtrlState.Text = "-";
            // 
            // labelControlPumpStatus
            // 
            this.labelControlPumpStatus.Location = new System.Drawing.Point(751, 261);
            this.labelControlPumpStatus.Name = "labelControlPumpStatus";
            this.labelControlPumpStatus.Size = new System.Drawing.Size(218, 13);
            this.labelControlPumpStatus.StyleController = this.layoutControl1;
            this.labelControlPumpStatus.TabIndex = 17;
            this.labelControlPumpStatus.Text = "-";
            // 
            // labelControlActualWaterFlow
            // 
            this.labelControlActualWaterFlow.Location = new System.Drawing.Point(751, 244);
            this.labelControlActualWaterFlow.Name = "labelControlActualWaterFlow";
            this.labelControlActualWaterFlow.Size = new System.Drawing.Size(218, 13);
            this.labelControlActualWaterFlow.StyleController = this.layoutControl1;
            this.labelControlActualWaterFlow.TabIndex = 17;
            this.labelControlActualWaterFlow.Text = "-";
            // 
            // labelControlRequestedWaterFlow
            // 
            this.labelControlRequestedWaterFlow.Location = new System.Drawing.Point(751, 227);
            this.labelControlRequestedWaterFlow.Name = "labelControlRequestedWaterFlow";
            this.labelControlRequestedWaterFlow.Size = new System.Drawing.Size(218, 13);
            this.labelControlRequestedWaterFlow.StyleController = this.layoutControl1;
            this.labelControlRequestedWaterFlow.TabIndex = 17;
            this.labelControlRequestedWaterFlow.Text = "-";
            // 
            // labelControlActualAirFlow
            // 
            this.labelControlActualAirFlow.Location = new System.Drawing.Point(751, 210);
            this.labelControlActualAirFlow.Name = "labelControlActualAirFlow";
            this.labelControlActualAirFlow.Size = new System.Drawing.Size(218, 13);
            this.labelControlActualAirFlow.StyleController = this.layoutControl1;
            this.labelControlActualAirFlow.TabIndex = 17;
            this.labelControlActualAirFlow.Text = "-";
            // 
            // labelControlError1
            // 
            this.labelControlError1.Location = new System.Drawing.Point(751, 374);
            this.labelControlError1.Name = "labelControlError1";
            this.labelControlError1.Size = new System.Drawing.Size(218, 13);
            this.labelControlError1.StyleController = this.layoutControl1;
            this.labelControlError1.TabIndex = 16;
            this.labelControlError1.Text = "-";
            // 
            // labelControlHourCounter
            // 
            this.labelControlHourCounter.Location = new System.Drawing.Point(751, 442);
            this.labelControlHourCounter.Name = "labelControlHourCounter";
            this.labelControlHourCounter.Size = new System.Drawing.Size(218, 13);
            this.labelControlHourCounter.StyleController = this.layoutControl1;
            this.labelControlHourCounter.TabIndex = 16;
            this.labelControlHourCounter.Text = "-";
            // 
            // labelControlNumberOfRestarts
            // 
            this.labelControlNumberOfRestarts.Location = new System.Drawing.Point(751, 459);
            this.labelControlNumberOfRestarts.Name = "labelControlNumberOfRestarts";
            this.labelControlNumberOfRestarts.Size = new System.Drawing.Size(218, 13);
            this.labelControlNumberOfRestarts.StyleController = this.layoutControl1;
            this.labelControlNumberOfRestarts.TabIndex = 16;
            this.labelControlNumberOfRestarts.Text = "-";
            // 
            // labelControlStatusCode
            // 
            this.labelControlStatusCode.Location = new System.Drawing.Point(751, 425);
            this.labelControlStatusCode.Name = "labelControlStatusCode";
            this.labelControlStatusCode.Size = new System.Drawing.Size(218, 13);
            this.labelControlStatusCode.StyleController = this.layoutControl1;
            this.labelControlStatusCode.TabIndex = 16;
            this.labelControlStatusCode.Text = "-";
            // 
            // labelControlFatalFofError
            // 
            this.labelControlFatalFofError.Location = new System.Drawing.Point(751, 408);
            this.labelControlFatalFofError.Name = "labelControlFatalFofError";
            this.labelControlFatalFofError.Size = new System.Drawing.Size(218, 13);
            this.labelControlFatalFofError.StyleController = this.layoutControl1;
            this.labelControlFatalFofError.TabIndex = 16;
            this.labelControlFatalFofError.Text = "-";
            // 
            // labelControlError2
            // 
            this.labelControlError2.Location = new System.Drawing.Point(751, 391);
            this.labelControlError2.Name = "labelControlError2";
            this.labelControlError2.Size = new System.Drawing.Size(218, 13);
            this.labelControlError2.StyleController = this.layoutControl1;
            this.labelControlError2.TabIndex = 16;
            this.labelControlError2.Text = "-";
            // 
            // labelControlDipswitchPosition
            // 
            this.labelControlDipswitchPosition.Location = new System.Drawing.Point(751, 476);
            this.labelControlDipswitchPosition.Name = "labelControlDipswitchPosition";
            this.labelControlDipswitchPosition.Size = new System.Drawing.Size(218, 13);
            this.labelControlDipswitchPosition.StyleController = this.layoutControl1;
            this.labelControlDipswitchPosition.TabIndex = 16;
            this.labelControlDipswitchPosition.Text = "-";
            // 
            // labelControlMeasuredSpeed
            // 
            this.labelControlMeasuredSpeed.Location = new System.Drawing.Point(751, 340);
            this.labelControlMeasuredSpeed.Name = "labelControlMeasuredSpeed";
            this.labelControlMeasuredSpeed.Size = new System.Drawing.Size(218, 13);
            this.labelControlMeasuredSpeed.StyleController = this.layoutControl1;
            this.labelControlMeasuredSpeed.TabIndex = 15;
            this.labelControlMeasuredSpeed.Text = "-";
            // 
            // labelControlRequestedSpeed
            // 
            this.labelControlRequestedSpeed.Location = new System.Drawing.Point(751, 323);
            this.labelControlRequestedSpeed.Name = "labelControlRequestedSpeed";
            this.labelControlRequestedSpeed.Size = new System.Drawing.Size(218, 13);
            this.labelControlRequestedSpeed.StyleController = this.layoutControl1;
            this.labelControlRequestedSpeed.TabIndex = 14;
            this.labelControlRequestedSpeed.Text = "-";
            // 
            // labelControlRequestedAirFlow
            // 
            this.labelControlRequestedAirFlow.Location = new System.Drawing.Point(751, 193);
            this.labelControlRequestedAirFlow.Name = "labelControlRequestedAirFlow";
            this.labelControlRequestedAirFlow.Size = new System.Drawing.Size(218, 13);
            this.labelControlRequestedAirFlow.StyleController = this.layoutControl1;
            this.labelControlRequestedAirFlow.TabIndex = 13;
            this.labelControlRequestedAirFlow.Text = "-";
            // 
            // labelControlThermalProtectionActive
            // 
            this.labelControlThermalProtectionActive.Location = new System.Drawing.Point(751, 357);
            this.labelControlThermalProtectionActive.Name = "labelControlThermalProtectionActive";
            this.labelControlThermalProtectionActive.Size = new System.Drawing.Size(218, 13);
            this.labelControlThermalProtectionActive.StyleController = this.layoutControl1;
            this.labelControlThermalProtectionActive.TabIndex = 12;
            this.labelControlThermalProtectionActive.Text = "-";
            // 
            // pictureEditPhDiagram
            // 
            this.pictureEditPhDiagram.EditValue = global::WeldaVo.Properties.Resources.PH_diagram;
            this.pictureEditPhDiagram.Location = new System.Drawing.Point(24, 47);
            this.pictureEditPhDiagram.Name = "pictureEditPhDiagram";
            this.pictureEditPhDiagram.Size = new System.Drawing.Size(596, 580);
            this.pictureEditPhDiagram.StyleController = this.layoutControl1;
            this.pictureEditPhDiagram.TabIndex = 11;
            // 
            // pictureEditHeatpump
            // 
            this.pictureEditHeatpump.EditValue = global::WeldaVo.Properties.Resources.Heatpump;
            this.pictureEditHeatpump.Location = new System.Drawing.Point(24, 47);
            this.pictureEditHeatpump.Name = "pictureEditHeatpump";
            this.pictureEditHeatpump.Size = new System.Drawing.Size(596, 580);
            this.pictureEditHeatpump.StyleController = this.layoutControl1;
            this.pictureEditHeatpump.TabIndex = 10;
            // 
            // labelControlHeatPumpError
            // 
            this.labelControlHeatPumpError.Location = new System.Drawing.Point(1124, 79);
            this.labelControlHeatPumpError.Name = "labelControlHeatPumpError";
            this.labelControlHeatPumpError.Size = new System.Drawing.Size(4, 13);
            this.labelControlHeatPumpError.StyleController = this.layoutControl1;
            this.labelControlHeatPumpError.TabIndex = 9;
            this.labelControlHeatPumpError.Text = "-";
            // 
            // labelControlHeatPumpSubState
            // 
            this.labelControlHeatPumpSubState.Location = new System.Drawing.Point(1124, 62);
            this.labelControlHeatPumpSubState.Name = "labelControlHeatPumpSubState";
            this.labelControlHeatPumpSubState.Size = new System.Drawing.Size(4, 13);
            this.labelControlHeatPumpSubState.StyleController = this.layoutControl1;
            this.labelControlHeatPumpSubState.TabIndex = 8;
            this.labelControlHeatPumpSubState.Text = "-";
            // 
            // labelControlHeatPumpState
            // 
            this.labelControlHeatPumpState.Location = new System.Drawing.Point(1124, 45);
            this.labelControlHeatPumpState.Name = "labelControlHeatPumpState";
            this.labelControlHeatPumpState.Size = new System.Drawing.Size(4, 13);
            this.labelControlHeatPumpState.StyleController = this.layoutControl1;
            this.labelControlHeatPumpState.TabIndex = 7;
            this.labelControlHeatPumpState.Text = "-";
            // 
            // pictureEditConcept
            // 
            this.pictureEditConcept.EditValue = global::WeldaVo.Properties.Resources.ConceptBackground;
            this.pictureEditConcept.Location = new System.Drawing.Point(24, 47);
            this.pictureEditConcept.Name = "pictureEditConcept";
            this.pictureEditConcept.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEditConcept.Size = new System.Drawing.Size(957, 680);
            this.pictureEditConcept.StyleController = this.layoutControl1;
            this.pictureEditConcept.TabIndex = 6;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(1009, 158);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(166, 569);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colValue,
            this.colTimeError0,
            this.colTimeError1,
            this.colTimeError2,
            this.colTimeError3});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colValue;
            gridFormatRule1.Name = "FormatOk";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[Value] = \'OK\' Or [Value] = \'NO ISSUE\'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.colValue;
            gridFormatRule3.Name = "FormatInit";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[Value] = \'INIT\' Or [Value] = \'DISABLED\'";
            gridFormatRule3.Rule = formatConditionRuleExpression2;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colValue;
            gridFormatRule2.Name = "FormatNotOk";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[Value] <> \'OK\' And [Value] <> \'INIT\' And [Value] <> \'NO ISSUE\' And [Value] <> \'DISA" +
    "BLED\'";
            gridFormatRule2.Rule = formatConditionRuleExpression3;
            this.gridView1.FormatRules.Add(gridFormatRule1);
            this.gridView1.FormatRules.Add(gridFormatRule3);
            this.gridView1.FormatRules.Add(gridFormatRule2);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Type";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 176;
            // 
            // colTimeError0
            // 
            this.colTimeError0.Caption = "Time Error 0 (s)";
            this.colTimeError0.FieldName = "TimeError0";
            this.colTimeError0.Name = "colTimeError0";
            this.colTimeError0.Visible = true;
            this.colTimeError0.VisibleIndex = 2;
            // 
            // colTimeError1
            // 
            this.colTimeError1.Caption = "Time Error 1 (s)";
            this.colTimeError1.FieldName = "TimeError1";
            this.colTimeError1.Name = "colTimeError1";
            this.colTimeError1.Visible = true;
            this.colTimeError1.VisibleIndex = 3;
            // 
            // colTimeError2
            // 
            this.colTimeError2.Caption = "Time Error 2 (s)";
            this.colTimeError2.FieldName = "TimeError2";
            this.colTimeError2.Name = "colTimeError2";
            this.colTimeError2.Visible = true;
            this.colTimeError2.VisibleIndex = 4;
            // 
            // colTimeError3
            // 
            this.colTimeError3.Caption = "Time Error 3 (s)";
            this.colTimeError3.FieldName = "TimeError3";
            this.colTimeError3.Name = "colTimeError3";
            this.colTimeError3.Visible = true;
            this.colTimeError3.VisibleIndex = 5;
            // 
            // labelControlRequestedAirFlow1
            // 
            this.labelControlRequestedAirFlow1.Location = new System.Drawing.Point(751, 193);
            this.labelControlRequestedAirFlow1.Name = "labelControlRequestedAirFlow1";
            this.labelControlRequestedAirFlow1.Size = new System.Drawing.Size(218, 13);
            this.labelControlRequestedAirFlow1.StyleController = this.layoutControl1;
            this.labelControlRequestedAirFlow1.TabIndex = 13;
            this.labelControlRequestedAirFlow1.Text = "-";
            // 
            // labelControlActualAirFlow1
            // 
            this.labelControlActualAirFlow1.Location = new System.Drawing.Point(751, 210);
            this.labelControlActualAirFlow1.Name = "labelControlActualAirFlow1";
            this.labelControlActualAirFlow1.Size = new System.Drawing.Size(218, 13);
            this.labelControlActualAirFlow1.StyleController = this.layoutControl1;
            this.labelControlActualAirFlow1.TabIndex = 17;
            this.labelControlActualAirFlow1.Text = "-";
            // 
            // labelControlRequestedWaterFlow1
            // 
            this.labelControlRequestedWaterFlow1.Location = new System.Drawing.Point(751, 227);
            this.labelControlRequestedWaterFlow1.Name = "labelControlRequestedWaterFlow1";
            this.labelControlRequestedWaterFlow1.Size = new System.Drawing.Size(218, 13);
            this.labelControlRequestedWaterFlow1.StyleController = this.layoutControl1;
            this.labelControlRequestedWaterFlow1.TabIndex = 17;
            this.labelControlRequestedWaterFlow1.Text = "-";
            // 
            // labelControlPumpStatus1
            // 
            this.labelControlPumpStatus1.Location = new System.Drawing.Point(751, 261);
            this.labelControlPumpStatus1.Name = "labelControlPumpStatus1";
            this.labelControlPumpStatus1.Size = new System.Drawing.Size(218, 13);
            this.labelControlPumpStatus1.StyleController = this.layoutControl1;
            this.labelControlPumpStatus1.TabIndex = 17;
            this.labelControlPumpStatus1.Text = "-";
            // 
            // labelControlActualWaterFlow1
            // 
            this.labelControlActualWaterFlow1.Location = new System.Drawing.Point(751, 244);
            this.labelControlActualWaterFlow1.Name = "labelControlActualWaterFlow1";
            this.labelControlActualWaterFlow1.Size = new System.Drawing.Size(218, 13);
            this.labelControlActualWaterFlow1.StyleController = this.layoutControl1;
            this.labelControlActualWaterFlow1.TabIndex = 17;
            this.labelControlActualWaterFlow1.Text = "-";
            // 
            // labelControlThermalProtectionActive1
            // 
            this.labelControlThermalProtectionActive1.Location = new System.Drawing.Point(751, 357);
            this.labelControlThermalProtectionActive1.Name = "labelControlThermalProtectionActive1";
            this.labelControlThermalProtectionActive1.Size = new System.Drawing.Size(218, 13);
            this.labelControlThermalProtectionActive1.StyleController = this.layoutControl1;
            this.labelControlThermalProtectionActive1.TabIndex = 12;
            this.labelControlThermalProtectionActive1.Text = "-";
            // 
            // labelControlRequestedSpeed1
            // 
            this.labelControlRequestedSpeed1.Location = new System.Drawing.Point(751, 323);
            this.labelControlRequestedSpeed1.Name = "labelControlRequestedSpeed1";
            this.labelControlRequestedSpeed1.Size = new System.Drawing.Size(218, 13);
            this.labelControlRequestedSpeed1.StyleController = this.layoutControl1;
            this.labelControlRequestedSpeed1.TabIndex = 14;
            this.labelControlRequestedSpeed1.Text = "-";
            // 
            // labelControlMeasuredSpeed1
            // 
            this.labelControlMeasuredSpeed1.Location = new System.Drawing.Point(751, 340);
            this.labelControlMeasuredSpeed1.Name = "labelControlMeasuredSpeed1";
            this.labelControlMeasuredSpeed1.Size = new System.Drawing.Size(218, 13);
            this.labelControlMeasuredSpeed1.StyleController = this.layoutControl1;
            this.labelControlMeasuredSpeed1.TabIndex = 15;
            this.labelControlMeasuredSpeed1.Text = "-";
            // 
            // labelControlDipswitchPosition1
            // 
            this.labelControlDipswitchPosition1.Location = new System.Drawing.Point(751, 476);
            this.labelControlDipswitchPosition1.Name = "labelControlDipswitchPosition1";
            this.labelControlDipswitchPosition1.Size = new System.Drawing.Size(218, 13);
            this.labelControlDipswitchPosition1.StyleController = this.layoutControl1;
            this.labelControlDipswitchPosition1.TabIndex = 16;
            this.labelControlDipswitchPosition1.Text = "-";
            // 
            // labelControlError11
            // 
            this.labelControlError11.Location = new System.Drawing.Point(751, 374);
            this.labelControlError11.Name = "labelControlError11";
            this.labelControlError11.Size = new System.Drawing.Size(218, 13);
            this.labelControlError11.StyleController = this.layoutControl1;
            this.labelControlError11.TabIndex = 16;
            this.labelControlError11.Text = "-";
            // 
            // labelControlError21
            // 
            this.labelControlError21.Location = new System.Drawing.Point(751, 391);
            this.labelControlError21.Name = "labelControlError21";
            this.labelControlError21.Size = new System.Drawing.Size(218, 13);
            this.labelControlError21.StyleController = this.layoutControl1;
            this.labelControlError21.TabIndex = 16;
            this.labelControlError21.Text = "-";
            // 
            // labelControlFatalFofError1
            // 
            this.labelControlFatalFofError1.Location = new System.Drawing.Point(751, 408);
            this.labelControlFatalFofError1.Name = "labelControlFatalFofError1";
            this.labelControlFatalFofError1.Size = new System.Drawing.Size(218, 13);
            this.labelControlFatalFofError1.StyleController = this.layoutControl1;
            this.labelControlFatalFofError1.TabIndex = 16;
            this.labelControlFatalFofError1.Text = "-";
            // 
            // labelControlStatusCode1
            // 
            this.labelControlStatusCode1.Location = new System.Drawing.Point(751, 425);
            this.labelControlStatusCode1.Name = "labelControlStatusCode1";
            this.labelControlStatusCode1.Size = new System.Drawing.Size(218, 13);
            this.labelControlStatusCode1.StyleController = this.layoutControl1;
            this.labelControlStatusCode1.TabIndex = 16;
            this.labelControlStatusCode1.Text = "-";
            // 
            // labelControlNumberOfRestarts1
            // 
            this.labelControlNumberOfRestarts1.Location = new System.Drawing.Point(751, 459);
            this.labelControlNumberOfRestarts1.Name = "labelControlNumberOfRestarts1";
            this.labelControlNumberOfRestarts1.Size = new System.Drawing.Size(218, 13);
            this.labelControlNumberOfRestarts1.StyleController = this.layoutControl1;
            this.labelControlNumberOfRestarts1.TabIndex = 16;
            this.labelControlNumberOfRestarts1.Text = "-";
            // 
            // labelControlHourCounter1
            // 
            this.labelControlHourCounter1.Location = new System.Drawing.Point(751, 442);
            this.labelControlHourCounter1.Name = "labelControlHourCounter1";
            this.labelControlHourCounter1.Size = new System.Drawing.Size(218, 13);
            this.labelControlHourCounter1.StyleController = this.layoutControl1;
            this.labelControlHourCounter1.TabIndex = 16;
            this.labelControlHourCounter1.Text = "-";
            // 
            // labelControlTemperatureOda1
            // 
            this.labelControlTemperatureOda1.Location = new System.Drawing.Point(751, 80);
            this.labelControlTemperatureOda1.Name = "labelControlTemperatureOda1";
            this.labelControlTemperatureOda1.Size = new System.Drawing.Size(218, 13);
            this.labelControlTemperatureOda1.StyleController = this.layoutControl1;
            this.labelControlTemperatureOda1.TabIndex = 24;
            this.labelControlTemperatureOda1.Text = "-";
            // 
            // labelControlTemperatureEha1
            // 
            this.labelControlTemperatureEha1.Location = new System.Drawing.Point(751, 97);
            this.labelControlTemperatureEha1.Name = "labelControlTemperatureEha1";
            this.labelControlTemperatureEha1.Size = new System.Drawing.Size(218, 13);
            this.labelControlTemperatureEha1.StyleController = this.layoutControl1;
            this.labelControlTemperatureEha1.TabIndex = 25;
            this.labelControlTemperatureEha1.Text = "-";
            // 
            // labelControlTemperatureEta11
            // 
            this.labelControlTemperatureEta11.Location = new System.Drawing.Point(751, 114);
            this.labelControlTemperatureEta11.Name = "labelControlTemperatureEta11";
            this.labelControlTemperatureEta11.Size = new System.Drawing.Size(218, 13);
            this.labelControlTemperatureEta11.StyleController = this.layoutControl1;
            this.labelControlTemperatureEta11.TabIndex = 26;
            this.labelControlTemperatureEta11.Text = "-";
            // 
            // labelControlTemperatureEta21
            // 
            this.labelControlTemperatureEta21.Location = new System.Drawing.Point(751, 131);
            this.labelControlTemperatureEta21.Name = "labelControlTemperatureEta21";
            this.labelControlTemperatureEta21.Size = new System.Drawing.Size(218, 13);
            this.labelControlTemperatureEta21.StyleController = this.layoutControl1;
            this.labelControlTemperatureEta21.TabIndex = 27;
            this.labelControlTemperatureEta21.Text = "-";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupMonitor,
            this.layoutControlGroupGeneral,
            this.tabbedControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1199, 751);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroupMonitor
            // 
            this.layoutControlGroupMonitor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemCurrentStatusMonitorTime});
            this.layoutControlGroupMonitor.Location = new System.Drawing.Point(985, 96);
            this.layoutControlGroupMonitor.Name = "layoutControlGroupMonitor";
            this.layoutControlGroupMonitor.Size = new System.Drawing.Size(194, 635);
            this.layoutControlGroupMonitor.Text = "Monitor";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(170, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(170, 573);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemCurrentStatusMonitorTime
            // 
            this.layoutControlItemCurrentStatusMonitorTime.Control = this.labelControlCurrentStatusMonitorTime;
            this.layoutControlItemCurrentStatusMonitorTime.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCurrentStatusMonitorTime.Name = "layoutControlItemCurrentStatusMonitorTime";
            this.layoutControlItemCurrentStatusMonitorTime.Size = new System.Drawing.Size(170, 17);
            this.layoutControlItemCurrentStatusMonitorTime.Text = "Current monitor time";
            this.layoutControlItemCurrentStatusMonitorTime.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(985, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(194, 96);
            this.layoutControlGroupGeneral.Text = "General";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControlHeatPumpState;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(170, 17);
            this.layoutControlItem2.Text = "State";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControlHeatPumpSubState;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(170, 17);
            this.layoutControlItem4.Text = "Substate";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControlHeatPumpError;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(170, 17);
            this.layoutControlItem5.Text = "Error";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(103, 13);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupConcept;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(985, 731);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupConcept,
            this.layoutControlGroupHeatpump,
            this.layoutControlGroupPhDiagram});
            // 
            // layoutControlGroupConcept
            // 
            this.layoutControlGroupConcept.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroupConcept.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupConcept.Name = "layoutControlGroupConcept";
            this.layoutControlGroupConcept.Size = new System.Drawing.Size(961, 684);
            this.layoutControlGroupConcept.Text = "Concept";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pictureEditConcept;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(961, 684);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(961, 684);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(961, 684);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupHeatpump
            // 
            this.layoutControlGroupHeatpump.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlGroupFlow1,
            this.layoutControlGroupCompressor1,
            this.layoutControlGroupEev1,
            this.layoutControlGroupAirTemperature1});
            this.layoutControlGroupHeatpump.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupHeatpump.Name = "layoutControlGroupHeatpump";
            this.layoutControlGroupHeatpump.Size = new System.Drawing.Size(961, 684);
            this.layoutControlGroupHeatpump.Text = "Heatpump";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.pictureEditHeatpump;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(600, 584);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(600, 584);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(600, 684);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroupFlow1
            // 
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.layoutControlGroupFlow1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupFlow1.CustomizationFormText = "Air and waterflow";
            this.layoutControlGroupFlow1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupFlow1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRequestedAirFlow1,
            this.layoutControlItemActualAirFlow1,
            this.layoutControlItemRequestedWaterFlow1,
            this.layoutControlItemPumpStatus1,
            this.layoutControlItemActualWaterFlow1});
            this.layoutControlGroupFlow1.Location = new System.Drawing.Point(600, 113);
            this.layoutControlGroupFlow1.Name = "layoutControlGroupFlow1";
            this.layoutControlGroupFlow1.Size = new System.Drawing.Size(361, 130);
            this.layoutControlGroupFlow1.Text = "Air and waterflow";
            this.layoutControlGroupFlow1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupFlow_CustomButtonClick);
            // 
            // layoutControlItemRequestedAirFlow1
            // 
            this.layoutControlItemRequestedAirFlow1.Control = this.labelControlRequestedAirFlow1;
            this.layoutControlItemRequestedAirFlow1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemRequestedAirFlow1.CustomizationFormText = "Requested airflow";
            this.layoutControlItemRequestedAirFlow1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRequestedAirFlow1.Name = "layoutControlItemRequestedAirFlow1";
            this.layoutControlItemRequestedAirFlow1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemRequestedAirFlow1.Text = "Requested airflow";
            this.layoutControlItemRequestedAirFlow1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemActualAirFlow1
            // 
            this.layoutControlItemActualAirFlow1.Control = this.labelControlActualAirFlow1;
            this.layoutControlItemActualAirFlow1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemActualAirFlow1.CustomizationFormText = "Actual airflow";
            this.layoutControlItemActualAirFlow1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemActualAirFlow1.Name = "layoutControlItemActualAirFlow1";
            this.layoutControlItemActualAirFlow1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemActualAirFlow1.Text = "Actual airflow";
            this.layoutControlItemActualAirFlow1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemRequestedWaterFlow1
            // 
            this.layoutControlItemRequestedWaterFlow1.Control = this.labelControlRequestedWaterFlow1;
            this.layoutControlItemRequestedWaterFlow1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemRequestedWaterFlow1.CustomizationFormText = "Requested waterflow";
            this.layoutControlItemRequestedWaterFlow1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemRequestedWaterFlow1.Name = "layoutControlItemRequestedWaterFlow1";
            this.layoutControlItemRequestedWaterFlow1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemRequestedWaterFlow1.Text = "Requested waterflow";
            this.layoutControlItemRequestedWaterFlow1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemPumpStatus1
            // 
            this.layoutControlItemPumpStatus1.Control = this.labelControlPumpStatus1;
            this.layoutControlItemPumpStatus1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemPumpStatus1.CustomizationFormText = "Pump status";
            this.layoutControlItemPumpStatus1.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemPumpStatus1.Name = "layoutControlItemPumpStatus1";
            this.layoutControlItemPumpStatus1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemPumpStatus1.Text = "Pump status";
            this.layoutControlItemPumpStatus1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemActualWaterFlow1
            // 
            this.layoutControlItemActualWaterFlow1.Control = this.labelControlActualWaterFlow1;
            this.layoutControlItemActualWaterFlow1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemActualWaterFlow1.CustomizationFormText = "Actual waterflow";
            this.layoutControlItemActualWaterFlow1.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemActualWaterFlow1.Name = "layoutControlItemActualWaterFlow1";
            this.layoutControlItemActualWaterFlow1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemActualWaterFlow1.Text = "Actual waterflow";
            this.layoutControlItemActualWaterFlow1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlGroupCompressor1
            // 
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.layoutControlGroupCompressor1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupCompressor1.CustomizationFormText = "Compressor";
            this.layoutControlGroupCompressor1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupCompressor1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemThermalProtectionActive1,
            this.layoutControlItemRequestedSpeed1,
            this.layoutControlItemMeasuredSpeed1,
            this.layoutControlItemDipswitchPosition1,
            this.layoutControlItemError3,
            this.layoutControlItemError4,
            this.layoutControlItemFatalFofError1,
            this.layoutControlItemStatusCode1,
            this.layoutControlItemNumberOfRestarts1,
            this.layoutControlItemHourCounter1});
            this.layoutControlGroupCompressor1.Location = new System.Drawing.Point(600, 243);
            this.layoutControlGroupCompressor1.Name = "layoutControlGroupCompressor1";
            this.layoutControlGroupCompressor1.Size = new System.Drawing.Size(361, 215);
            this.layoutControlGroupCompressor1.Text = "Compressor";
            this.layoutControlGroupCompressor1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupCompressor_CustomButtonClick);
            // 
            // layoutControlItemThermalProtectionActive1
            // 
            this.layoutControlItemThermalProtectionActive1.Control = this.labelControlThermalProtectionActive1;
            this.layoutControlItemThermalProtectionActive1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemThermalProtectionActive1.CustomizationFormText = "Thermal protection";
            this.layoutControlItemThermalProtectionActive1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemThermalProtectionActive1.Name = "layoutControlItemThermalProtectionActive1";
            this.layoutControlItemThermalProtectionActive1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemThermalProtectionActive1.Text = "Thermal protection";
            this.layoutControlItemThermalProtectionActive1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemRequestedSpeed1
            // 
            this.layoutControlItemRequestedSpeed1.Control = this.labelControlRequestedSpeed1;
            this.layoutControlItemRequestedSpeed1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemRequestedSpeed1.CustomizationFormText = "Requested speed";
            this.layoutControlItemRequestedSpeed1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRequestedSpeed1.Name = "layoutControlItemRequestedSpeed1";
            this.layoutControlItemRequestedSpeed1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemRequestedSpeed1.Text = "Requested speed";
            this.layoutControlItemRequestedSpeed1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemMeasuredSpeed1
            // 
            this.layoutControlItemMeasuredSpeed1.Control = this.labelControlMeasuredSpeed1;
            this.layoutControlItemMeasuredSpeed1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemMeasuredSpeed1.CustomizationFormText = "Measured speed";
            this.layoutControlItemMeasuredSpeed1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemMeasuredSpeed1.Name = "layoutControlItemMeasuredSpeed1";
            this.layoutControlItemMeasuredSpeed1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemMeasuredSpeed1.Text = "Measured speed";
            this.layoutControlItemMeasuredSpeed1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemDipswitchPosition1
            // 
            this.layoutControlItemDipswitchPosition1.Control = this.labelControlDipswitchPosition1;
            this.layoutControlItemDipswitchPosition1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemDipswitchPosition1.CustomizationFormText = "Dipswitch position";
            this.layoutControlItemDipswitchPosition1.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItemDipswitchPosition1.Name = "layoutControlItemDipswitchPosition1";
            this.layoutControlItemDipswitchPosition1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemDipswitchPosition1.Text = "Dipswitch position";
            this.layoutControlItemDipswitchPosition1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemError3
            // 
            this.layoutControlItemError3.Control = this.labelControlError11;
            this.layoutControlItemError3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemError3.CustomizationFormText = "Error 1";
            this.layoutControlItemError3.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemError3.Name = "layoutControlItemError3";
            this.layoutControlItemError3.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemError3.Text = "Error 1";
            this.layoutControlItemError3.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemError4
            // 
            this.layoutControlItemError4.Control = this.labelControlError21;
            this.layoutControlItemError4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemError4.CustomizationFormText = "Error 2";
            this.layoutControlItemError4.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemError4.Name = "layoutControlItemError4";
            this.layoutControlItemError4.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemError4.Text = "Error 2";
            this.layoutControlItemError4.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemFatalFofError1
            // 
            this.layoutControlItemFatalFofError1.Control = this.labelControlFatalFofError1;
            this.layoutControlItemFatalFofError1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemFatalFofError1.CustomizationFormText = "Fatal FOF error";
            this.layoutControlItemFatalFofError1.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItemFatalFofError1.Name = "layoutControlItemFatalFofError1";
            this.layoutControlItemFatalFofError1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemFatalFofError1.Text = "Fatal FOF error";
            this.layoutControlItemFatalFofError1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemStatusCode1
            // 
            this.layoutControlItemStatusCode1.Control = this.labelControlStatusCode1;
            this.layoutControlItemStatusCode1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemStatusCode1.CustomizationFormText = "Status";
            this.layoutControlItemStatusCode1.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItemStatusCode1.Name = "layoutControlItemStatusCode1";
            this.layoutControlItemStatusCode1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemStatusCode1.Text = "Status";
            this.layoutControlItemStatusCode1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemNumberOfRestarts1
            // 
            this.layoutControlItemNumberOfRestarts1.Control = this.labelControlNumberOfRestarts1;
            this.layoutControlItemNumberOfRestarts1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemNumberOfRestarts1.CustomizationFormText = "Number of restarts";
            this.layoutControlItemNumberOfRestarts1.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItemNumberOfRestarts1.Name = "layoutControlItemNumberOfRestarts1";
            this.layoutControlItemNumberOfRestarts1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemNumberOfRestarts1.Text = "Number of restarts";
            this.layoutControlItemNumberOfRestarts1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemHourCounter1
            // 
            this.layoutControlItemHourCounter1.Control = this.labelControlHourCounter1;
            this.layoutControlItemHourCounter1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemHourCounter1.CustomizationFormText = "Hour counter";
            this.layoutControlItemHourCounter1.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItemHourCounter1.Name = "layoutControlItemHourCounter1";
            this.layoutControlItemHourCounter1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemHourCounter1.Text = "Hour counter";
            this.layoutControlItemHourCounter1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlGroupEev1
            // 
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            this.layoutControlGroupEev1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupEev1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupEev1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroupEev1.Location = new System.Drawing.Point(600, 458);
            this.layoutControlGroupEev1.Name = "layoutControlGroupEev1";
            this.layoutControlGroupEev1.Size = new System.Drawing.Size(361, 226);
            this.layoutControlGroupEev1.Text = "EEV";
            this.layoutControlGroupEev1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupEev_CustomButtonClick);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.labelControlEevCtrlState1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItem11.Text = "State";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.labelControlEevCtrlError1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItem12.Text = "Error";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControlEevCtrlPosition1;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(337, 147);
            this.layoutControlItem13.Text = "Position";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlGroupAirTemperature1
            // 
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            this.layoutControlGroupAirTemperature1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupAirTemperature1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupAirTemperature1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTemperatureOda,
            this.layoutControlItemTemperatureEha,
            this.layoutControlItemTemperatureEta1,
            this.layoutControlItemTemperatureEta2});
            this.layoutControlGroupAirTemperature1.Location = new System.Drawing.Point(600, 0);
            this.layoutControlGroupAirTemperature1.Name = "layoutControlGroupAirTemperature1";
            this.layoutControlGroupAirTemperature1.Size = new System.Drawing.Size(361, 113);
            this.layoutControlGroupAirTemperature1.Text = "Air temperatures";
            this.layoutControlGroupAirTemperature1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupAirTemperature_CustomButtonClick);
            // 
            // layoutControlItemTemperatureOda
            // 
            this.layoutControlItemTemperatureOda.Control = this.labelControlTemperatureOda;
            this.layoutControlItemTemperatureOda.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTemperatureOda.Name = "layoutControlItemTemperatureOda";
            this.layoutControlItemTemperatureOda.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemTemperatureOda.Text = "Temperature ODA";
            this.layoutControlItemTemperatureOda.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemTemperatureEha
            // 
            this.layoutControlItemTemperatureEha.Control = this.labelControlTemperatureEha;
            this.layoutControlItemTemperatureEha.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemTemperatureEha.Name = "layoutControlItemTemperatureEha";
            this.layoutControlItemTemperatureEha.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemTemperatureEha.Text = "Temperature EHA";
            this.layoutControlItemTemperatureEha.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemTemperatureEta1
            // 
            this.layoutControlItemTemperatureEta1.Control = this.labelControlTemperatureEta1;
            this.layoutControlItemTemperatureEta1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemTemperatureEta1.Name = "layoutControlItemTemperatureEta1";
            this.layoutControlItemTemperatureEta1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemTemperatureEta1.Text = "Temperature ETA1";
            this.layoutControlItemTemperatureEta1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemTemperatureEta2
            // 
            this.layoutControlItemTemperatureEta2.Control = this.labelControlTemperatureEta2;
            this.layoutControlItemTemperatureEta2.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemTemperatureEta2.Name = "layoutControlItemTemperatureEta2";
            this.layoutControlItemTemperatureEta2.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemTemperatureEta2.Text = "Temperature ETA2";
            this.layoutControlItemTemperatureEta2.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlGroupPhDiagram
            // 
            this.layoutControlGroupPhDiagram.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlGroupCompressor,
            this.layoutControlGroupFlow,
            this.layoutControlGroupEev,
            this.layoutControlGroupAirTemperature});
            this.layoutControlGroupPhDiagram.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPhDiagram.Name = "layoutControlGroupPhDiagram";
            this.layoutControlGroupPhDiagram.Size = new System.Drawing.Size(961, 684);
            this.layoutControlGroupPhDiagram.Text = "PH-Diagram";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.pictureEditPhDiagram;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(600, 584);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(600, 584);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(600, 684);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroupCompressor
            // 
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            this.layoutControlGroupCompressor.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupCompressor.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupCompressor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemThermalProtectionActive,
            this.layoutControlItemRequestedSpeed,
            this.layoutControlItemMeasuredSpeed,
            this.layoutControlItemDipswitchPosition,
            this.layoutControlItemError1,
            this.layoutControlItemError2,
            this.layoutControlItemFatalFofError,
            this.layoutControlItemStatusCode,
            this.layoutControlItemNumberOfRestarts,
            this.layoutControlItemHourCounter});
            this.layoutControlGroupCompressor.Location = new System.Drawing.Point(600, 243);
            this.layoutControlGroupCompressor.Name = "layoutControlGroupCompressor";
            this.layoutControlGroupCompressor.Size = new System.Drawing.Size(361, 215);
            this.layoutControlGroupCompressor.Text = "Compressor";
            this.layoutControlGroupCompressor.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupCompressor_CustomButtonClick);
            // 
            // layoutControlItemThermalProtectionActive
            // 
            this.layoutControlItemThermalProtectionActive.Control = this.labelControlThermalProtectionActive;
            this.layoutControlItemThermalProtectionActive.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemThermalProtectionActive.Name = "layoutControlItemThermalProtectionActive";
            this.layoutControlItemThermalProtectionActive.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemThermalProtectionActive.Text = "Thermal protection";
            this.layoutControlItemThermalProtectionActive.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemRequestedSpeed
            // 
            this.layoutControlItemRequestedSpeed.Control = this.labelControlRequestedSpeed;
            this.layoutControlItemRequestedSpeed.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRequestedSpeed.Name = "layoutControlItemRequestedSpeed";
            this.layoutControlItemRequestedSpeed.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemRequestedSpeed.Text = "Requested speed";
            this.layoutControlItemRequestedSpeed.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemMeasuredSpeed
            // 
            this.layoutControlItemMeasuredSpeed.Control = this.labelControlMeasuredSpeed;
            this.layoutControlItemMeasuredSpeed.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemMeasuredSpeed.Name = "layoutControlItemMeasuredSpeed";
            this.layoutControlItemMeasuredSpeed.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemMeasuredSpeed.Text = "Measured speed";
            this.layoutControlItemMeasuredSpeed.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemDipswitchPosition
            // 
            this.layoutControlItemDipswitchPosition.Control = this.labelControlDipswitchPosition;
            this.layoutControlItemDipswitchPosition.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItemDipswitchPosition.Name = "layoutControlItemDipswitchPosition";
            this.layoutControlItemDipswitchPosition.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemDipswitchPosition.Text = "Dipswitch position";
            this.layoutControlItemDipswitchPosition.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemError1
            // 
            this.layoutControlItemError1.Control = this.labelControlError1;
            this.layoutControlItemError1.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemError1.Name = "layoutControlItemError1";
            this.layoutControlItemError1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemError1.Text = "Error 1";
            this.layoutControlItemError1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemError2
            // 
            this.layoutControlItemError2.Control = this.labelControlError2;
            this.layoutControlItemError2.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemError2.Name = "layoutControlItemError2";
            this.layoutControlItemError2.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemError2.Text = "Error 2";
            this.layoutControlItemError2.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemFatalFofError
            // 
            this.layoutControlItemFatalFofError.Control = this.labelControlFatalFofError;
            this.layoutControlItemFatalFofError.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItemFatalFofError.Name = "layoutControlItemFatalFofError";
            this.layoutControlItemFatalFofError.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemFatalFofError.Text = "Fatal FOF error";
            this.layoutControlItemFatalFofError.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemStatusCode
            // 
            this.layoutControlItemStatusCode.Control = this.labelControlStatusCode;
            this.layoutControlItemStatusCode.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItemStatusCode.Name = "layoutControlItemStatusCode";
            this.layoutControlItemStatusCode.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemStatusCode.Text = "Status";
            this.layoutControlItemStatusCode.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemNumberOfRestarts
            // 
            this.layoutControlItemNumberOfRestarts.Control = this.labelControlNumberOfRestarts;
            this.layoutControlItemNumberOfRestarts.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItemNumberOfRestarts.Name = "layoutControlItemNumberOfRestarts";
            this.layoutControlItemNumberOfRestarts.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemNumberOfRestarts.Text = "Number of restarts";
            this.layoutControlItemNumberOfRestarts.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemHourCounter
            // 
            this.layoutControlItemHourCounter.Control = this.labelControlHourCounter;
            this.layoutControlItemHourCounter.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItemHourCounter.Name = "layoutControlItemHourCounter";
            this.layoutControlItemHourCounter.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemHourCounter.Text = "Hour counter";
            this.layoutControlItemHourCounter.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlGroupFlow
            // 
            buttonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions6.Image")));
            this.layoutControlGroupFlow.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupFlow.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupFlow.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRequestedAirFlow,
            this.layoutControlItemActualAirFlow,
            this.layoutControlItemRequestedWaterFlow,
            this.layoutControlItemPumpStatus,
            this.layoutControlItemActualWaterFlow});
            this.layoutControlGroupFlow.Location = new System.Drawing.Point(600, 113);
            this.layoutControlGroupFlow.Name = "layoutControlGroupFlow";
            this.layoutControlGroupFlow.Size = new System.Drawing.Size(361, 130);
            this.layoutControlGroupFlow.Text = "Air and waterflow";
            this.layoutControlGroupFlow.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupFlow_CustomButtonClick);
            // 
            // layoutControlItemRequestedAirFlow
            // 
            this.layoutControlItemRequestedAirFlow.Control = this.labelControlRequestedAirFlow;
            this.layoutControlItemRequestedAirFlow.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRequestedAirFlow.Name = "layoutControlItemRequestedAirFlow";
            this.layoutControlItemRequestedAirFlow.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemRequestedAirFlow.Text = "Requested airflow";
            this.layoutControlItemRequestedAirFlow.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemActualAirFlow
            // 
            this.layoutControlItemActualAirFlow.Control = this.labelControlActualAirFlow;
            this.layoutControlItemActualAirFlow.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemActualAirFlow.Name = "layoutControlItemActualAirFlow";
            this.layoutControlItemActualAirFlow.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemActualAirFlow.Text = "Actual airflow";
            this.layoutControlItemActualAirFlow.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemRequestedWaterFlow
            // 
            this.layoutControlItemRequestedWaterFlow.Control = this.labelControlRequestedWaterFlow;
            this.layoutControlItemRequestedWaterFlow.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemRequestedWaterFlow.Name = "layoutControlItemRequestedWaterFlow";
            this.layoutControlItemRequestedWaterFlow.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemRequestedWaterFlow.Text = "Requested waterflow";
            this.layoutControlItemRequestedWaterFlow.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemPumpStatus
            // 
            this.layoutControlItemPumpStatus.Control = this.labelControlPumpStatus;
            this.layoutControlItemPumpStatus.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemPumpStatus.Name = "layoutControlItemPumpStatus";
            this.layoutControlItemPumpStatus.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemPumpStatus.Text = "Pump status";
            this.layoutControlItemPumpStatus.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemActualWaterFlow
            // 
            this.layoutControlItemActualWaterFlow.Control = this.labelControlActualWaterFlow;
            this.layoutControlItemActualWaterFlow.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemActualWaterFlow.Name = "layoutControlItemActualWaterFlow";
            this.layoutControlItemActualWaterFlow.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemActualWaterFlow.Text = "Actual waterflow";
            this.layoutControlItemActualWaterFlow.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlGroupEev
            // 
            buttonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions7.Image")));
            this.layoutControlGroupEev.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupEev.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupEev.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroupEev.Location = new System.Drawing.Point(600, 458);
            this.layoutControlGroupEev.Name = "layoutControlGroupEev";
            this.layoutControlGroupEev.Size = new System.Drawing.Size(361, 226);
            this.layoutControlGroupEev.Text = "EEV";
            this.layoutControlGroupEev.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupEev_CustomButtonClick);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControlEevCtrlState;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItem8.Text = "State";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControlEevCtrlError;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItem9.Text = "Error";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labelControlEevCtrlPosition;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(337, 147);
            this.layoutControlItem10.Text = "Position";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlGroupAirTemperature
            // 
            buttonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions8.Image")));
            this.layoutControlGroupAirTemperature.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Button", false, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupAirTemperature.CustomizationFormText = "Air temperatures";
            this.layoutControlGroupAirTemperature.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupAirTemperature.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTemperatureOda1,
            this.layoutControlItemTemperatureEha1,
            this.layoutControlItemTemperatureEta3,
            this.layoutControlItemTemperatureEta4});
            this.layoutControlGroupAirTemperature.Location = new System.Drawing.Point(600, 0);
            this.layoutControlGroupAirTemperature.Name = "layoutControlGroupAirTemperature";
            this.layoutControlGroupAirTemperature.Size = new System.Drawing.Size(361, 113);
            this.layoutControlGroupAirTemperature.Text = "Air temperatures";
            this.layoutControlGroupAirTemperature.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupAirTemperature_CustomButtonClick);
            // 
            // layoutControlItemTemperatureOda1
            // 
            this.layoutControlItemTemperatureOda1.Control = this.labelControlTemperatureOda1;
            this.layoutControlItemTemperatureOda1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemTemperatureOda1.CustomizationFormText = "Temperature ODA";
            this.layoutControlItemTemperatureOda1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTemperatureOda1.Name = "layoutControlItemTemperatureOda1";
            this.layoutControlItemTemperatureOda1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemTemperatureOda1.Text = "Temperature ODA";
            this.layoutControlItemTemperatureOda1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemTemperatureEha1
            // 
            this.layoutControlItemTemperatureEha1.Control = this.labelControlTemperatureEha1;
            this.layoutControlItemTemperatureEha1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemTemperatureEha1.CustomizationFormText = "Temperature EHA";
            this.layoutControlItemTemperatureEha1.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemTemperatureEha1.Name = "layoutControlItemTemperatureEha1";
            this.layoutControlItemTemperatureEha1.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemTemperatureEha1.Text = "Temperature EHA";
            this.layoutControlItemTemperatureEha1.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemTemperatureEta3
            // 
            this.layoutControlItemTemperatureEta3.Control = this.labelControlTemperatureEta11;
            this.layoutControlItemTemperatureEta3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemTemperatureEta3.CustomizationFormText = "Temperature ETA1";
            this.layoutControlItemTemperatureEta3.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemTemperatureEta3.Name = "layoutControlItemTemperatureEta3";
            this.layoutControlItemTemperatureEta3.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemTemperatureEta3.Text = "Temperature ETA1";
            this.layoutControlItemTemperatureEta3.TextSize = new System.Drawing.Size(103, 13);
            // 
            // layoutControlItemTemperatureEta4
            // 
            this.layoutControlItemTemperatureEta4.Control = this.labelControlTemperatureEta21;
            this.layoutControlItemTemperatureEta4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItemTemperatureEta4.CustomizationFormText = "Temperature ETA2";
            this.layoutControlItemTemperatureEta4.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemTemperatureEta4.Name = "layoutControlItemTemperatureEta4";
            this.layoutControlItemTemperatureEta4.Size = new System.Drawing.Size(337, 17);
            this.layoutControlItemTemperatureEta4.Text = "Temperature ETA2";
            this.layoutControlItemTemperatureEta4.TextSize = new System.Drawing.Size(103, 13);
            // 
            // UserControlChildHeatPumpAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UserControlChildHeatPumpAnalysis";
            this.Size = new System.Drawing.Size(1149, 649);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPhDiagram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditHeatpump.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditConcept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMonitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentStatusMonitorTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConcept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHeatpump)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFlow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedAirFlow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActualAirFlow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedWaterFlow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPumpStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActualWaterFlow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCompressor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThermalProtectionActive1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedSpeed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasuredSpeed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDipswitchPosition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFatalFofError1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatusCode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfRestarts1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHourCounter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEev1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAirTemperature1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureOda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPhDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCompressor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemThermalProtectionActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasuredSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDipswitchPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemError2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFatalFofError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatusCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberOfRestarts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHourCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedAirFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActualAirFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestedWaterFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPumpStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemActualWaterFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAirTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureOda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
