namespace WeldaVo.GUI
{
    partial class UserControlChildTree
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChildTree));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.propertyGridControl1 = new WeldaVo.GUI.InheritedPropertyGrid();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.test = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.labelControlSerial = new DevExpress.XtraEditors.LabelControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGeneralInfo = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlNetworkStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCommunication = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSoftware = new DevExpress.XtraEditors.LabelControl();
            this.labelControlProductId = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupDevice = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemProductId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSoftware = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSerial = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCommunication = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNetworkStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlCountdown = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlOtherInfo = new DevExpress.XtraLayout.LayoutControl();
            this.labelControlWeekCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBootCount = new DevExpress.XtraEditors.LabelControl();
            this.gridControlEvents = new DevExpress.XtraGrid.GridControl();
            this.logEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colindex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleventValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlBmbIoSerial = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNetworkWiredAddress_WRF = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNetworkRFAddress_WRF = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPressureAir1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureDischarge = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPressureFluid = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureSuction = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureWaterSupply = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureWaterRetour = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureETA2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureETA1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureLiquid = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCountry = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBypassRequestedTemperature = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBypassPosition = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFrostProtectStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFilterRemainingLifetime = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPressureSup = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPressureEta = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureSup = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureOda = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureEta = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBmbIoVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMacAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGateway = new DevExpress.XtraEditors.LabelControl();
            this.labelControlIpAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureEha = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExtraStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationTemperature = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationWindSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationRaining = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationSunLightSouth = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationSunLightEast = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationSunLightWest = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationLight = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationAzimuth = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationElevation = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationLongitude = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWeatherStationLatitude = new DevExpress.XtraEditors.LabelControl();
            this.memoEditLocation = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlFanspeedEhaFiltered = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFanspeedSupFiltered = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFanspeedFiltered = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwmInValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureOutside = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureStrip = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperatureIncoming = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRh = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCo2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTemperature = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSensorRequest = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOverrule = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFlow = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupVentilation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemOverrule = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSensorRequest = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFlow = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCountdown = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSensors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRh = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperature = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureIncoming = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureOutside = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureStrip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPwmInValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationLatitude = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationLongitude = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationElevation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationAzimuth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationLight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationSunLightWest = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationSunLightEast = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationSunLightSouth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationRaining = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationTemperature = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeatherStationWindSpeed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureEta = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureEha = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureOda = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureSup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPressureSup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureWaterRetour = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureWaterSupply = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureSuction = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureLiquid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPressureFluid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureETA1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureETA2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTemperatureDischarge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFanspeedSupFiltered = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFanspeedFiltered = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFanspeedEhaFiltered = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPressureEta = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPressureAir1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupHealth = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupLocation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAdditionalDevice = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGateway = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMacAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExtraStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBmbIoVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFilterRemainingLifetime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBypassPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBypassRequestedTemperature = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFrostProtectStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNetworkRFAddress_WRF = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNetworkWiredAddress_WRF = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBmbIoSerial = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBootCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWeekCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupLogPrint = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEvents = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControlComponentName = new DevExpress.XtraEditors.LabelControl();
            this.treeListComponents = new DevExpress.XtraTreeList.TreeList();
            this.colComponent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNodenumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.splitContainerControlTree = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControlDevice = new DevExpress.XtraEditors.GroupControl();
            this.pictureEditComponentPicture = new DevExpress.XtraEditors.PictureEdit();
            this.groupControlSettings = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControlSettings = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControlInitialUpdateInfo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneralInfo)).BeginInit();
            this.layoutControlGeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSoftware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommunication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetworkStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOtherInfo)).BeginInit();
            this.layoutControlOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logEventBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVentilation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSensorRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSensors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureIncoming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureOutside)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureStrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPwmInValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationLatitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationLongitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationElevation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationAzimuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationSunLightWest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationSunLightEast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationSunLightSouth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationRaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationWindSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureOda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureSup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPressureSup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureWaterRetour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureWaterSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureSuction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureLiquid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPressureFluid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureETA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureETA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureDischarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFanspeedSupFiltered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFanspeedFiltered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFanspeedEhaFiltered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPressureEta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPressureAir1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHealth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdditionalDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGateway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMacAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtraStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBmbIoVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterRemainingLifetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBypassPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBypassRequestedTemperature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrostProtectStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetworkRFAddress_WRF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetworkWiredAddress_WRF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBmbIoSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBootCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeekCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLogPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlTree.Panel1)).BeginInit();
            this.splitContainerControlTree.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlTree.Panel2)).BeginInit();
            this.splitContainerControlTree.Panel2.SuspendLayout();
            this.splitContainerControlTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDevice)).BeginInit();
            this.groupControlDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditComponentPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).BeginInit();
            this.groupControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSettings.Panel1)).BeginInit();
            this.splitContainerControlSettings.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSettings.Panel2)).BeginInit();
            this.splitContainerControlSettings.Panel2.SuspendLayout();
            this.splitContainerControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyDescriptionControl1
            // 
            this.propertyDescriptionControl1.AccessibleName = "";
            this.propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyDescriptionControl1.Location = new System.Drawing.Point(0, 0);
            this.propertyDescriptionControl1.Name = "propertyDescriptionControl1";
            this.propertyDescriptionControl1.PropertyGrid = this.propertyGridControl1;
            this.propertyDescriptionControl1.Size = new System.Drawing.Size(497, 80);
            this.propertyDescriptionControl1.TabIndex = 1;
            this.propertyDescriptionControl1.TabStop = false;
            // 
            // propertyGridControl1
            // 
            this.propertyGridControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl1.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControl1.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.False;
            this.propertyGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1});
            this.propertyGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.test});
            this.propertyGridControl1.Size = new System.Drawing.Size(497, 611);
            this.propertyGridControl1.TabIndex = 0;
            this.propertyGridControl1.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.PropertyGridControl1_CellValueChanged);
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // test
            // 
            this.test.Name = "test";
            this.test.Properties.Caption = "row";
            this.test.Properties.RowEdit = this.repositoryItemTimeEdit1;
            // 
            // labelControlSerial
            // 
            this.labelControlSerial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductSerial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "N/A", "N0"));
            this.labelControlSerial.Location = new System.Drawing.Point(110, 46);
            this.labelControlSerial.Name = "labelControlSerial";
            this.labelControlSerial.Size = new System.Drawing.Size(4, 13);
            this.labelControlSerial.StyleController = this.layoutControlGeneralInfo;
            this.labelControlSerial.TabIndex = 20;
            this.labelControlSerial.Text = "-";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(WeldaVo.InterfaceComponentsV2);
            // 
            // layoutControlGeneralInfo
            // 
            this.layoutControlGeneralInfo.AllowCustomization = false;
            this.layoutControlGeneralInfo.Controls.Add(this.labelControlNetworkStatus);
            this.layoutControlGeneralInfo.Controls.Add(this.labelControlCommunication);
            this.layoutControlGeneralInfo.Controls.Add(this.labelControlSerial);
            this.layoutControlGeneralInfo.Controls.Add(this.labelControlSoftware);
            this.layoutControlGeneralInfo.Controls.Add(this.labelControlProductId);
            this.layoutControlGeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlGeneralInfo.Location = new System.Drawing.Point(2, 23);
            this.layoutControlGeneralInfo.Name = "layoutControlGeneralInfo";
            this.layoutControlGeneralInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2091, 381, 604, 350);
            this.layoutControlGeneralInfo.Root = this.layoutControlGroupDevice;
            this.layoutControlGeneralInfo.Size = new System.Drawing.Size(314, 116);
            this.layoutControlGeneralInfo.TabIndex = 23;
            this.layoutControlGeneralInfo.Text = "layoutControlGeneralInfo";
            // 
            // labelControlNetworkStatus
            // 
            this.labelControlNetworkStatus.Location = new System.Drawing.Point(110, 80);
            this.labelControlNetworkStatus.Name = "labelControlNetworkStatus";
            this.labelControlNetworkStatus.Size = new System.Drawing.Size(4, 13);
            this.labelControlNetworkStatus.StyleController = this.layoutControlGeneralInfo;
            this.labelControlNetworkStatus.TabIndex = 23;
            this.labelControlNetworkStatus.Text = "-";
            // 
            // labelControlCommunication
            // 
            this.labelControlCommunication.Location = new System.Drawing.Point(110, 63);
            this.labelControlCommunication.Name = "labelControlCommunication";
            this.labelControlCommunication.Size = new System.Drawing.Size(4, 13);
            this.labelControlCommunication.StyleController = this.layoutControlGeneralInfo;
            this.labelControlCommunication.TabIndex = 18;
            this.labelControlCommunication.Text = "-";
            // 
            // labelControlSoftware
            // 
            this.labelControlSoftware.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SoftwareVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "N/A", "N0"));
            this.labelControlSoftware.Location = new System.Drawing.Point(110, 29);
            this.labelControlSoftware.Name = "labelControlSoftware";
            this.labelControlSoftware.Size = new System.Drawing.Size(4, 13);
            this.labelControlSoftware.StyleController = this.layoutControlGeneralInfo;
            this.labelControlSoftware.TabIndex = 13;
            this.labelControlSoftware.Text = "-";
            // 
            // labelControlProductId
            // 
            this.labelControlProductId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProductVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "N/A", "N0"));
            this.labelControlProductId.Location = new System.Drawing.Point(110, 12);
            this.labelControlProductId.Name = "labelControlProductId";
            this.labelControlProductId.Size = new System.Drawing.Size(4, 13);
            this.labelControlProductId.StyleController = this.layoutControlGeneralInfo;
            this.labelControlProductId.TabIndex = 19;
            this.labelControlProductId.Text = "-";
            // 
            // layoutControlGroupDevice
            // 
            this.layoutControlGroupDevice.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupDevice.GroupBordersVisible = false;
            this.layoutControlGroupDevice.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProductId,
            this.layoutControlItemSoftware,
            this.layoutControlItemSerial,
            this.layoutControlItemCommunication,
            this.layoutControlItemNetworkStatus});
            this.layoutControlGroupDevice.Name = "layoutControlGroupDevice";
            this.layoutControlGroupDevice.Size = new System.Drawing.Size(314, 116);
            this.layoutControlGroupDevice.TextVisible = false;
            // 
            // layoutControlItemProductId
            // 
            this.layoutControlItemProductId.Control = this.labelControlProductId;
            this.layoutControlItemProductId.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProductId.Name = "layoutControlItemProductId";
            this.layoutControlItemProductId.Size = new System.Drawing.Size(294, 17);
            this.layoutControlItemProductId.Text = "Product ID:";
            this.layoutControlItemProductId.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItemSoftware
            // 
            this.layoutControlItemSoftware.Control = this.labelControlSoftware;
            this.layoutControlItemSoftware.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemSoftware.Name = "layoutControlItemSoftware";
            this.layoutControlItemSoftware.Size = new System.Drawing.Size(294, 17);
            this.layoutControlItemSoftware.Text = "Software version:";
            this.layoutControlItemSoftware.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItemSerial
            // 
            this.layoutControlItemSerial.Control = this.labelControlSerial;
            this.layoutControlItemSerial.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemSerial.Name = "layoutControlItemSerial";
            this.layoutControlItemSerial.Size = new System.Drawing.Size(294, 17);
            this.layoutControlItemSerial.Text = "Serialnumber:";
            this.layoutControlItemSerial.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItemCommunication
            // 
            this.layoutControlItemCommunication.Control = this.labelControlCommunication;
            this.layoutControlItemCommunication.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemCommunication.Name = "layoutControlItemCommunication";
            this.layoutControlItemCommunication.Size = new System.Drawing.Size(294, 17);
            this.layoutControlItemCommunication.Text = "Communication:";
            this.layoutControlItemCommunication.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItemNetworkStatus
            // 
            this.layoutControlItemNetworkStatus.Control = this.labelControlNetworkStatus;
            this.layoutControlItemNetworkStatus.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemNetworkStatus.Name = "layoutControlItemNetworkStatus";
            this.layoutControlItemNetworkStatus.Size = new System.Drawing.Size(294, 28);
            this.layoutControlItemNetworkStatus.Text = "Network status:";
            this.layoutControlItemNetworkStatus.TextSize = new System.Drawing.Size(86, 13);
            // 
            // labelControlCountdown
            // 
            this.labelControlCountdown.Location = new System.Drawing.Point(191, 97);
            this.labelControlCountdown.Name = "labelControlCountdown";
            this.labelControlCountdown.Size = new System.Drawing.Size(4, 13);
            this.labelControlCountdown.StyleController = this.layoutControlOtherInfo;
            this.labelControlCountdown.TabIndex = 26;
            this.labelControlCountdown.Text = "-";
            // 
            // layoutControlOtherInfo
            // 
            this.layoutControlOtherInfo.AllowCustomization = false;
            this.layoutControlOtherInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeekCount);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlBootCount);
            this.layoutControlOtherInfo.Controls.Add(this.gridControlEvents);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlBmbIoSerial);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlNetworkWiredAddress_WRF);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlNetworkRFAddress_WRF);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlPressureAir1);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureDischarge);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlPressureFluid);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureSuction);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureWaterSupply);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureWaterRetour);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureETA2);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureETA1);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureLiquid);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlCountry);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlBypassRequestedTemperature);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlBypassPosition);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlFrostProtectStatus);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlFilterRemainingLifetime);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlPressureSup);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlPressureEta);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureSup);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureOda);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureEta);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlBmbIoVersion);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlMacAddress);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlGateway);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlIpAddress);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureEha);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlExtraStatus);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationTemperature);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationWindSpeed);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationRaining);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationSunLightSouth);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationSunLightEast);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationSunLightWest);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationLight);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationAzimuth);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationElevation);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationLongitude);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlWeatherStationLatitude);
            this.layoutControlOtherInfo.Controls.Add(this.memoEditLocation);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlFanspeedEhaFiltered);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlFanspeedSupFiltered);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlFanspeedFiltered);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlPwmInValue);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureOutside);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureStrip);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperatureIncoming);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlRh);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlCo2);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlTemperature);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlStatus);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlCountdown);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlSensorRequest);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlOverrule);
            this.layoutControlOtherInfo.Controls.Add(this.labelControlFlow);
            this.layoutControlOtherInfo.Location = new System.Drawing.Point(8, 187);
            this.layoutControlOtherInfo.Name = "layoutControlOtherInfo";
            this.layoutControlOtherInfo.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2694, 261, 250, 350);
            this.layoutControlOtherInfo.Root = this.layoutControlGroup1;
            this.layoutControlOtherInfo.Size = new System.Drawing.Size(505, 581);
            this.layoutControlOtherInfo.TabIndex = 24;
            this.layoutControlOtherInfo.Text = "layoutControlOtherInfo";
            // 
            // labelControlWeekCount
            // 
            this.labelControlWeekCount.Location = new System.Drawing.Point(191, 431);
            this.labelControlWeekCount.Name = "labelControlWeekCount";
            this.labelControlWeekCount.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeekCount.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeekCount.TabIndex = 63;
            this.labelControlWeekCount.Text = "-";
            // 
            // labelControlBootCount
            // 
            this.labelControlBootCount.Location = new System.Drawing.Point(191, 414);
            this.labelControlBootCount.Name = "labelControlBootCount";
            this.labelControlBootCount.Size = new System.Drawing.Size(4, 13);
            this.labelControlBootCount.StyleController = this.layoutControlOtherInfo;
            this.labelControlBootCount.TabIndex = 62;
            this.labelControlBootCount.Text = "-";
            // 
            // gridControlEvents
            // 
            this.gridControlEvents.DataSource = this.logEventBindingSource;
            this.gridControlEvents.Location = new System.Drawing.Point(14, 1167);
            this.gridControlEvents.MainView = this.gridView1;
            this.gridControlEvents.Name = "gridControlEvents";
            this.gridControlEvents.Size = new System.Drawing.Size(460, 96);
            this.gridControlEvents.TabIndex = 61;
            this.gridControlEvents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // logEventBindingSource
            // 
            this.logEventBindingSource.DataSource = typeof(WeldaVo.LogEvent);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colindex,
            this.coleventValue});
            this.gridView1.GridControl = this.gridControlEvents;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colindex
            // 
            this.colindex.Caption = "#";
            this.colindex.FieldName = "index";
            this.colindex.Name = "colindex";
            this.colindex.Visible = true;
            this.colindex.VisibleIndex = 0;
            this.colindex.Width = 37;
            // 
            // coleventValue
            // 
            this.coleventValue.Caption = "Event";
            this.coleventValue.FieldName = "eventValue";
            this.coleventValue.Name = "coleventValue";
            this.coleventValue.Visible = true;
            this.coleventValue.VisibleIndex = 1;
            this.coleventValue.Width = 371;
            // 
            // labelControlBmbIoSerial
            // 
            this.labelControlBmbIoSerial.Location = new System.Drawing.Point(191, 346);
            this.labelControlBmbIoSerial.Name = "labelControlBmbIoSerial";
            this.labelControlBmbIoSerial.Size = new System.Drawing.Size(4, 13);
            this.labelControlBmbIoSerial.StyleController = this.layoutControlOtherInfo;
            this.labelControlBmbIoSerial.TabIndex = 60;
            this.labelControlBmbIoSerial.Text = "-";
            // 
            // labelControlNetworkWiredAddress_WRF
            // 
            this.labelControlNetworkWiredAddress_WRF.Location = new System.Drawing.Point(191, 210);
            this.labelControlNetworkWiredAddress_WRF.Name = "labelControlNetworkWiredAddress_WRF";
            this.labelControlNetworkWiredAddress_WRF.Size = new System.Drawing.Size(4, 13);
            this.labelControlNetworkWiredAddress_WRF.StyleController = this.layoutControlOtherInfo;
            this.labelControlNetworkWiredAddress_WRF.TabIndex = 59;
            this.labelControlNetworkWiredAddress_WRF.Text = "-";
            // 
            // labelControlNetworkRFAddress_WRF
            // 
            this.labelControlNetworkRFAddress_WRF.Location = new System.Drawing.Point(191, 227);
            this.labelControlNetworkRFAddress_WRF.Name = "labelControlNetworkRFAddress_WRF";
            this.labelControlNetworkRFAddress_WRF.Size = new System.Drawing.Size(4, 13);
            this.labelControlNetworkRFAddress_WRF.StyleController = this.layoutControlOtherInfo;
            this.labelControlNetworkRFAddress_WRF.TabIndex = 58;
            this.labelControlNetworkRFAddress_WRF.Text = "-";
            // 
            // labelControlPressureAir1
            // 
            this.labelControlPressureAir1.Location = new System.Drawing.Point(191, 731);
            this.labelControlPressureAir1.Name = "labelControlPressureAir1";
            this.labelControlPressureAir1.Size = new System.Drawing.Size(4, 13);
            this.labelControlPressureAir1.StyleController = this.layoutControlOtherInfo;
            this.labelControlPressureAir1.TabIndex = 57;
            this.labelControlPressureAir1.Text = "-";
            // 
            // labelControlTemperatureDischarge
            // 
            this.labelControlTemperatureDischarge.Location = new System.Drawing.Point(191, 816);
            this.labelControlTemperatureDischarge.Name = "labelControlTemperatureDischarge";
            this.labelControlTemperatureDischarge.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureDischarge.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureDischarge.TabIndex = 56;
            this.labelControlTemperatureDischarge.Text = "-";
            // 
            // labelControlPressureFluid
            // 
            this.labelControlPressureFluid.Location = new System.Drawing.Point(191, 850);
            this.labelControlPressureFluid.Name = "labelControlPressureFluid";
            this.labelControlPressureFluid.Size = new System.Drawing.Size(4, 13);
            this.labelControlPressureFluid.StyleController = this.layoutControlOtherInfo;
            this.labelControlPressureFluid.TabIndex = 55;
            this.labelControlPressureFluid.Text = "-";
            // 
            // labelControlTemperatureSuction
            // 
            this.labelControlTemperatureSuction.Location = new System.Drawing.Point(191, 833);
            this.labelControlTemperatureSuction.Name = "labelControlTemperatureSuction";
            this.labelControlTemperatureSuction.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureSuction.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureSuction.TabIndex = 55;
            this.labelControlTemperatureSuction.Text = "-";
            // 
            // labelControlTemperatureWaterSupply
            // 
            this.labelControlTemperatureWaterSupply.Location = new System.Drawing.Point(191, 799);
            this.labelControlTemperatureWaterSupply.Name = "labelControlTemperatureWaterSupply";
            this.labelControlTemperatureWaterSupply.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureWaterSupply.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureWaterSupply.TabIndex = 55;
            this.labelControlTemperatureWaterSupply.Text = "-";
            // 
            // labelControlTemperatureWaterRetour
            // 
            this.labelControlTemperatureWaterRetour.Location = new System.Drawing.Point(191, 782);
            this.labelControlTemperatureWaterRetour.Name = "labelControlTemperatureWaterRetour";
            this.labelControlTemperatureWaterRetour.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureWaterRetour.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureWaterRetour.TabIndex = 55;
            this.labelControlTemperatureWaterRetour.Text = "-";
            // 
            // labelControlTemperatureETA2
            // 
            this.labelControlTemperatureETA2.Location = new System.Drawing.Point(191, 646);
            this.labelControlTemperatureETA2.Name = "labelControlTemperatureETA2";
            this.labelControlTemperatureETA2.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureETA2.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureETA2.TabIndex = 55;
            this.labelControlTemperatureETA2.Text = "-";
            // 
            // labelControlTemperatureETA1
            // 
            this.labelControlTemperatureETA1.Location = new System.Drawing.Point(191, 629);
            this.labelControlTemperatureETA1.Name = "labelControlTemperatureETA1";
            this.labelControlTemperatureETA1.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureETA1.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureETA1.TabIndex = 55;
            this.labelControlTemperatureETA1.Text = "-";
            // 
            // labelControlTemperatureLiquid
            // 
            this.labelControlTemperatureLiquid.Location = new System.Drawing.Point(191, 765);
            this.labelControlTemperatureLiquid.Name = "labelControlTemperatureLiquid";
            this.labelControlTemperatureLiquid.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureLiquid.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureLiquid.TabIndex = 55;
            this.labelControlTemperatureLiquid.Text = "-";
            // 
            // labelControlCountry
            // 
            this.labelControlCountry.Location = new System.Drawing.Point(191, 244);
            this.labelControlCountry.Name = "labelControlCountry";
            this.labelControlCountry.Size = new System.Drawing.Size(4, 13);
            this.labelControlCountry.StyleController = this.layoutControlOtherInfo;
            this.labelControlCountry.TabIndex = 54;
            this.labelControlCountry.Text = "-";
            // 
            // labelControlBypassRequestedTemperature
            // 
            this.labelControlBypassRequestedTemperature.Location = new System.Drawing.Point(191, 295);
            this.labelControlBypassRequestedTemperature.Name = "labelControlBypassRequestedTemperature";
            this.labelControlBypassRequestedTemperature.Size = new System.Drawing.Size(4, 13);
            this.labelControlBypassRequestedTemperature.StyleController = this.layoutControlOtherInfo;
            this.labelControlBypassRequestedTemperature.TabIndex = 53;
            this.labelControlBypassRequestedTemperature.Text = "-";
            // 
            // labelControlBypassPosition
            // 
            this.labelControlBypassPosition.Location = new System.Drawing.Point(191, 278);
            this.labelControlBypassPosition.Name = "labelControlBypassPosition";
            this.labelControlBypassPosition.Size = new System.Drawing.Size(4, 13);
            this.labelControlBypassPosition.StyleController = this.layoutControlOtherInfo;
            this.labelControlBypassPosition.TabIndex = 52;
            this.labelControlBypassPosition.Text = "-";
            // 
            // labelControlFrostProtectStatus
            // 
            this.labelControlFrostProtectStatus.Location = new System.Drawing.Point(191, 312);
            this.labelControlFrostProtectStatus.Name = "labelControlFrostProtectStatus";
            this.labelControlFrostProtectStatus.Size = new System.Drawing.Size(4, 13);
            this.labelControlFrostProtectStatus.StyleController = this.layoutControlOtherInfo;
            this.labelControlFrostProtectStatus.TabIndex = 51;
            this.labelControlFrostProtectStatus.Text = "-";
            // 
            // labelControlFilterRemainingLifetime
            // 
            this.labelControlFilterRemainingLifetime.Location = new System.Drawing.Point(191, 261);
            this.labelControlFilterRemainingLifetime.Name = "labelControlFilterRemainingLifetime";
            this.labelControlFilterRemainingLifetime.Size = new System.Drawing.Size(4, 13);
            this.labelControlFilterRemainingLifetime.StyleController = this.layoutControlOtherInfo;
            this.labelControlFilterRemainingLifetime.TabIndex = 50;
            this.labelControlFilterRemainingLifetime.Text = "-";
            // 
            // labelControlPressureSup
            // 
            this.labelControlPressureSup.Location = new System.Drawing.Point(191, 748);
            this.labelControlPressureSup.Name = "labelControlPressureSup";
            this.labelControlPressureSup.Size = new System.Drawing.Size(4, 13);
            this.labelControlPressureSup.StyleController = this.layoutControlOtherInfo;
            this.labelControlPressureSup.TabIndex = 49;
            this.labelControlPressureSup.Text = "-";
            // 
            // labelControlPressureEta
            // 
            this.labelControlPressureEta.Location = new System.Drawing.Point(191, 714);
            this.labelControlPressureEta.Name = "labelControlPressureEta";
            this.labelControlPressureEta.Size = new System.Drawing.Size(4, 13);
            this.labelControlPressureEta.StyleController = this.layoutControlOtherInfo;
            this.labelControlPressureEta.TabIndex = 48;
            this.labelControlPressureEta.Text = "-";
            // 
            // labelControlTemperatureSup
            // 
            this.labelControlTemperatureSup.Location = new System.Drawing.Point(191, 697);
            this.labelControlTemperatureSup.Name = "labelControlTemperatureSup";
            this.labelControlTemperatureSup.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureSup.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureSup.TabIndex = 47;
            this.labelControlTemperatureSup.Text = "-";
            // 
            // labelControlTemperatureOda
            // 
            this.labelControlTemperatureOda.Location = new System.Drawing.Point(191, 680);
            this.labelControlTemperatureOda.Name = "labelControlTemperatureOda";
            this.labelControlTemperatureOda.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureOda.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureOda.TabIndex = 46;
            this.labelControlTemperatureOda.Text = "-";
            // 
            // labelControlTemperatureEta
            // 
            this.labelControlTemperatureEta.Location = new System.Drawing.Point(191, 612);
            this.labelControlTemperatureEta.Name = "labelControlTemperatureEta";
            this.labelControlTemperatureEta.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureEta.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureEta.TabIndex = 45;
            this.labelControlTemperatureEta.Text = "-";
            // 
            // labelControlBmbIoVersion
            // 
            this.labelControlBmbIoVersion.Location = new System.Drawing.Point(191, 329);
            this.labelControlBmbIoVersion.Name = "labelControlBmbIoVersion";
            this.labelControlBmbIoVersion.Size = new System.Drawing.Size(4, 13);
            this.labelControlBmbIoVersion.StyleController = this.layoutControlOtherInfo;
            this.labelControlBmbIoVersion.TabIndex = 44;
            this.labelControlBmbIoVersion.Text = "-";
            // 
            // labelControlMacAddress
            // 
            this.labelControlMacAddress.Location = new System.Drawing.Point(191, 397);
            this.labelControlMacAddress.Name = "labelControlMacAddress";
            this.labelControlMacAddress.Size = new System.Drawing.Size(4, 13);
            this.labelControlMacAddress.StyleController = this.layoutControlOtherInfo;
            this.labelControlMacAddress.TabIndex = 43;
            this.labelControlMacAddress.Text = "-";
            // 
            // labelControlGateway
            // 
            this.labelControlGateway.Location = new System.Drawing.Point(191, 380);
            this.labelControlGateway.Name = "labelControlGateway";
            this.labelControlGateway.Size = new System.Drawing.Size(4, 13);
            this.labelControlGateway.StyleController = this.layoutControlOtherInfo;
            this.labelControlGateway.TabIndex = 42;
            this.labelControlGateway.Text = "-";
            // 
            // labelControlIpAddress
            // 
            this.labelControlIpAddress.Location = new System.Drawing.Point(191, 363);
            this.labelControlIpAddress.Name = "labelControlIpAddress";
            this.labelControlIpAddress.Size = new System.Drawing.Size(4, 13);
            this.labelControlIpAddress.StyleController = this.layoutControlOtherInfo;
            this.labelControlIpAddress.TabIndex = 41;
            this.labelControlIpAddress.Text = "-";
            // 
            // labelControlTemperatureEha
            // 
            this.labelControlTemperatureEha.Location = new System.Drawing.Point(191, 663);
            this.labelControlTemperatureEha.Name = "labelControlTemperatureEha";
            this.labelControlTemperatureEha.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureEha.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureEha.TabIndex = 40;
            this.labelControlTemperatureEha.Text = "-";
            // 
            // labelControlExtraStatus
            // 
            this.labelControlExtraStatus.Location = new System.Drawing.Point(191, 448);
            this.labelControlExtraStatus.Name = "labelControlExtraStatus";
            this.labelControlExtraStatus.Size = new System.Drawing.Size(4, 13);
            this.labelControlExtraStatus.StyleController = this.layoutControlOtherInfo;
            this.labelControlExtraStatus.TabIndex = 38;
            this.labelControlExtraStatus.Text = "-";
            // 
            // labelControlWeatherStationTemperature
            // 
            this.labelControlWeatherStationTemperature.Location = new System.Drawing.Point(191, 935);
            this.labelControlWeatherStationTemperature.Name = "labelControlWeatherStationTemperature";
            this.labelControlWeatherStationTemperature.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationTemperature.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationTemperature.TabIndex = 37;
            this.labelControlWeatherStationTemperature.Text = "-";
            // 
            // labelControlWeatherStationWindSpeed
            // 
            this.labelControlWeatherStationWindSpeed.Location = new System.Drawing.Point(191, 952);
            this.labelControlWeatherStationWindSpeed.Name = "labelControlWeatherStationWindSpeed";
            this.labelControlWeatherStationWindSpeed.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationWindSpeed.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationWindSpeed.TabIndex = 37;
            this.labelControlWeatherStationWindSpeed.Text = "-";
            // 
            // labelControlWeatherStationRaining
            // 
            this.labelControlWeatherStationRaining.Location = new System.Drawing.Point(191, 969);
            this.labelControlWeatherStationRaining.Name = "labelControlWeatherStationRaining";
            this.labelControlWeatherStationRaining.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationRaining.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationRaining.TabIndex = 37;
            this.labelControlWeatherStationRaining.Text = "-";
            // 
            // labelControlWeatherStationSunLightSouth
            // 
            this.labelControlWeatherStationSunLightSouth.Location = new System.Drawing.Point(191, 986);
            this.labelControlWeatherStationSunLightSouth.Name = "labelControlWeatherStationSunLightSouth";
            this.labelControlWeatherStationSunLightSouth.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationSunLightSouth.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationSunLightSouth.TabIndex = 37;
            this.labelControlWeatherStationSunLightSouth.Text = "-";
            // 
            // labelControlWeatherStationSunLightEast
            // 
            this.labelControlWeatherStationSunLightEast.Location = new System.Drawing.Point(191, 1003);
            this.labelControlWeatherStationSunLightEast.Name = "labelControlWeatherStationSunLightEast";
            this.labelControlWeatherStationSunLightEast.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationSunLightEast.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationSunLightEast.TabIndex = 37;
            this.labelControlWeatherStationSunLightEast.Text = "-";
            // 
            // labelControlWeatherStationSunLightWest
            // 
            this.labelControlWeatherStationSunLightWest.Location = new System.Drawing.Point(191, 1020);
            this.labelControlWeatherStationSunLightWest.Name = "labelControlWeatherStationSunLightWest";
            this.labelControlWeatherStationSunLightWest.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationSunLightWest.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationSunLightWest.TabIndex = 37;
            this.labelControlWeatherStationSunLightWest.Text = "-";
            // 
            // labelControlWeatherStationLight
            // 
            this.labelControlWeatherStationLight.Location = new System.Drawing.Point(191, 1037);
            this.labelControlWeatherStationLight.Name = "labelControlWeatherStationLight";
            this.labelControlWeatherStationLight.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationLight.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationLight.TabIndex = 37;
            this.labelControlWeatherStationLight.Text = "-";
            // 
            // labelControlWeatherStationAzimuth
            // 
            this.labelControlWeatherStationAzimuth.Location = new System.Drawing.Point(191, 1054);
            this.labelControlWeatherStationAzimuth.Name = "labelControlWeatherStationAzimuth";
            this.labelControlWeatherStationAzimuth.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationAzimuth.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationAzimuth.TabIndex = 37;
            this.labelControlWeatherStationAzimuth.Text = "-";
            // 
            // labelControlWeatherStationElevation
            // 
            this.labelControlWeatherStationElevation.Location = new System.Drawing.Point(191, 1071);
            this.labelControlWeatherStationElevation.Name = "labelControlWeatherStationElevation";
            this.labelControlWeatherStationElevation.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationElevation.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationElevation.TabIndex = 37;
            this.labelControlWeatherStationElevation.Text = "-";
            // 
            // labelControlWeatherStationLongitude
            // 
            this.labelControlWeatherStationLongitude.Location = new System.Drawing.Point(191, 1088);
            this.labelControlWeatherStationLongitude.Name = "labelControlWeatherStationLongitude";
            this.labelControlWeatherStationLongitude.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationLongitude.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationLongitude.TabIndex = 37;
            this.labelControlWeatherStationLongitude.Text = "-";
            // 
            // labelControlWeatherStationLatitude
            // 
            this.labelControlWeatherStationLatitude.Location = new System.Drawing.Point(191, 1105);
            this.labelControlWeatherStationLatitude.Name = "labelControlWeatherStationLatitude";
            this.labelControlWeatherStationLatitude.Size = new System.Drawing.Size(4, 13);
            this.labelControlWeatherStationLatitude.StyleController = this.layoutControlOtherInfo;
            this.labelControlWeatherStationLatitude.TabIndex = 37;
            this.labelControlWeatherStationLatitude.Text = "-";
            // 
            // memoEditLocation
            // 
            this.memoEditLocation.Location = new System.Drawing.Point(14, 1312);
            this.memoEditLocation.MaximumSize = new System.Drawing.Size(0, 70);
            this.memoEditLocation.MinimumSize = new System.Drawing.Size(0, 30);
            this.memoEditLocation.Name = "memoEditLocation";
            this.memoEditLocation.Size = new System.Drawing.Size(460, 30);
            this.memoEditLocation.StyleController = this.layoutControlOtherInfo;
            this.memoEditLocation.TabIndex = 36;
            this.memoEditLocation.EditValueChanged += new System.EventHandler(this.MemoEditLocation_EditValueChanged);
            // 
            // labelControlFanspeedEhaFiltered
            // 
            this.labelControlFanspeedEhaFiltered.Location = new System.Drawing.Point(191, 867);
            this.labelControlFanspeedEhaFiltered.Name = "labelControlFanspeedEhaFiltered";
            this.labelControlFanspeedEhaFiltered.Size = new System.Drawing.Size(4, 13);
            this.labelControlFanspeedEhaFiltered.StyleController = this.layoutControlOtherInfo;
            this.labelControlFanspeedEhaFiltered.TabIndex = 34;
            this.labelControlFanspeedEhaFiltered.Text = "-";
            // 
            // labelControlFanspeedSupFiltered
            // 
            this.labelControlFanspeedSupFiltered.Location = new System.Drawing.Point(191, 884);
            this.labelControlFanspeedSupFiltered.Name = "labelControlFanspeedSupFiltered";
            this.labelControlFanspeedSupFiltered.Size = new System.Drawing.Size(4, 13);
            this.labelControlFanspeedSupFiltered.StyleController = this.layoutControlOtherInfo;
            this.labelControlFanspeedSupFiltered.TabIndex = 34;
            this.labelControlFanspeedSupFiltered.Text = "-";
            // 
            // labelControlFanspeedFiltered
            // 
            this.labelControlFanspeedFiltered.Location = new System.Drawing.Point(191, 901);
            this.labelControlFanspeedFiltered.Name = "labelControlFanspeedFiltered";
            this.labelControlFanspeedFiltered.Size = new System.Drawing.Size(4, 13);
            this.labelControlFanspeedFiltered.StyleController = this.layoutControlOtherInfo;
            this.labelControlFanspeedFiltered.TabIndex = 34;
            this.labelControlFanspeedFiltered.Text = "-";
            // 
            // labelControlPwmInValue
            // 
            this.labelControlPwmInValue.Location = new System.Drawing.Point(191, 918);
            this.labelControlPwmInValue.Name = "labelControlPwmInValue";
            this.labelControlPwmInValue.Size = new System.Drawing.Size(4, 13);
            this.labelControlPwmInValue.StyleController = this.layoutControlOtherInfo;
            this.labelControlPwmInValue.TabIndex = 33;
            this.labelControlPwmInValue.Text = "-";
            // 
            // labelControlTemperatureOutside
            // 
            this.labelControlTemperatureOutside.Location = new System.Drawing.Point(191, 561);
            this.labelControlTemperatureOutside.Name = "labelControlTemperatureOutside";
            this.labelControlTemperatureOutside.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureOutside.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureOutside.TabIndex = 32;
            this.labelControlTemperatureOutside.Text = "-";
            // 
            // labelControlTemperatureStrip
            // 
            this.labelControlTemperatureStrip.Location = new System.Drawing.Point(191, 578);
            this.labelControlTemperatureStrip.Name = "labelControlTemperatureStrip";
            this.labelControlTemperatureStrip.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureStrip.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureStrip.TabIndex = 31;
            this.labelControlTemperatureStrip.Text = "-";
            // 
            // labelControlTemperatureIncoming
            // 
            this.labelControlTemperatureIncoming.Location = new System.Drawing.Point(191, 595);
            this.labelControlTemperatureIncoming.Name = "labelControlTemperatureIncoming";
            this.labelControlTemperatureIncoming.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperatureIncoming.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperatureIncoming.TabIndex = 30;
            this.labelControlTemperatureIncoming.Text = "-";
            // 
            // labelControlRh
            // 
            this.labelControlRh.Location = new System.Drawing.Point(191, 527);
            this.labelControlRh.Name = "labelControlRh";
            this.labelControlRh.Size = new System.Drawing.Size(4, 13);
            this.labelControlRh.StyleController = this.layoutControlOtherInfo;
            this.labelControlRh.TabIndex = 29;
            this.labelControlRh.Text = "-";
            // 
            // labelControlCo2
            // 
            this.labelControlCo2.Location = new System.Drawing.Point(191, 510);
            this.labelControlCo2.Name = "labelControlCo2";
            this.labelControlCo2.Size = new System.Drawing.Size(4, 13);
            this.labelControlCo2.StyleController = this.layoutControlOtherInfo;
            this.labelControlCo2.TabIndex = 28;
            this.labelControlCo2.Text = "-";
            // 
            // labelControlTemperature
            // 
            this.labelControlTemperature.Location = new System.Drawing.Point(191, 544);
            this.labelControlTemperature.Name = "labelControlTemperature";
            this.labelControlTemperature.Size = new System.Drawing.Size(4, 13);
            this.labelControlTemperature.StyleController = this.layoutControlOtherInfo;
            this.labelControlTemperature.TabIndex = 27;
            this.labelControlTemperature.Text = "-";
            // 
            // labelControlStatus
            // 
            this.labelControlStatus.Location = new System.Drawing.Point(191, 80);
            this.labelControlStatus.Name = "labelControlStatus";
            this.labelControlStatus.Size = new System.Drawing.Size(4, 13);
            this.labelControlStatus.StyleController = this.layoutControlOtherInfo;
            this.labelControlStatus.TabIndex = 21;
            this.labelControlStatus.Text = "-";
            // 
            // labelControlSensorRequest
            // 
            this.labelControlSensorRequest.Location = new System.Drawing.Point(191, 131);
            this.labelControlSensorRequest.Name = "labelControlSensorRequest";
            this.labelControlSensorRequest.Size = new System.Drawing.Size(4, 13);
            this.labelControlSensorRequest.StyleController = this.layoutControlOtherInfo;
            this.labelControlSensorRequest.TabIndex = 24;
            this.labelControlSensorRequest.Text = "-";
            // 
            // labelControlOverrule
            // 
            this.labelControlOverrule.Location = new System.Drawing.Point(191, 148);
            this.labelControlOverrule.Name = "labelControlOverrule";
            this.labelControlOverrule.Size = new System.Drawing.Size(4, 13);
            this.labelControlOverrule.StyleController = this.layoutControlOtherInfo;
            this.labelControlOverrule.TabIndex = 25;
            this.labelControlOverrule.Text = "-";
            // 
            // labelControlFlow
            // 
            this.labelControlFlow.Location = new System.Drawing.Point(191, 114);
            this.labelControlFlow.Name = "labelControlFlow";
            this.labelControlFlow.Size = new System.Drawing.Size(4, 13);
            this.labelControlFlow.StyleController = this.layoutControlOtherInfo;
            this.labelControlFlow.TabIndex = 22;
            this.labelControlFlow.Text = "-";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupVentilation,
            this.layoutControlGroupSensors,
            this.emptySpaceItem1,
            this.layoutControlGroupHealth,
            this.layoutControlGroupLocation,
            this.layoutControlGroupAdditionalDevice,
            this.layoutControlGroupLogPrint});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(488, 1366);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupVentilation
            // 
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.layoutControlGroupVentilation.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupVentilation.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupVentilation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOverrule,
            this.layoutControlItemSensorRequest,
            this.layoutControlItemFlow,
            this.layoutControlItemCountdown,
            this.layoutControlItemStatus});
            this.layoutControlGroupVentilation.Location = new System.Drawing.Point(0, 45);
            this.layoutControlGroupVentilation.Name = "layoutControlGroupVentilation";
            this.layoutControlGroupVentilation.Size = new System.Drawing.Size(488, 130);
            this.layoutControlGroupVentilation.Text = "Ventilation";
            this.layoutControlGroupVentilation.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupVentilation_CustomButtonClick);
            // 
            // layoutControlItemOverrule
            // 
            this.layoutControlItemOverrule.Control = this.labelControlOverrule;
            this.layoutControlItemOverrule.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemOverrule.Name = "layoutControlItemOverrule";
            this.layoutControlItemOverrule.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemOverrule.Text = "Overrule value:";
            this.layoutControlItemOverrule.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemSensorRequest
            // 
            this.layoutControlItemSensorRequest.Control = this.labelControlSensorRequest;
            this.layoutControlItemSensorRequest.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemSensorRequest.Name = "layoutControlItemSensorRequest";
            this.layoutControlItemSensorRequest.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemSensorRequest.Text = "Sensor request:";
            this.layoutControlItemSensorRequest.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemFlow
            // 
            this.layoutControlItemFlow.Control = this.labelControlFlow;
            this.layoutControlItemFlow.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemFlow.Name = "layoutControlItemFlow";
            this.layoutControlItemFlow.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemFlow.Text = "Flow:";
            this.layoutControlItemFlow.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemCountdown
            // 
            this.layoutControlItemCountdown.Control = this.labelControlCountdown;
            this.layoutControlItemCountdown.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemCountdown.Name = "layoutControlItemCountdown";
            this.layoutControlItemCountdown.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemCountdown.Text = "Manual countdown:";
            this.layoutControlItemCountdown.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemStatus
            // 
            this.layoutControlItemStatus.Control = this.labelControlStatus;
            this.layoutControlItemStatus.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemStatus.Name = "layoutControlItemStatus";
            this.layoutControlItemStatus.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemStatus.Text = "Status:";
            this.layoutControlItemStatus.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlGroupSensors
            // 
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.layoutControlGroupSensors.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupSensors.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupSensors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCo2,
            this.layoutControlItemRh,
            this.layoutControlItemTemperature,
            this.layoutControlItemTemperatureIncoming,
            this.layoutControlItemTemperatureOutside,
            this.layoutControlItemTemperatureStrip,
            this.layoutControlItemPwmInValue,
            this.layoutControlItemWeatherStationLatitude,
            this.layoutControlItemWeatherStationLongitude,
            this.layoutControlItemWeatherStationElevation,
            this.layoutControlItemWeatherStationAzimuth,
            this.layoutControlItemWeatherStationLight,
            this.layoutControlItemWeatherStationSunLightWest,
            this.layoutControlItemWeatherStationSunLightEast,
            this.layoutControlItemWeatherStationSunLightSouth,
            this.layoutControlItemWeatherStationRaining,
            this.layoutControlItemWeatherStationTemperature,
            this.layoutControlItemWeatherStationWindSpeed,
            this.layoutControlItemTemperatureEta,
            this.layoutControlItemTemperatureEha,
            this.layoutControlItemTemperatureOda,
            this.layoutControlItemTemperatureSup,
            this.layoutControlItemPressureSup,
            this.layoutControlItemTemperatureWaterRetour,
            this.layoutControlItemTemperatureWaterSupply,
            this.layoutControlItemTemperatureSuction,
            this.layoutControlItemTemperatureLiquid,
            this.layoutControlItemPressureFluid,
            this.layoutControlItemTemperatureETA1,
            this.layoutControlItemTemperatureETA2,
            this.layoutControlItemTemperatureDischarge,
            this.layoutControlItemFanspeedSupFiltered,
            this.layoutControlItemFanspeedFiltered,
            this.layoutControlItemFanspeedEhaFiltered,
            this.layoutControlItemPressureEta,
            this.layoutControlItemPressureAir1});
            this.layoutControlGroupSensors.Location = new System.Drawing.Point(0, 475);
            this.layoutControlGroupSensors.Name = "layoutControlGroupSensors";
            this.layoutControlGroupSensors.Size = new System.Drawing.Size(488, 657);
            this.layoutControlGroupSensors.Text = "Sensor";
            this.layoutControlGroupSensors.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupSensors_CustomButtonClick);
            // 
            // layoutControlItemCo2
            // 
            this.layoutControlItemCo2.Control = this.labelControlCo2;
            this.layoutControlItemCo2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCo2.Name = "layoutControlItemCo2";
            this.layoutControlItemCo2.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemCo2.Text = "CO2:";
            this.layoutControlItemCo2.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemRh
            // 
            this.layoutControlItemRh.Control = this.labelControlRh;
            this.layoutControlItemRh.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemRh.Name = "layoutControlItemRh";
            this.layoutControlItemRh.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemRh.Text = "Humidity:";
            this.layoutControlItemRh.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperature
            // 
            this.layoutControlItemTemperature.Control = this.labelControlTemperature;
            this.layoutControlItemTemperature.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemTemperature.Name = "layoutControlItemTemperature";
            this.layoutControlItemTemperature.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperature.Text = "Temperature:";
            this.layoutControlItemTemperature.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureIncoming
            // 
            this.layoutControlItemTemperatureIncoming.Control = this.labelControlTemperatureIncoming;
            this.layoutControlItemTemperatureIncoming.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItemTemperatureIncoming.Name = "layoutControlItemTemperatureIncoming";
            this.layoutControlItemTemperatureIncoming.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureIncoming.Text = "Temperature incoming air:";
            this.layoutControlItemTemperatureIncoming.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureOutside
            // 
            this.layoutControlItemTemperatureOutside.Control = this.labelControlTemperatureOutside;
            this.layoutControlItemTemperatureOutside.CustomizationFormText = "Temperature outside air:";
            this.layoutControlItemTemperatureOutside.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemTemperatureOutside.Name = "layoutControlItemTemperatureOutside";
            this.layoutControlItemTemperatureOutside.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureOutside.Text = "Temperature outside air:";
            this.layoutControlItemTemperatureOutside.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureStrip
            // 
            this.layoutControlItemTemperatureStrip.Control = this.labelControlTemperatureStrip;
            this.layoutControlItemTemperatureStrip.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemTemperatureStrip.Name = "layoutControlItemTemperatureStrip";
            this.layoutControlItemTemperatureStrip.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureStrip.Text = "Temperature Heatstrip:";
            this.layoutControlItemTemperatureStrip.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemPwmInValue
            // 
            this.layoutControlItemPwmInValue.Control = this.labelControlPwmInValue;
            this.layoutControlItemPwmInValue.Location = new System.Drawing.Point(0, 408);
            this.layoutControlItemPwmInValue.Name = "layoutControlItemPwmInValue";
            this.layoutControlItemPwmInValue.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemPwmInValue.Text = "PWM In:";
            this.layoutControlItemPwmInValue.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationLatitude
            // 
            this.layoutControlItemWeatherStationLatitude.Control = this.labelControlWeatherStationLatitude;
            this.layoutControlItemWeatherStationLatitude.Location = new System.Drawing.Point(0, 595);
            this.layoutControlItemWeatherStationLatitude.Name = "layoutControlItemWeatherStationLatitude";
            this.layoutControlItemWeatherStationLatitude.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationLatitude.Text = "WeatherStation - Latitude:";
            this.layoutControlItemWeatherStationLatitude.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationLongitude
            // 
            this.layoutControlItemWeatherStationLongitude.Control = this.labelControlWeatherStationLongitude;
            this.layoutControlItemWeatherStationLongitude.Location = new System.Drawing.Point(0, 578);
            this.layoutControlItemWeatherStationLongitude.Name = "layoutControlItemWeatherStationLongitude";
            this.layoutControlItemWeatherStationLongitude.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationLongitude.Text = "WeatherStation - Longitude:";
            this.layoutControlItemWeatherStationLongitude.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationElevation
            // 
            this.layoutControlItemWeatherStationElevation.Control = this.labelControlWeatherStationElevation;
            this.layoutControlItemWeatherStationElevation.Location = new System.Drawing.Point(0, 561);
            this.layoutControlItemWeatherStationElevation.Name = "layoutControlItemWeatherStationElevation";
            this.layoutControlItemWeatherStationElevation.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationElevation.Text = "WeatherStation - Elevation:";
            this.layoutControlItemWeatherStationElevation.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationAzimuth
            // 
            this.layoutControlItemWeatherStationAzimuth.Control = this.labelControlWeatherStationAzimuth;
            this.layoutControlItemWeatherStationAzimuth.Location = new System.Drawing.Point(0, 544);
            this.layoutControlItemWeatherStationAzimuth.Name = "layoutControlItemWeatherStationAzimuth";
            this.layoutControlItemWeatherStationAzimuth.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationAzimuth.Text = "WeatherStation - Azimuth:";
            this.layoutControlItemWeatherStationAzimuth.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationLight
            // 
            this.layoutControlItemWeatherStationLight.Control = this.labelControlWeatherStationLight;
            this.layoutControlItemWeatherStationLight.Location = new System.Drawing.Point(0, 527);
            this.layoutControlItemWeatherStationLight.Name = "layoutControlItemWeatherStationLight";
            this.layoutControlItemWeatherStationLight.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationLight.Text = "WeatherStation - Light:";
            this.layoutControlItemWeatherStationLight.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationSunLightWest
            // 
            this.layoutControlItemWeatherStationSunLightWest.Control = this.labelControlWeatherStationSunLightWest;
            this.layoutControlItemWeatherStationSunLightWest.Location = new System.Drawing.Point(0, 510);
            this.layoutControlItemWeatherStationSunLightWest.Name = "layoutControlItemWeatherStationSunLightWest";
            this.layoutControlItemWeatherStationSunLightWest.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationSunLightWest.Text = "WeatherStation - SunLight West:";
            this.layoutControlItemWeatherStationSunLightWest.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationSunLightEast
            // 
            this.layoutControlItemWeatherStationSunLightEast.Control = this.labelControlWeatherStationSunLightEast;
            this.layoutControlItemWeatherStationSunLightEast.Location = new System.Drawing.Point(0, 493);
            this.layoutControlItemWeatherStationSunLightEast.Name = "layoutControlItemWeatherStationSunLightEast";
            this.layoutControlItemWeatherStationSunLightEast.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationSunLightEast.Text = "WeatherStation - SunLight East:";
            this.layoutControlItemWeatherStationSunLightEast.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationSunLightSouth
            // 
            this.layoutControlItemWeatherStationSunLightSouth.Control = this.labelControlWeatherStationSunLightSouth;
            this.layoutControlItemWeatherStationSunLightSouth.Location = new System.Drawing.Point(0, 476);
            this.layoutControlItemWeatherStationSunLightSouth.Name = "layoutControlItemWeatherStationSunLightSouth";
            this.layoutControlItemWeatherStationSunLightSouth.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationSunLightSouth.Text = "WeatherStation - SunLight South:";
            this.layoutControlItemWeatherStationSunLightSouth.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationRaining
            // 
            this.layoutControlItemWeatherStationRaining.Control = this.labelControlWeatherStationRaining;
            this.layoutControlItemWeatherStationRaining.Location = new System.Drawing.Point(0, 459);
            this.layoutControlItemWeatherStationRaining.Name = "layoutControlItemWeatherStationRaining";
            this.layoutControlItemWeatherStationRaining.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationRaining.Text = "WeatherStation - Raining:";
            this.layoutControlItemWeatherStationRaining.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationTemperature
            // 
            this.layoutControlItemWeatherStationTemperature.Control = this.labelControlWeatherStationTemperature;
            this.layoutControlItemWeatherStationTemperature.Location = new System.Drawing.Point(0, 425);
            this.layoutControlItemWeatherStationTemperature.Name = "layoutControlItemWeatherStationTemperature";
            this.layoutControlItemWeatherStationTemperature.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationTemperature.Text = "WeatherStation - Temperature:";
            this.layoutControlItemWeatherStationTemperature.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeatherStationWindSpeed
            // 
            this.layoutControlItemWeatherStationWindSpeed.Control = this.labelControlWeatherStationWindSpeed;
            this.layoutControlItemWeatherStationWindSpeed.Location = new System.Drawing.Point(0, 442);
            this.layoutControlItemWeatherStationWindSpeed.Name = "layoutControlItemWeatherStationWindSpeed";
            this.layoutControlItemWeatherStationWindSpeed.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeatherStationWindSpeed.Text = "WeatherStation - WindSpeed:";
            this.layoutControlItemWeatherStationWindSpeed.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureEta
            // 
            this.layoutControlItemTemperatureEta.Control = this.labelControlTemperatureEta;
            this.layoutControlItemTemperatureEta.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItemTemperatureEta.Name = "layoutControlItemTemperatureEta";
            this.layoutControlItemTemperatureEta.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureEta.Text = "Temperature ETA:";
            this.layoutControlItemTemperatureEta.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureEha
            // 
            this.layoutControlItemTemperatureEha.Control = this.labelControlTemperatureEha;
            this.layoutControlItemTemperatureEha.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItemTemperatureEha.Name = "layoutControlItemTemperatureEha";
            this.layoutControlItemTemperatureEha.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureEha.Text = "Temperature EHA:";
            this.layoutControlItemTemperatureEha.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureOda
            // 
            this.layoutControlItemTemperatureOda.Control = this.labelControlTemperatureOda;
            this.layoutControlItemTemperatureOda.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItemTemperatureOda.Name = "layoutControlItemTemperatureOda";
            this.layoutControlItemTemperatureOda.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureOda.Text = "Temperature ODA:";
            this.layoutControlItemTemperatureOda.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureSup
            // 
            this.layoutControlItemTemperatureSup.Control = this.labelControlTemperatureSup;
            this.layoutControlItemTemperatureSup.Location = new System.Drawing.Point(0, 187);
            this.layoutControlItemTemperatureSup.Name = "layoutControlItemTemperatureSup";
            this.layoutControlItemTemperatureSup.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureSup.Text = "Temperature SUP:";
            this.layoutControlItemTemperatureSup.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemPressureSup
            // 
            this.layoutControlItemPressureSup.Control = this.labelControlPressureSup;
            this.layoutControlItemPressureSup.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItemPressureSup.Name = "layoutControlItemPressureSup";
            this.layoutControlItemPressureSup.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemPressureSup.Text = "Pressure SUP:";
            this.layoutControlItemPressureSup.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureWaterRetour
            // 
            this.layoutControlItemTemperatureWaterRetour.Control = this.labelControlTemperatureWaterRetour;
            this.layoutControlItemTemperatureWaterRetour.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItemTemperatureWaterRetour.Name = "layoutControlItemTemperatureWaterRetour";
            this.layoutControlItemTemperatureWaterRetour.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureWaterRetour.Text = "Temperature water retour:";
            this.layoutControlItemTemperatureWaterRetour.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureWaterSupply
            // 
            this.layoutControlItemTemperatureWaterSupply.Control = this.labelControlTemperatureWaterSupply;
            this.layoutControlItemTemperatureWaterSupply.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItemTemperatureWaterSupply.Name = "layoutControlItemTemperatureWaterSupply";
            this.layoutControlItemTemperatureWaterSupply.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureWaterSupply.Text = "Temperature water supply:";
            this.layoutControlItemTemperatureWaterSupply.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureSuction
            // 
            this.layoutControlItemTemperatureSuction.Control = this.labelControlTemperatureSuction;
            this.layoutControlItemTemperatureSuction.Location = new System.Drawing.Point(0, 323);
            this.layoutControlItemTemperatureSuction.Name = "layoutControlItemTemperatureSuction";
            this.layoutControlItemTemperatureSuction.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureSuction.Text = "Temperature suction:";
            this.layoutControlItemTemperatureSuction.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureLiquid
            // 
            this.layoutControlItemTemperatureLiquid.Control = this.labelControlTemperatureLiquid;
            this.layoutControlItemTemperatureLiquid.Location = new System.Drawing.Point(0, 255);
            this.layoutControlItemTemperatureLiquid.Name = "layoutControlItemTemperatureLiquid";
            this.layoutControlItemTemperatureLiquid.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureLiquid.Text = "Temperature liquid:";
            this.layoutControlItemTemperatureLiquid.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemPressureFluid
            // 
            this.layoutControlItemPressureFluid.Control = this.labelControlPressureFluid;
            this.layoutControlItemPressureFluid.Location = new System.Drawing.Point(0, 340);
            this.layoutControlItemPressureFluid.Name = "layoutControlItemPressureFluid";
            this.layoutControlItemPressureFluid.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemPressureFluid.Text = "Pressure fluid: ";
            this.layoutControlItemPressureFluid.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureETA1
            // 
            this.layoutControlItemTemperatureETA1.Control = this.labelControlTemperatureETA1;
            this.layoutControlItemTemperatureETA1.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItemTemperatureETA1.Name = "layoutControlItemTemperatureETA1";
            this.layoutControlItemTemperatureETA1.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureETA1.Text = "Temperature ETA1:";
            this.layoutControlItemTemperatureETA1.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureETA2
            // 
            this.layoutControlItemTemperatureETA2.Control = this.labelControlTemperatureETA2;
            this.layoutControlItemTemperatureETA2.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItemTemperatureETA2.Name = "layoutControlItemTemperatureETA2";
            this.layoutControlItemTemperatureETA2.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureETA2.Text = "Temperature ETA2:";
            this.layoutControlItemTemperatureETA2.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTemperatureDischarge
            // 
            this.layoutControlItemTemperatureDischarge.Control = this.labelControlTemperatureDischarge;
            this.layoutControlItemTemperatureDischarge.Location = new System.Drawing.Point(0, 306);
            this.layoutControlItemTemperatureDischarge.Name = "layoutControlItemTemperatureDischarge";
            this.layoutControlItemTemperatureDischarge.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemTemperatureDischarge.Text = "Temperature discharge:";
            this.layoutControlItemTemperatureDischarge.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemFanspeedSupFiltered
            // 
            this.layoutControlItemFanspeedSupFiltered.Control = this.labelControlFanspeedSupFiltered;
            this.layoutControlItemFanspeedSupFiltered.Location = new System.Drawing.Point(0, 374);
            this.layoutControlItemFanspeedSupFiltered.Name = "layoutControlItemFanspeedSupFiltered";
            this.layoutControlItemFanspeedSupFiltered.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemFanspeedSupFiltered.Text = "Fanspeed SUP:";
            this.layoutControlItemFanspeedSupFiltered.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemFanspeedFiltered
            // 
            this.layoutControlItemFanspeedFiltered.Control = this.labelControlFanspeedFiltered;
            this.layoutControlItemFanspeedFiltered.Location = new System.Drawing.Point(0, 391);
            this.layoutControlItemFanspeedFiltered.Name = "layoutControlItemFanspeedFiltered";
            this.layoutControlItemFanspeedFiltered.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemFanspeedFiltered.Text = "Fanspeed:";
            this.layoutControlItemFanspeedFiltered.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemFanspeedEhaFiltered
            // 
            this.layoutControlItemFanspeedEhaFiltered.Control = this.labelControlFanspeedEhaFiltered;
            this.layoutControlItemFanspeedEhaFiltered.Location = new System.Drawing.Point(0, 357);
            this.layoutControlItemFanspeedEhaFiltered.Name = "layoutControlItemFanspeedEhaFiltered";
            this.layoutControlItemFanspeedEhaFiltered.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemFanspeedEhaFiltered.Text = "Fanspeed EHA:";
            this.layoutControlItemFanspeedEhaFiltered.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemPressureEta
            // 
            this.layoutControlItemPressureEta.Control = this.labelControlPressureEta;
            this.layoutControlItemPressureEta.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItemPressureEta.Name = "layoutControlItemPressureEta";
            this.layoutControlItemPressureEta.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemPressureEta.Text = "Pressure ETA:";
            this.layoutControlItemPressureEta.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemPressureAir1
            // 
            this.layoutControlItemPressureAir1.Control = this.labelControlPressureAir1;
            this.layoutControlItemPressureAir1.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItemPressureAir1.Name = "layoutControlItemPressureAir1";
            this.layoutControlItemPressureAir1.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemPressureAir1.Text = "Pressure ETA:";
            this.layoutControlItemPressureAir1.TextSize = new System.Drawing.Size(165, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1356);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(488, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupHealth
            // 
            this.layoutControlGroupHealth.AppearanceGroup.BackColor = System.Drawing.Color.Red;
            this.layoutControlGroupHealth.AppearanceGroup.BackColor2 = System.Drawing.Color.Red;
            this.layoutControlGroupHealth.AppearanceGroup.BorderColor = System.Drawing.Color.Red;
            this.layoutControlGroupHealth.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroupHealth.AppearanceGroup.ForeColor = System.Drawing.Color.Red;
            this.layoutControlGroupHealth.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroupHealth.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroupHealth.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupHealth.AppearanceGroup.Options.UseForeColor = true;
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            this.layoutControlGroupHealth.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupHealth.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupHealth.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupHealth.Name = "layoutControlGroupHealth";
            this.layoutControlGroupHealth.Size = new System.Drawing.Size(488, 45);
            this.layoutControlGroupHealth.Text = "Status";
            this.layoutControlGroupHealth.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupHealth_CustomButtonClick);
            // 
            // layoutControlGroupLocation
            // 
            this.layoutControlGroupLocation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemLocation});
            this.layoutControlGroupLocation.Location = new System.Drawing.Point(0, 1277);
            this.layoutControlGroupLocation.Name = "layoutControlGroupLocation";
            this.layoutControlGroupLocation.Size = new System.Drawing.Size(488, 79);
            this.layoutControlGroupLocation.Text = "Extra information/location (Only saved in DNT file!)";
            // 
            // layoutControlItemLocation
            // 
            this.layoutControlItemLocation.Control = this.memoEditLocation;
            this.layoutControlItemLocation.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemLocation.Name = "layoutControlItemLocation";
            this.layoutControlItemLocation.Size = new System.Drawing.Size(464, 34);
            this.layoutControlItemLocation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLocation.TextVisible = false;
            // 
            // layoutControlGroupAdditionalDevice
            // 
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            this.layoutControlGroupAdditionalDevice.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupAdditionalDevice.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupAdditionalDevice.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemIpAddress,
            this.layoutControlItemGateway,
            this.layoutControlItemMacAddress,
            this.layoutControlItemExtraStatus,
            this.layoutControlItemBmbIoVersion,
            this.layoutControlItemFilterRemainingLifetime,
            this.layoutControlItemBypassPosition,
            this.layoutControlItemBypassRequestedTemperature,
            this.layoutControlItemFrostProtectStatus,
            this.layoutControlItemCountry,
            this.layoutControlItemNetworkRFAddress_WRF,
            this.layoutControlItemNetworkWiredAddress_WRF,
            this.layoutControlItemBmbIoSerial,
            this.layoutControlItemBootCount,
            this.layoutControlItemWeekCount});
            this.layoutControlGroupAdditionalDevice.Location = new System.Drawing.Point(0, 175);
            this.layoutControlGroupAdditionalDevice.Name = "layoutControlGroupAdditionalDevice";
            this.layoutControlGroupAdditionalDevice.Size = new System.Drawing.Size(488, 300);
            this.layoutControlGroupAdditionalDevice.Text = "Additional device info";
            this.layoutControlGroupAdditionalDevice.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupAdditionalDevice_CustomButtonClick);
            // 
            // layoutControlItemIpAddress
            // 
            this.layoutControlItemIpAddress.Control = this.labelControlIpAddress;
            this.layoutControlItemIpAddress.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItemIpAddress.Name = "layoutControlItemIpAddress";
            this.layoutControlItemIpAddress.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemIpAddress.Text = "TcpIp - IP-address:";
            this.layoutControlItemIpAddress.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemGateway
            // 
            this.layoutControlItemGateway.Control = this.labelControlGateway;
            this.layoutControlItemGateway.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItemGateway.Name = "layoutControlItemGateway";
            this.layoutControlItemGateway.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemGateway.Text = "TcpIp - Gateway:";
            this.layoutControlItemGateway.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemMacAddress
            // 
            this.layoutControlItemMacAddress.Control = this.labelControlMacAddress;
            this.layoutControlItemMacAddress.Location = new System.Drawing.Point(0, 187);
            this.layoutControlItemMacAddress.Name = "layoutControlItemMacAddress";
            this.layoutControlItemMacAddress.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemMacAddress.Text = "TcpIp - MAC-address:";
            this.layoutControlItemMacAddress.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemExtraStatus
            // 
            this.layoutControlItemExtraStatus.Control = this.labelControlExtraStatus;
            this.layoutControlItemExtraStatus.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItemExtraStatus.Name = "layoutControlItemExtraStatus";
            this.layoutControlItemExtraStatus.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemExtraStatus.Text = "Extra:";
            this.layoutControlItemExtraStatus.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemBmbIoVersion
            // 
            this.layoutControlItemBmbIoVersion.Control = this.labelControlBmbIoVersion;
            this.layoutControlItemBmbIoVersion.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItemBmbIoVersion.Name = "layoutControlItemBmbIoVersion";
            this.layoutControlItemBmbIoVersion.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemBmbIoVersion.Text = "Communication print software:";
            this.layoutControlItemBmbIoVersion.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemFilterRemainingLifetime
            // 
            this.layoutControlItemFilterRemainingLifetime.Control = this.labelControlFilterRemainingLifetime;
            this.layoutControlItemFilterRemainingLifetime.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItemFilterRemainingLifetime.Name = "layoutControlItemFilterRemainingLifetime";
            this.layoutControlItemFilterRemainingLifetime.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemFilterRemainingLifetime.Text = "Filter remaining lifetime:";
            this.layoutControlItemFilterRemainingLifetime.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemBypassPosition
            // 
            this.layoutControlItemBypassPosition.Control = this.labelControlBypassPosition;
            this.layoutControlItemBypassPosition.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemBypassPosition.Name = "layoutControlItemBypassPosition";
            this.layoutControlItemBypassPosition.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemBypassPosition.Text = "Bypass - Position:";
            this.layoutControlItemBypassPosition.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemBypassRequestedTemperature
            // 
            this.layoutControlItemBypassRequestedTemperature.Control = this.labelControlBypassRequestedTemperature;
            this.layoutControlItemBypassRequestedTemperature.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItemBypassRequestedTemperature.Name = "layoutControlItemBypassRequestedTemperature";
            this.layoutControlItemBypassRequestedTemperature.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemBypassRequestedTemperature.Text = "Bypass - Requested temperature:";
            this.layoutControlItemBypassRequestedTemperature.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemFrostProtectStatus
            // 
            this.layoutControlItemFrostProtectStatus.Control = this.labelControlFrostProtectStatus;
            this.layoutControlItemFrostProtectStatus.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItemFrostProtectStatus.Name = "layoutControlItemFrostProtectStatus";
            this.layoutControlItemFrostProtectStatus.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemFrostProtectStatus.Text = "Frostprotection - Status:";
            this.layoutControlItemFrostProtectStatus.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemCountry
            // 
            this.layoutControlItemCountry.Control = this.labelControlCountry;
            this.layoutControlItemCountry.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemCountry.Name = "layoutControlItemCountry";
            this.layoutControlItemCountry.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemCountry.Text = "Country:";
            this.layoutControlItemCountry.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemNetworkRFAddress_WRF
            // 
            this.layoutControlItemNetworkRFAddress_WRF.Control = this.labelControlNetworkRFAddress_WRF;
            this.layoutControlItemNetworkRFAddress_WRF.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItemNetworkRFAddress_WRF.Name = "layoutControlItemNetworkRFAddress_WRF";
            this.layoutControlItemNetworkRFAddress_WRF.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemNetworkRFAddress_WRF.Text = "Network address RF (WRF):";
            this.layoutControlItemNetworkRFAddress_WRF.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemNetworkWiredAddress_WRF
            // 
            this.layoutControlItemNetworkWiredAddress_WRF.Control = this.labelControlNetworkWiredAddress_WRF;
            this.layoutControlItemNetworkWiredAddress_WRF.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNetworkWiredAddress_WRF.Name = "layoutControlItemNetworkWiredAddress_WRF";
            this.layoutControlItemNetworkWiredAddress_WRF.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemNetworkWiredAddress_WRF.Text = "Network address Wired (WRF)";
            this.layoutControlItemNetworkWiredAddress_WRF.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemBmbIoSerial
            // 
            this.layoutControlItemBmbIoSerial.Control = this.labelControlBmbIoSerial;
            this.layoutControlItemBmbIoSerial.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItemBmbIoSerial.Name = "layoutControlItemBmbIoSerial";
            this.layoutControlItemBmbIoSerial.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemBmbIoSerial.Text = "Communication print serialnumber:";
            this.layoutControlItemBmbIoSerial.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemBootCount
            // 
            this.layoutControlItemBootCount.Control = this.labelControlBootCount;
            this.layoutControlItemBootCount.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItemBootCount.Name = "layoutControlItemBootCount";
            this.layoutControlItemBootCount.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemBootCount.Text = "Bootcount";
            this.layoutControlItemBootCount.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemWeekCount
            // 
            this.layoutControlItemWeekCount.Control = this.labelControlWeekCount;
            this.layoutControlItemWeekCount.Location = new System.Drawing.Point(0, 221);
            this.layoutControlItemWeekCount.Name = "layoutControlItemWeekCount";
            this.layoutControlItemWeekCount.Size = new System.Drawing.Size(464, 17);
            this.layoutControlItemWeekCount.Text = "Weekcount";
            this.layoutControlItemWeekCount.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlGroupLogPrint
            // 
            buttonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions5.Image")));
            this.layoutControlGroupLogPrint.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroupLogPrint.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupLogPrint.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEvents});
            this.layoutControlGroupLogPrint.Location = new System.Drawing.Point(0, 1132);
            this.layoutControlGroupLogPrint.Name = "layoutControlGroupLogPrint";
            this.layoutControlGroupLogPrint.Size = new System.Drawing.Size(488, 145);
            this.layoutControlGroupLogPrint.Text = "Events";
            this.layoutControlGroupLogPrint.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupLogPrint_CustomButtonClick);
            // 
            // layoutControlItemEvents
            // 
            this.layoutControlItemEvents.Control = this.gridControlEvents;
            this.layoutControlItemEvents.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemEvents.MinSize = new System.Drawing.Size(104, 100);
            this.layoutControlItemEvents.Name = "layoutControlItemEvents";
            this.layoutControlItemEvents.Size = new System.Drawing.Size(464, 100);
            this.layoutControlItemEvents.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemEvents.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEvents.TextVisible = false;
            // 
            // labelControlComponentName
            // 
            this.labelControlComponentName.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlComponentName.Appearance.Options.UseFont = true;
            this.labelControlComponentName.Location = new System.Drawing.Point(206, 3);
            this.labelControlComponentName.Name = "labelControlComponentName";
            this.labelControlComponentName.Size = new System.Drawing.Size(518, 33);
            this.labelControlComponentName.TabIndex = 12;
            this.labelControlComponentName.Text = "X - Nornetix component (Communication)";
            // 
            // treeListComponents
            // 
            this.treeListComponents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListComponents.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colComponent,
            this.colStatus,
            this.colType,
            this.colNodenumber});
            this.treeListComponents.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListComponents.Location = new System.Drawing.Point(3, 3);
            this.treeListComponents.Name = "treeListComponents";
            this.treeListComponents.OptionsBehavior.Editable = false;
            this.treeListComponents.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListComponents.OptionsBehavior.ReadOnly = true;
            this.treeListComponents.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListComponents.OptionsView.ExpandButtonCentered = false;
            this.treeListComponents.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeListComponents.OptionsView.ShowHorzLines = false;
            this.treeListComponents.OptionsView.ShowIndicator = false;
            this.treeListComponents.OptionsView.ShowVertLines = false;
            this.treeListComponents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.treeListComponents.Size = new System.Drawing.Size(265, 765);
            this.treeListComponents.TabIndex = 23;
            this.treeListComponents.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TreeList1_FocusedNodeChanged);
            // 
            // colComponent
            // 
            this.colComponent.Caption = "Component";
            this.colComponent.FieldName = "Component";
            this.colComponent.Name = "colComponent";
            this.colComponent.OptionsColumn.AllowEdit = false;
            this.colComponent.OptionsColumn.AllowSort = false;
            this.colComponent.OptionsColumn.ReadOnly = true;
            this.colComponent.Visible = true;
            this.colComponent.VisibleIndex = 0;
            this.colComponent.Width = 62;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.FixedWidth = true;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 1;
            this.colStatus.Width = 39;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.AllowSort = false;
            this.colType.OptionsColumn.ReadOnly = true;
            this.colType.Width = 114;
            // 
            // colNodenumber
            // 
            this.colNodenumber.Caption = "Nodenumber";
            this.colNodenumber.FieldName = "Node";
            this.colNodenumber.MinWidth = 34;
            this.colNodenumber.Name = "colNodenumber";
            this.colNodenumber.OptionsColumn.AllowEdit = false;
            this.colNodenumber.OptionsColumn.AllowSort = false;
            this.colNodenumber.OptionsColumn.ReadOnly = true;
            this.colNodenumber.Width = 67;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // splitContainerControlTree
            // 
            this.splitContainerControlTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlTree.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControlTree.Name = "splitContainerControlTree";
            // 
            // splitContainerControlTree.Panel1
            // 
            this.splitContainerControlTree.Panel1.Controls.Add(this.treeListComponents);
            this.splitContainerControlTree.Panel1.Text = "Panel1";
            // 
            // splitContainerControlTree.Panel2
            // 
            this.splitContainerControlTree.Panel2.Controls.Add(this.layoutControlOtherInfo);
            this.splitContainerControlTree.Panel2.Controls.Add(this.groupControlDevice);
            this.splitContainerControlTree.Panel2.Controls.Add(this.labelControlComponentName);
            this.splitContainerControlTree.Panel2.Controls.Add(this.pictureEditComponentPicture);
            this.splitContainerControlTree.Panel2.Controls.Add(this.groupControlSettings);
            this.splitContainerControlTree.Panel2.Text = "Panel2";
            this.splitContainerControlTree.Size = new System.Drawing.Size(1298, 771);
            this.splitContainerControlTree.SplitterPosition = 273;
            this.splitContainerControlTree.TabIndex = 0;
            this.splitContainerControlTree.Text = "splitContainerControl1";
            // 
            // groupControlDevice
            // 
            this.groupControlDevice.Controls.Add(this.layoutControlGeneralInfo);
            buttonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions6.Image")));
            this.groupControlDevice.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControlDevice.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupControlDevice.Location = new System.Drawing.Point(194, 42);
            this.groupControlDevice.Name = "groupControlDevice";
            this.groupControlDevice.Size = new System.Drawing.Size(318, 141);
            this.groupControlDevice.TabIndex = 26;
            this.groupControlDevice.Text = "Device";
            this.groupControlDevice.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControlDevice_CustomButtonClick);
            // 
            // pictureEditComponentPicture
            // 
            this.pictureEditComponentPicture.Location = new System.Drawing.Point(8, 3);
            this.pictureEditComponentPicture.Name = "pictureEditComponentPicture";
            this.pictureEditComponentPicture.Properties.AllowFocused = false;
            this.pictureEditComponentPicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Disabled;
            this.pictureEditComponentPicture.Size = new System.Drawing.Size(180, 180);
            this.pictureEditComponentPicture.TabIndex = 1;
            // 
            // groupControlSettings
            // 
            this.groupControlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlSettings.Controls.Add(this.splitContainerControlSettings);
            buttonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions7.Image")));
            this.groupControlSettings.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.groupControlSettings.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupControlSettings.Location = new System.Drawing.Point(516, 42);
            this.groupControlSettings.Name = "groupControlSettings";
            this.groupControlSettings.Size = new System.Drawing.Size(501, 726);
            this.groupControlSettings.TabIndex = 0;
            this.groupControlSettings.Text = "Settings";
            this.groupControlSettings.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControlSettings_CustomButtonClick);
            this.groupControlSettings.SizeChanged += new System.EventHandler(this.GroupControlSettings_SizeChanged);
            // 
            // splitContainerControlSettings
            // 
            this.splitContainerControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlSettings.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControlSettings.Horizontal = false;
            this.splitContainerControlSettings.Location = new System.Drawing.Point(2, 23);
            this.splitContainerControlSettings.Name = "splitContainerControlSettings";
            // 
            // splitContainerControlSettings.Panel1
            // 
            this.splitContainerControlSettings.Panel1.Controls.Add(this.labelControlInitialUpdateInfo);
            this.splitContainerControlSettings.Panel1.Controls.Add(this.propertyGridControl1);
            this.splitContainerControlSettings.Panel1.Text = "Panel1";
            // 
            // splitContainerControlSettings.Panel2
            // 
            this.splitContainerControlSettings.Panel2.Controls.Add(this.propertyDescriptionControl1);
            this.splitContainerControlSettings.Panel2.Text = "Panel2";
            this.splitContainerControlSettings.Size = new System.Drawing.Size(497, 701);
            this.splitContainerControlSettings.SplitterPosition = 80;
            this.splitContainerControlSettings.TabIndex = 24;
            this.splitContainerControlSettings.Text = "splitContainerControl2";
            // 
            // labelControlInitialUpdateInfo
            // 
            this.labelControlInitialUpdateInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlInitialUpdateInfo.Appearance.Options.UseFont = true;
            this.labelControlInitialUpdateInfo.Location = new System.Drawing.Point(27, 100);
            this.labelControlInitialUpdateInfo.Name = "labelControlInitialUpdateInfo";
            this.labelControlInitialUpdateInfo.Size = new System.Drawing.Size(293, 19);
            this.labelControlInitialUpdateInfo.TabIndex = 1;
            this.labelControlInitialUpdateInfo.Text = "Settings are available after intial update...";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // UserControlChildTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControlTree);
            this.Name = "UserControlChildTree";
            this.Size = new System.Drawing.Size(1298, 771);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneralInfo)).EndInit();
            this.layoutControlGeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSoftware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommunication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetworkStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOtherInfo)).EndInit();
            this.layoutControlOtherInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logEventBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupVentilation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOverrule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSensorRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSensors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureIncoming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureOutside)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureStrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPwmInValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationLatitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationLongitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationElevation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationAzimuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationSunLightWest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationSunLightEast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationSunLightSouth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationRaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeatherStationWindSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureEha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureOda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureSup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPressureSup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureWaterRetour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureWaterSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureSuction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureLiquid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPressureFluid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureETA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureETA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTemperatureDischarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFanspeedSupFiltered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFanspeedFiltered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFanspeedEhaFiltered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPressureEta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPressureAir1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupHealth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdditionalDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGateway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMacAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtraStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBmbIoVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterRemainingLifetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBypassPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBypassRequestedTemperature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFrostProtectStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetworkRFAddress_WRF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetworkWiredAddress_WRF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBmbIoSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBootCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeekCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLogPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlTree.Panel1)).EndInit();
            this.splitContainerControlTree.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlTree.Panel2)).EndInit();
            this.splitContainerControlTree.Panel2.ResumeLayout(false);
            this.splitContainerControlTree.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlTree)).EndInit();
            this.splitContainerControlTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDevice)).EndInit();
            this.groupControlDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditComponentPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).EndInit();
            this.groupControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSettings.Panel1)).EndInit();
            this.splitContainerControlSettings.Panel1.ResumeLayout(false);
            this.splitContainerControlSettings.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSettings.Panel2)).EndInit();
            this.splitContainerControlSettings.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlSettings)).EndInit();
            this.splitContainerControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
