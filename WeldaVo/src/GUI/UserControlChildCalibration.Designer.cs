namespace WeldaVo.GUI
{
    partial class UserControlChildCalibration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.ConstantLine constantLine2 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.ConstantLine constantLine3 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel1 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint(2D, new object[] { 64D });
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint(3D, new object[] { 104D });
            DevExpress.XtraCharts.SideBySideStackedBarSeriesView sideBySideStackedBarSeriesView1 = new DevExpress.XtraCharts.SideBySideStackedBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.StackedBarSeriesLabel stackedBarSeriesLabel2 = new DevExpress.XtraCharts.StackedBarSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint(2D, new object[] { 126D });
            DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint(3D, new object[] { 236D });
            DevExpress.XtraCharts.SideBySideStackedBarSeriesView sideBySideStackedBarSeriesView2 = new DevExpress.XtraCharts.SideBySideStackedBarSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint(2D, new object[] { 2356D });
            DevExpress.XtraCharts.SeriesPoint seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint(3D, new object[] { 32531D });
            DevExpress.XtraCharts.SideBySideStackedBarSeriesView sideBySideStackedBarSeriesView3 = new DevExpress.XtraCharts.SideBySideStackedBarSeriesView();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange1 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange2 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange3 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChildCalibration));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlCalibrationInfo = new DevExpress.XtraGrid.GridControl();
            this.gridViewCalibrationInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnComponent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlNornetixBoxName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonClearCalibration = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReboot = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.propertyGridControl1 = new InheritedPropertyGrid();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.comboBoxEditMaxMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toggleSwitchMax = new DevExpress.XtraEditors.ToggleSwitch();
            this.gridControlCalibrationNode = new DevExpress.XtraGrid.GridControl();
            this.gridViewCalibrationNode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDpf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKvalue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.labelComponent1 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.labelComponent2 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleMarkerComponentAvgPower = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleMarkerComponent();
            this.arcScaleNeedleComponentCurrentPower = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
            this.arcScaleRangeBarComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent();
            this.labelControlCalibStatus = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPressure = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTable = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCalibStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCalibrationNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCalibrationInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPower = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGauge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupCalibrationHealth = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupAction = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMaxMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemNornetixBoxName = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlInitialUpdateInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCalibrationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalibrationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaxMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCalibrationNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalibrationNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideStackedBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideStackedBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideStackedBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleMarkerComponentAvgPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentCurrentPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrationNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrationInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGauge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCalibrationHealth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNornetixBoxName)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gridControlCalibrationInfo);
            this.layoutControl1.Controls.Add(this.labelControlNornetixBoxName);
            this.layoutControl1.Controls.Add(this.simpleButtonClearCalibration);
            this.layoutControl1.Controls.Add(this.simpleButtonReboot);
            this.layoutControl1.Controls.Add(this.splitContainerControl1);
            this.layoutControl1.Controls.Add(this.comboBoxEditMaxMode);
            this.layoutControl1.Controls.Add(this.toggleSwitchMax);
            this.layoutControl1.Controls.Add(this.gridControlCalibrationNode);
            this.layoutControl1.Controls.Add(this.chartControl1);
            this.layoutControl1.Controls.Add(this.gaugeControl2);
            this.layoutControl1.Controls.Add(this.labelControlCalibStatus);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2782, 277, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(815, 920);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlCalibrationInfo
            // 
            this.gridControlCalibrationInfo.Location = new System.Drawing.Point(24, 544);
            this.gridControlCalibrationInfo.MainView = this.gridViewCalibrationInfo;
            this.gridControlCalibrationInfo.MinimumSize = new System.Drawing.Size(0, 150);
            this.gridControlCalibrationInfo.Name = "gridControlCalibrationInfo";
            this.gridControlCalibrationInfo.Size = new System.Drawing.Size(400, 150);
            this.gridControlCalibrationInfo.TabIndex = 32;
            this.gridControlCalibrationInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCalibrationInfo});
            // 
            // gridViewCalibrationInfo
            // 
            this.gridViewCalibrationInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnComponent,
            this.gridColumnValue});
            this.gridViewCalibrationInfo.GridControl = this.gridControlCalibrationInfo;
            this.gridViewCalibrationInfo.Name = "gridViewCalibrationInfo";
            this.gridViewCalibrationInfo.OptionsBehavior.Editable = false;
            this.gridViewCalibrationInfo.OptionsBehavior.ReadOnly = true;
            this.gridViewCalibrationInfo.OptionsView.ShowGroupPanel = false;
            this.gridViewCalibrationInfo.OptionsView.ShowIndicator = false;
            // 
            // gridColumnComponent
            // 
            this.gridColumnComponent.Caption = "Component";
            this.gridColumnComponent.FieldName = "component";
            this.gridColumnComponent.Name = "gridColumnComponent";
            this.gridColumnComponent.Visible = true;
            this.gridColumnComponent.VisibleIndex = 0;
            // 
            // gridColumnValue
            // 
            this.gridColumnValue.Caption = "Value";
            this.gridColumnValue.FieldName = "value";
            this.gridColumnValue.Name = "gridColumnValue";
            this.gridColumnValue.Visible = true;
            this.gridColumnValue.VisibleIndex = 1;
            // 
            // labelControlNornetixBoxName
            // 
            this.labelControlNornetixBoxName.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlNornetixBoxName.Appearance.Options.UseFont = true;
            this.labelControlNornetixBoxName.Location = new System.Drawing.Point(20, -106);
            this.labelControlNornetixBoxName.Name = "labelControlNornetixBoxName";
            this.labelControlNornetixBoxName.Size = new System.Drawing.Size(140, 25);
            this.labelControlNornetixBoxName.StyleController = this.layoutControl1;
            this.labelControlNornetixBoxName.TabIndex = 31;
            this.labelControlNornetixBoxName.Text = "labelControl1";
            // 
            // simpleButtonClearCalibration
            // 
            this.simpleButtonClearCalibration.Location = new System.Drawing.Point(226, 33);
            this.simpleButtonClearCalibration.Name = "simpleButtonClearCalibration";
            this.simpleButtonClearCalibration.Size = new System.Drawing.Size(198, 22);
            this.simpleButtonClearCalibration.StyleController = this.layoutControl1;
            this.simpleButtonClearCalibration.TabIndex = 30;
            this.simpleButtonClearCalibration.Text = "Clear calibration";
            this.simpleButtonClearCalibration.Click += new System.EventHandler(this.simpleButtonClearCalibration_Click);
            // 
            // simpleButtonReboot
            // 
            this.simpleButtonReboot.Location = new System.Drawing.Point(24, 33);
            this.simpleButtonReboot.Name = "simpleButtonReboot";
            this.simpleButtonReboot.Size = new System.Drawing.Size(198, 22);
            this.simpleButtonReboot.StyleController = this.layoutControl1;
            this.simpleButtonReboot.TabIndex = 29;
            this.simpleButtonReboot.Text = "Restart calibration (reboot)";
            this.simpleButtonReboot.Click += new System.EventHandler(this.simpleButtonReboot_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(452, -36);
            this.splitContainerControl1.MinimumSize = new System.Drawing.Size(0, 200);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.propertyGridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.propertyDescriptionControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(322, 730);
            this.splitContainerControl1.SplitterPosition = 80;
            this.splitContainerControl1.TabIndex = 28;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl1.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl1.MinimumSize = new System.Drawing.Size(0, 400);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propertyGridControl1.Size = new System.Drawing.Size(322, 640);
            this.propertyGridControl1.TabIndex = 8;
            this.propertyGridControl1.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.propertyGridControl1_CellValueChanged);
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 0);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl1;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(322, 80);
            this.propertyDescriptionControl1.TabIndex = 27;
            this.propertyDescriptionControl1.TabStop = false;
            // 
            // comboBoxEditMaxMode
            // 
            this.comboBoxEditMaxMode.Enabled = false;
            this.comboBoxEditMaxMode.Location = new System.Drawing.Point(208, 9);
            this.comboBoxEditMaxMode.MinimumSize = new System.Drawing.Size(210, 0);
            this.comboBoxEditMaxMode.Name = "comboBoxEditMaxMode";
            this.comboBoxEditMaxMode.Properties.AutoHeight = false;
            this.comboBoxEditMaxMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMaxMode.Properties.Items.AddRange(new object[] {
            "dd",
            "jj"});
            this.comboBoxEditMaxMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMaxMode.Size = new System.Drawing.Size(216, 20);
            this.comboBoxEditMaxMode.StyleController = this.layoutControl1;
            this.comboBoxEditMaxMode.TabIndex = 26;
            this.comboBoxEditMaxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditMaxMode_SelectedIndexChanged);
            // 
            // toggleSwitchMax
            // 
            this.toggleSwitchMax.Location = new System.Drawing.Point(124, 9);
            this.toggleSwitchMax.Name = "toggleSwitchMax";
            this.toggleSwitchMax.Properties.AllowThumbAnimation = false;
            this.toggleSwitchMax.Properties.OffText = "Maximum fan Off";
            this.toggleSwitchMax.Properties.OnText = "Maximum fan On";
            this.toggleSwitchMax.Properties.ShowText = false;
            this.toggleSwitchMax.Size = new System.Drawing.Size(80, 18);
            this.toggleSwitchMax.StyleController = this.layoutControl1;
            this.toggleSwitchMax.TabIndex = 25;
            this.toggleSwitchMax.Toggled += new System.EventHandler(this.toggleSwitchMax_Toggled);
            // 
            // gridControlCalibrationNode
            // 
            this.gridControlCalibrationNode.Location = new System.Drawing.Point(24, 360);
            this.gridControlCalibrationNode.MainView = this.gridViewCalibrationNode;
            this.gridControlCalibrationNode.MinimumSize = new System.Drawing.Size(400, 180);
            this.gridControlCalibrationNode.Name = "gridControlCalibrationNode";
            this.gridControlCalibrationNode.Size = new System.Drawing.Size(400, 180);
            this.gridControlCalibrationNode.TabIndex = 22;
            this.gridControlCalibrationNode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCalibrationNode});
            // 
            // gridViewCalibrationNode
            // 
            this.gridViewCalibrationNode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNode,
            this.gridColumnSpeed,
            this.gridColumnDpf,
            this.gridColumnQout,
            this.gridColumnKvalue});
            this.gridViewCalibrationNode.GridControl = this.gridControlCalibrationNode;
            this.gridViewCalibrationNode.Name = "gridViewCalibrationNode";
            this.gridViewCalibrationNode.OptionsBehavior.Editable = false;
            this.gridViewCalibrationNode.OptionsBehavior.ReadOnly = true;
            this.gridViewCalibrationNode.OptionsView.ShowGroupPanel = false;
            this.gridViewCalibrationNode.OptionsView.ShowIndicator = false;
            // 
            // gridColumnNode
            // 
            this.gridColumnNode.Caption = "Node";
            this.gridColumnNode.FieldName = "node";
            this.gridColumnNode.Name = "gridColumnNode";
            this.gridColumnNode.OptionsColumn.ReadOnly = true;
            this.gridColumnNode.Visible = true;
            this.gridColumnNode.VisibleIndex = 0;
            // 
            // gridColumnSpeed
            // 
            this.gridColumnSpeed.Caption = "Speed";
            this.gridColumnSpeed.FieldName = "speed";
            this.gridColumnSpeed.Name = "gridColumnSpeed";
            this.gridColumnSpeed.OptionsColumn.ReadOnly = true;
            this.gridColumnSpeed.Visible = true;
            this.gridColumnSpeed.VisibleIndex = 1;
            // 
            // gridColumnDpf
            // 
            this.gridColumnDpf.Caption = "dPf";
            this.gridColumnDpf.FieldName = "dpf";
            this.gridColumnDpf.Name = "gridColumnDpf";
            this.gridColumnDpf.OptionsColumn.ReadOnly = true;
            this.gridColumnDpf.Visible = true;
            this.gridColumnDpf.VisibleIndex = 2;
            // 
            // gridColumnQout
            // 
            this.gridColumnQout.Caption = "Qout";
            this.gridColumnQout.FieldName = "qout";
            this.gridColumnQout.Name = "gridColumnQout";
            this.gridColumnQout.OptionsColumn.ReadOnly = true;
            this.gridColumnQout.Visible = true;
            this.gridColumnQout.VisibleIndex = 3;
            // 
            // gridColumnKvalue
            // 
            this.gridColumnKvalue.Caption = "k-value";
            this.gridColumnKvalue.FieldName = "kvalue";
            this.gridColumnKvalue.Name = "gridColumnKvalue";
            this.gridColumnKvalue.OptionsColumn.ReadOnly = true;
            this.gridColumnKvalue.Visible = true;
            this.gridColumnKvalue.VisibleIndex = 4;
            // 
            // chartControl1
            // 
            xyDiagram1.AxisX.Label.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.Title.Text = "";
            xyDiagram1.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.Default;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            constantLine1.AxisValueSerializable = "340";
            constantLine1.Color = System.Drawing.Color.FromArgb(192, 80, 77);
            constantLine1.LegendText = "System pressure";
            constantLine1.LineStyle.Thickness = 3;
            constantLine1.Name = "Constant Line 1";
            constantLine1.ShowInLegend = false;
            constantLine1.Title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            constantLine1.Title.Text = "System Pressure";
            constantLine2.AxisValueSerializable = "100";
            constantLine2.Color = System.Drawing.Color.FromArgb(79, 97, 40);
            constantLine2.LegendText = "100 Pa";
            constantLine2.LineStyle.Thickness = 3;
            constantLine2.Name = "Constant Line 2";
            constantLine2.ShowInLegend = false;
            constantLine2.Title.Alignment = DevExpress.XtraCharts.ConstantLineTitleAlignment.Far;
            constantLine2.Title.Text = "100 Pa";
            constantLine3.AxisValueSerializable = "200";
            constantLine3.Color = System.Drawing.Color.FromArgb(192, 80, 77);
            constantLine3.LineStyle.Thickness = 3;
            constantLine3.Name = "Constant Line 3";
            constantLine3.ShowInLegend = false;
            constantLine3.Title.Alignment = DevExpress.XtraCharts.ConstantLineTitleAlignment.Far;
            constantLine3.Title.Text = "200 Pa";
            xyDiagram1.AxisY.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine1,
            constantLine2,
            constantLine3});
            xyDiagram1.AxisY.Label.TextPattern = "{V} Pa";
            xyDiagram1.AxisY.Title.Text = "Pressure";
            xyDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Name = "Secondary AxisY 1";
            secondaryAxisY1.Title.Text = "K-value";
            secondaryAxisY1.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControl1.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
            this.chartControl1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl1.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControl1.Location = new System.Drawing.Point(24, 743);
            this.chartControl1.MinimumSize = new System.Drawing.Size(0, 400);
            this.chartControl1.Name = "chartControl1";
            series1.CrosshairLabelPattern = "{S}: {V} Pa";
            stackedBarSeriesLabel1.TextOrientation = DevExpress.XtraCharts.TextOrientation.BottomToTop;
            series1.Label = stackedBarSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = "Pressure Output";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1,
            seriesPoint2});
            series1.Tag = "PressureOutput";
            sideBySideStackedBarSeriesView1.Border.Thickness = 3;
            sideBySideStackedBarSeriesView1.Color = System.Drawing.Color.FromArgb(79, 129, 189);
            sideBySideStackedBarSeriesView1.StackedGroupSerializable = "0";
            series1.View = sideBySideStackedBarSeriesView1;
            series2.CrosshairLabelPattern = "{S}: {V} Pa";
            stackedBarSeriesLabel2.TextPattern = "{V} Pa";
            series2.Label = stackedBarSeriesLabel2;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.Name = "Pressure Valve";
            series2.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint3,
            seriesPoint4});
            series2.Tag = "PressureValve";
            sideBySideStackedBarSeriesView2.Border.Thickness = 3;
            sideBySideStackedBarSeriesView2.Color = System.Drawing.Color.FromArgb(84, 185, 72);
            sideBySideStackedBarSeriesView2.StackedGroupSerializable = "0";
            series2.View = sideBySideStackedBarSeriesView2;
            series3.CheckedInLegend = false;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series3.Name = "K-value";
            series3.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint5,
            seriesPoint6});
            series3.Tag = "KValue";
            sideBySideStackedBarSeriesView3.AxisYName = "Secondary AxisY 1";
            sideBySideStackedBarSeriesView3.Color = System.Drawing.Color.FromArgb(128, 100, 162);
            series3.View = sideBySideStackedBarSeriesView3;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3};
            this.chartControl1.Size = new System.Drawing.Size(750, 400);
            this.chartControl1.TabIndex = 15;
            this.chartControl1.LegendItemChecked += new DevExpress.XtraCharts.LegendItemCheckedEventHandler(this.chartControl1_LegendItemChecked);
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.AutoLayout = false;
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge1});
            this.gaugeControl2.Location = new System.Drawing.Point(24, 104);
            this.gaugeControl2.MaximumSize = new System.Drawing.Size(400, 180);
            this.gaugeControl2.MinimumSize = new System.Drawing.Size(400, 180);
            this.gaugeControl2.Name = "gaugeControl2";
            this.gaugeControl2.Size = new System.Drawing.Size(400, 180);
            this.gaugeControl2.TabIndex = 9;
            // 
            // circularGauge1
            // 
            this.circularGauge1.AutoSize = DevExpress.Utils.DefaultBoolean.True;
            this.circularGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent1});
            this.circularGauge1.Bounds = new System.Drawing.Rectangle(40, -4, 320, 186);
            this.circularGauge1.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelComponent1,
            this.labelComponent2});
            this.circularGauge1.Markers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleMarkerComponent[] {
            this.arcScaleMarkerComponentAvgPower});
            this.circularGauge1.Name = "circularGauge1";
            this.circularGauge1.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponentCurrentPower});
            this.circularGauge1.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent[] {
            this.arcScaleRangeBarComponent1});
            this.circularGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent1});
            // 
            // arcScaleBackgroundLayerComponent1
            // 
            this.arcScaleBackgroundLayerComponent1.ArcScale = this.arcScaleComponent1;
            this.arcScaleBackgroundLayerComponent1.Name = "bg";
            this.arcScaleBackgroundLayerComponent1.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 0.99F);
            this.arcScaleBackgroundLayerComponent1.ShapeType = (DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType)88;
            this.arcScaleBackgroundLayerComponent1.Size = new System.Drawing.SizeF(200F, 102F);
            this.arcScaleBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // arcScaleComponent1
            // 
            this.arcScaleComponent1.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent1.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent1.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent1.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent1.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.arcScaleComponent1.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#999999");
            this.arcScaleComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 159F);
            this.arcScaleComponent1.EndAngle = 0F;
            this.arcScaleComponent1.MajorTickCount = 5;
            this.arcScaleComponent1.MajorTickmark.AllowTickOverlap = true;
            this.arcScaleComponent1.MajorTickmark.FormatString = "{0:F0}W";
            this.arcScaleComponent1.MajorTickmark.ShapeOffset = -2F;
            this.arcScaleComponent1.MajorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)89;
            this.arcScaleComponent1.MajorTickmark.TextOffset = 23F;
            this.arcScaleComponent1.MajorTickmark.TextOrientation = (DevExpress.XtraGauges.Core.Model.LabelOrientation)3;
            this.arcScaleComponent1.MaxValue = 100F;
            this.arcScaleComponent1.MinorTickCount = 4;
            this.arcScaleComponent1.MinorTickmark.ShapeOffset = 4F;
            this.arcScaleComponent1.MinorTickmark.ShapeType = (DevExpress.XtraGauges.Core.Model.TickmarkShapeType)89;
            this.arcScaleComponent1.MinorTickmark.ShowTick = false;
            this.arcScaleComponent1.Name = "scale1";
            this.arcScaleComponent1.RadiusX = 101F;
            this.arcScaleComponent1.RadiusY = 101F;
            arcScaleRange1.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#54B948");
            arcScaleRange1.EndThickness = 22F;
            arcScaleRange1.EndValue = 33F;
            arcScaleRange1.Name = "Range0";
            arcScaleRange1.ShapeOffset = -4F;
            arcScaleRange1.StartThickness = 22F;
            arcScaleRange1.StartValue = -0.3F;
            arcScaleRange2.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#F4F56B");
            arcScaleRange2.EndThickness = 22F;
            arcScaleRange2.EndValue = 66F;
            arcScaleRange2.Name = "Range1";
            arcScaleRange2.ShapeOffset = -4F;
            arcScaleRange2.StartThickness = 22F;
            arcScaleRange2.StartValue = 33F;
            arcScaleRange3.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#E73141");
            arcScaleRange3.EndThickness = 22F;
            arcScaleRange3.EndValue = 100.3F;
            arcScaleRange3.Name = "Range2";
            arcScaleRange3.ShapeOffset = -4F;
            arcScaleRange3.StartThickness = 22F;
            arcScaleRange3.StartValue = 66F;
            this.arcScaleComponent1.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange1,
            arcScaleRange2,
            arcScaleRange3});
            this.arcScaleComponent1.StartAngle = -180F;
            this.arcScaleComponent1.Value = 80F;
            // 
            // labelComponent1
            // 
            this.labelComponent1.AppearanceText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelComponent1.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:MidnightBlue");
            this.labelComponent1.Name = "circularGauge2_Label1";
            this.labelComponent1.Text = "Current power";
            this.labelComponent1.ZOrder = -1001;
            // 
            // labelComponent2
            // 
            this.labelComponent2.AppearanceText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelComponent2.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#FF8000");
            this.labelComponent2.Name = "labelComponent1Copy0";
            this.labelComponent2.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 142F);
            this.labelComponent2.Shader = new DevExpress.XtraGauges.Core.Drawing.ComplexShader("Opacity[1] Colors[Style1:Violet;Style2:Violet]");
            this.labelComponent2.Text = "Average";
            this.labelComponent2.ZOrder = -1001;
            // 
            // arcScaleMarkerComponentAvgPower
            // 
            this.arcScaleMarkerComponentAvgPower.ArcScale = this.arcScaleComponent1;
            this.arcScaleMarkerComponentAvgPower.Name = "circularGauge2_Marker1";
            this.arcScaleMarkerComponentAvgPower.Shader = new DevExpress.XtraGauges.Core.Drawing.StyleShader("Colors[Style1:Violet;Style2:Violet]");
            this.arcScaleMarkerComponentAvgPower.ShapeType = (DevExpress.XtraGauges.Core.Model.MarkerPointerShapeType)2;
            this.arcScaleMarkerComponentAvgPower.Value = 80F;
            this.arcScaleMarkerComponentAvgPower.ZOrder = -100;
            // 
            // arcScaleNeedleComponentCurrentPower
            // 
            this.arcScaleNeedleComponentCurrentPower.ArcScale = this.arcScaleComponent1;
            this.arcScaleNeedleComponentCurrentPower.EndOffset = 8F;
            this.arcScaleNeedleComponentCurrentPower.Name = "needle";
            this.arcScaleNeedleComponentCurrentPower.Shader = new DevExpress.XtraGauges.Core.Drawing.StyleShader("Colors[Style1:MidnightBlue;Style2:MidnightBlue]");
            this.arcScaleNeedleComponentCurrentPower.ShapeType = (DevExpress.XtraGauges.Core.Model.NeedleShapeType)27;
            this.arcScaleNeedleComponentCurrentPower.StartOffset = -6F;
            this.arcScaleNeedleComponentCurrentPower.Value = 0F;
            this.arcScaleNeedleComponentCurrentPower.ZOrder = -50;
            // 
            // arcScaleRangeBarComponent1
            // 
            this.arcScaleRangeBarComponent1.AnchorValue = 20F;
            this.arcScaleRangeBarComponent1.AppearanceRangeBar.BorderWidth = 1F;
            this.arcScaleRangeBarComponent1.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:DodgerBlue");
            this.arcScaleRangeBarComponent1.ArcScale = this.arcScaleComponent1;
            this.arcScaleRangeBarComponent1.EndOffset = 15F;
            this.arcScaleRangeBarComponent1.Name = "circularGauge2_RangeBar1";
            this.arcScaleRangeBarComponent1.RoundedCaps = true;
            this.arcScaleRangeBarComponent1.Shader = new DevExpress.XtraGauges.Core.Drawing.OpacityShader("Opacity[0.6]");
            this.arcScaleRangeBarComponent1.Value = 60F;
            this.arcScaleRangeBarComponent1.ZOrder = -10;
            // 
            // labelControlCalibStatus
            // 
            this.labelControlCalibStatus.Location = new System.Drawing.Point(124, 343);
            this.labelControlCalibStatus.Name = "labelControlCalibStatus";
            this.labelControlCalibStatus.Size = new System.Drawing.Size(4, 13);
            this.labelControlCalibStatus.StyleController = this.layoutControl1;
            this.labelControlCalibStatus.TabIndex = 5;
            this.labelControlCalibStatus.Text = "-";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupPressure,
            this.layoutControlGroupTable,
            this.layoutControlGroupSettings,
            this.layoutControlGroupPower,
            this.layoutControlGroupCalibrationHealth,
            this.layoutControlGroupAction,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItemNornetixBoxName});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(798, 1297);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupPressure
            // 
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            toolTipTitleItem1.Text = "Duct pressure information";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "The pressure of every duct.  Green is vent to Box, Blue is box to outside.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.layoutControlGroupPressure.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Info", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Duct pressure information", -1, true, superToolTip1, true, false, true, null, -1)});
            this.layoutControlGroupPressure.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupPressure.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroupPressure.Location = new System.Drawing.Point(0, 818);
            this.layoutControlGroupPressure.Name = "layoutControlGroupPressure";
            this.layoutControlGroupPressure.Size = new System.Drawing.Size(778, 449);
            this.layoutControlGroupPressure.Text = "Pressure";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.chartControl1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(754, 404);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroupTable
            // 
            this.layoutControlGroupTable.ExpandButtonVisible = true;
            this.layoutControlGroupTable.ExpandOnDoubleClick = true;
            this.layoutControlGroupTable.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCalibStatus,
            this.layoutControlItemCalibrationNode,
            this.layoutControlItemCalibrationInfo});
            this.layoutControlGroupTable.Location = new System.Drawing.Point(0, 418);
            this.layoutControlGroupTable.Name = "layoutControlGroupTable";
            this.layoutControlGroupTable.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlGroupTable.Size = new System.Drawing.Size(428, 400);
            this.layoutControlGroupTable.Text = "Calibration info";
            // 
            // layoutControlItemCalibStatus
            // 
            this.layoutControlItemCalibStatus.Control = this.labelControlCalibStatus;
            this.layoutControlItemCalibStatus.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCalibStatus.Name = "layoutControlItemFanspeed";
            this.layoutControlItemCalibStatus.Size = new System.Drawing.Size(404, 17);
            this.layoutControlItemCalibStatus.Text = "Calibration status:";
            this.layoutControlItemCalibStatus.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItemCalibrationNode
            // 
            this.layoutControlItemCalibrationNode.Control = this.gridControlCalibrationNode;
            this.layoutControlItemCalibrationNode.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemCalibrationNode.Name = "layoutControlItemCalibrationNode";
            this.layoutControlItemCalibrationNode.Size = new System.Drawing.Size(404, 184);
            this.layoutControlItemCalibrationNode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCalibrationNode.TextVisible = false;
            // 
            // layoutControlItemCalibrationInfo
            // 
            this.layoutControlItemCalibrationInfo.Control = this.gridControlCalibrationInfo;
            this.layoutControlItemCalibrationInfo.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItemCalibrationInfo.Name = "layoutControlItemCalibrationInfo";
            this.layoutControlItemCalibrationInfo.Size = new System.Drawing.Size(404, 154);
            this.layoutControlItemCalibrationInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCalibrationInfo.TextVisible = false;
            // 
            // layoutControlGroupSettings
            // 
            this.layoutControlGroupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroupSettings.Location = new System.Drawing.Point(428, 39);
            this.layoutControlGroupSettings.Name = "layoutControlGroupSettings";
            this.layoutControlGroupSettings.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlGroupSettings.OptionsTableLayoutItem.RowSpan = 2;
            this.layoutControlGroupSettings.Size = new System.Drawing.Size(350, 779);
            this.layoutControlGroupSettings.Text = "Calibration settings";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.splitContainerControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(326, 734);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupPower
            // 
            this.layoutControlGroupPower.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGauge});
            this.layoutControlGroupPower.Location = new System.Drawing.Point(0, 179);
            this.layoutControlGroupPower.Name = "layoutControlGroupPower";
            this.layoutControlGroupPower.Size = new System.Drawing.Size(428, 229);
            this.layoutControlGroupPower.Text = "Power";
            // 
            // layoutControlItemGauge
            // 
            this.layoutControlItemGauge.Control = this.gaugeControl2;
            this.layoutControlItemGauge.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGauge.Name = "layoutControlItemGauge";
            this.layoutControlItemGauge.Size = new System.Drawing.Size(404, 184);
            this.layoutControlItemGauge.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItemGauge.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGauge.TextVisible = false;
            // 
            // layoutControlGroupCalibrationHealth
            // 
            this.layoutControlGroupCalibrationHealth.Location = new System.Drawing.Point(0, 39);
            this.layoutControlGroupCalibrationHealth.Name = "layoutControlGroupCalibrationHealth";
            this.layoutControlGroupCalibrationHealth.Size = new System.Drawing.Size(428, 45);
            this.layoutControlGroupCalibrationHealth.Text = "Status";
            // 
            // layoutControlGroupAction
            // 
            this.layoutControlGroupAction.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMax,
            this.layoutControlItemMaxMode,
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroupAction.Location = new System.Drawing.Point(0, 84);
            this.layoutControlGroupAction.Name = "layoutControlGroupAction";
            this.layoutControlGroupAction.Size = new System.Drawing.Size(428, 95);
            this.layoutControlGroupAction.Text = "Calibration actions";
            // 
            // layoutControlItemMax
            // 
            this.layoutControlItemMax.Control = this.toggleSwitchMax;
            this.layoutControlItemMax.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMax.Name = "layoutControlItemMax";
            this.layoutControlItemMax.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItemMax.Text = "Maximum mode";
            this.layoutControlItemMax.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItemMaxMode
            // 
            this.layoutControlItemMaxMode.Control = this.comboBoxEditMaxMode;
            this.layoutControlItemMaxMode.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItemMaxMode.Location = new System.Drawing.Point(184, 0);
            this.layoutControlItemMaxMode.Name = "layoutControlItemMaxMode";
            this.layoutControlItemMaxMode.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItemMaxMode.Text = "Maximum mode";
            this.layoutControlItemMaxMode.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMaxMode.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.simpleButtonReboot;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(202, 26);
            this.layoutControlItem1.Text = "Recalibrate";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonClearCalibration;
            this.layoutControlItem3.Location = new System.Drawing.Point(202, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(202, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 408);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(428, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 1267);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(778, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemNornetixBoxName
            // 
            this.layoutControlItemNornetixBoxName.Control = this.labelControlNornetixBoxName;
            this.layoutControlItemNornetixBoxName.CustomizationFormText = "NornetixBox";
            this.layoutControlItemNornetixBoxName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNornetixBoxName.Name = "layoutControlItemNornetixBoxName";
            this.layoutControlItemNornetixBoxName.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 4, 10);
            this.layoutControlItemNornetixBoxName.Size = new System.Drawing.Size(778, 39);
            this.layoutControlItemNornetixBoxName.Text = "NornetixBox";
            this.layoutControlItemNornetixBoxName.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNornetixBoxName.TextVisible = false;
            // 
            // labelControlInitialUpdateInfo
            // 
            this.labelControlInitialUpdateInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlInitialUpdateInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlInitialUpdateInfo.Appearance.Options.UseFont = true;
            this.labelControlInitialUpdateInfo.Location = new System.Drawing.Point(232, 3);
            this.labelControlInitialUpdateInfo.Name = "labelControlInitialUpdateInfo";
            this.labelControlInitialUpdateInfo.Size = new System.Drawing.Size(443, 19);
            this.labelControlInitialUpdateInfo.TabIndex = 8;
            this.labelControlInitialUpdateInfo.Text = "Calibration info is available after initial info update of node 1...";
            // 
            // UserControlChildCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlInitialUpdateInfo);
            this.Controls.Add(this.layoutControl1);
            this.Name = "UserControlChildCalibration";
            this.Size = new System.Drawing.Size(815, 920);
            this.SizeChanged += new System.EventHandler(this.UserControlChildCalibration_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCalibrationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalibrationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaxMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCalibrationNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCalibrationNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideStackedBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideStackedBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideStackedBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleMarkerComponentAvgPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponentCurrentPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleRangeBarComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPressure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrationNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCalibrationInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGauge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCalibrationHealth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNornetixBoxName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControlCalibStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCalibStatus;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private InheritedPropertyGrid propertyGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGauge;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTable;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPower;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPressure;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent1;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleMarkerComponent arcScaleMarkerComponentAvgPower;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponentCurrentPower;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent arcScaleRangeBarComponent1;
        private DevExpress.XtraEditors.LabelControl labelControlInitialUpdateInfo;
        private DevExpress.XtraGrid.GridControl gridControlCalibrationNode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCalibrationNode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCalibrationNode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDpf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQout;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKvalue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCalibrationHealth;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAction;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaxMode;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchMax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxMode;
        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReboot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClearCalibration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelControlNornetixBoxName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNornetixBoxName;
        private DevExpress.XtraGrid.GridControl gridControlCalibrationInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCalibrationInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCalibrationInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComponent;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValue;
    }
}
