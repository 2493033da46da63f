namespace WeldaVo.GUI
{
    partial class UserControlChildTable
    {
        /// <summary> 
        /// Gets the required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource tableComponentBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNodenumber;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colProductVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colSoftwareVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colCommunication;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colParent;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociation;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colVentilation;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentValue;
        private DevExpress.XtraGrid.Columns.GridColumn colSensorRequest;
        private DevExpress.XtraGrid.Columns.GridColumn colOverrule;
        private DevExpress.XtraGrid.Columns.GridColumn colCountdown;
        private DevExpress.XtraGrid.Columns.GridColumn colTemperature;
        private DevExpress.XtraGrid.Columns.GridColumn colRh;
        private DevExpress.XtraGrid.Columns.GridColumn colCo2;
        private DevExpress.XtraGrid.Columns.GridColumn colControlStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraGrid.Columns.GridColumn colNetworkAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colCommunicationErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetValue;
        private DevExpress.XtraGrid.Columns.GridColumn colNetworkStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInitialUpdated;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUpdateAllInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtype;
        private DevExpress.XtraGrid.Columns.GridColumn colNetworkRFAddress_WRF;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tableComponentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNodenumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetworkAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetworkRFAddress_WRF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubtype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoftwareVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommunication = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommunicationErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVentilation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSensorRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverrule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountdown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemperature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetworkStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsInitialUpdated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUpdateAllInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableComponentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.tableComponentBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1376, 530);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // tableComponentBindingSource
            // 
            this.tableComponentBindingSource.DataSource = typeof(WeldaVo.GUI.TableComponent);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNodenumber,
            this.colNetworkAddress,
            this.colNetworkRFAddress_WRF,
            this.colType,
            this.colSubtype,
            this.colProductVersion,
            this.colSoftwareVersion,
            this.colProductSerial,
            this.colCommunication,
            this.colCommunicationErrors,
            this.colLocation,
            this.colParent,
            this.colAssociation,
            this.colStatus,
            this.colVentilation,
            this.colCurrentValue,
            this.colTargetValue,
            this.colSensorRequest,
            this.colOverrule,
            this.colCountdown,
            this.colTemperature,
            this.colRh,
            this.colCo2,
            this.colControlStatus,
            this.colImage,
            this.colNetworkStatus,
            this.colIsInitialUpdated,
            this.colLastUpdateAllInfo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.RowHeight = 28;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView1_FocusedRowChanged);
            // 
            // colNodenumber
            // 
            this.colNodenumber.FieldName = "Nodenumber";
            this.colNodenumber.Name = "colNodenumber";
            this.colNodenumber.OptionsColumn.AllowEdit = false;
            this.colNodenumber.OptionsColumn.ReadOnly = true;
            this.colNodenumber.Visible = true;
            this.colNodenumber.VisibleIndex = 0;
            // 
            // colNetworkAddress
            // 
            this.colNetworkAddress.FieldName = "NetworkAddress";
            this.colNetworkAddress.Name = "colNetworkAddress";
            this.colNetworkAddress.OptionsColumn.AllowEdit = false;
            this.colNetworkAddress.OptionsColumn.ReadOnly = true;
            // 
            // colNetworkRFAddress_WRF
            // 
            this.colNetworkRFAddress_WRF.Caption = "Network Adress RF (WRF)";
            this.colNetworkRFAddress_WRF.FieldName = "NetworkRFAddress_WRF";
            this.colNetworkRFAddress_WRF.Name = "colNetworkRFAddress_WRF";
            this.colNetworkRFAddress_WRF.OptionsColumn.AllowEdit = false;
            this.colNetworkRFAddress_WRF.OptionsColumn.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.ReadOnly = true;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 3;
            // 
            // colSubtype
            // 
            this.colSubtype.FieldName = "Subtype";
            this.colSubtype.Name = "colSubtype";
            this.colSubtype.OptionsColumn.AllowEdit = false;
            this.colSubtype.OptionsColumn.ReadOnly = true;
            this.colSubtype.Visible = true;
            this.colSubtype.VisibleIndex = 4;
            // 
            // colProductVersion
            // 
            this.colProductVersion.FieldName = "ProductVersion";
            this.colProductVersion.Name = "colProductVersion";
            this.colProductVersion.OptionsColumn.AllowEdit = false;
            this.colProductVersion.OptionsColumn.ReadOnly = true;
            this.colProductVersion.Visible = true;
            this.colProductVersion.VisibleIndex = 6;
            // 
            // colSoftwareVersion
            // 
            this.colSoftwareVersion.FieldName = "SoftwareVersion";
            this.colSoftwareVersion.Name = "colSoftwareVersion";
            this.colSoftwareVersion.OptionsColumn.AllowEdit = false;
            this.colSoftwareVersion.OptionsColumn.ReadOnly = true;
            this.colSoftwareVersion.Visible = true;
            this.colSoftwareVersion.VisibleIndex = 7;
            // 
            // colProductSerial
            // 
            this.colProductSerial.Caption = "Serialnumber";
            this.colProductSerial.FieldName = "ProductSerial";
            this.colProductSerial.Name = "colProductSerial";
            this.colProductSerial.OptionsColumn.AllowEdit = false;
            this.colProductSerial.OptionsColumn.ReadOnly = true;
            this.colProductSerial.Visible = true;
            this.colProductSerial.VisibleIndex = 8;
            // 
            // colCommunication
            // 
            this.colCommunication.FieldName = "Communication";
            this.colCommunication.Name = "colCommunication";
            this.colCommunication.OptionsColumn.AllowEdit = false;
            this.colCommunication.OptionsColumn.ReadOnly = true;
            this.colCommunication.Visible = true;
            this.colCommunication.VisibleIndex = 5;
            // 
            // colCommunicationErrors
            // 
            this.colCommunicationErrors.FieldName = "CommunicationErrors";
            this.colCommunicationErrors.Name = "colCommunicationErrors";
            this.colCommunicationErrors.OptionsColumn.AllowEdit = false;
            this.colCommunicationErrors.OptionsColumn.ReadOnly = true;
            // 
            // colLocation
            // 
            this.colLocation.Caption = "Extra information";
            this.colLocation.FieldName = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.Visible = true;
            this.colLocation.VisibleIndex = 20;
            // 
            // colParent
            // 
            this.colParent.FieldName = "Parent";
            this.colParent.Name = "colParent";
            this.colParent.OptionsColumn.AllowEdit = false;
            this.colParent.OptionsColumn.ReadOnly = true;
            this.colParent.Visible = true;
            this.colParent.VisibleIndex = 9;
            // 
            // colAssociation
            // 
            this.colAssociation.FieldName = "Association";
            this.colAssociation.Name = "colAssociation";
            this.colAssociation.OptionsColumn.AllowEdit = false;
            this.colAssociation.OptionsColumn.ReadOnly = true;
            this.colAssociation.Visible = true;
            this.colAssociation.VisibleIndex = 10;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            // 
            // colVentilation
            // 
            this.colVentilation.FieldName = "Ventilation";
            this.colVentilation.Name = "colVentilation";
            this.colVentilation.OptionsColumn.AllowEdit = false;
            this.colVentilation.OptionsColumn.ReadOnly = true;
            this.colVentilation.Visible = true;
            this.colVentilation.VisibleIndex = 12;
            // 
            // colCurrentValue
            // 
            this.colCurrentValue.FieldName = "CurrentValue";
            this.colCurrentValue.Name = "colCurrentValue";
            this.colCurrentValue.OptionsColumn.AllowEdit = false;
            this.colCurrentValue.OptionsColumn.ReadOnly = true;
            this.colCurrentValue.Visible = true;
            this.colCurrentValue.VisibleIndex = 13;
            // 
            // colTargetValue
            // 
            this.colTargetValue.FieldName = "TargetValue";
            this.colTargetValue.Name = "colTargetValue";
            this.colTargetValue.OptionsColumn.AllowEdit = false;
            this.colTargetValue.OptionsColumn.ReadOnly = true;
            // 
            // colSensorRequest
            // 
            this.colSensorRequest.FieldName = "SensorRequest";
            this.colSensorRequest.Name = "colSensorRequest";
            this.colSensorRequest.OptionsColumn.AllowEdit = false;
            this.colSensorRequest.OptionsColumn.ReadOnly = true;
            this.colSensorRequest.Visible = true;
            this.colSensorRequest.VisibleIndex = 14;
            // 
            // colOverrule
            // 
            this.colOverrule.FieldName = "Overrule";
            this.colOverrule.Name = "colOverrule";
            this.colOverrule.OptionsColumn.AllowEdit = false;
            this.colOverrule.OptionsColumn.ReadOnly = true;
            this.colOverrule.Visible = true;
            this.colOverrule.VisibleIndex = 15;
            // 
            // colCountdown
            // 
            this.colCountdown.FieldName = "Countdown";
            this.colCountdown.Name = "colCountdown";
            this.colCountdown.OptionsColumn.AllowEdit = false;
            this.colCountdown.OptionsColumn.ReadOnly = true;
            this.colCountdown.Visible = true;
            this.colCountdown.VisibleIndex = 16;
            // 
            // colTemperature
            // 
            this.colTemperature.FieldName = "Temperature";
            this.colTemperature.Name = "colTemperature";
            this.colTemperature.OptionsColumn.AllowEdit = false;
            this.colTemperature.OptionsColumn.ReadOnly = true;
            this.colTemperature.Visible = true;
            this.colTemperature.VisibleIndex = 19;
            // 
            // colRh
            // 
            this.colRh.Caption = "Humidity";
            this.colRh.FieldName = "Rh";
            this.colRh.Name = "colRh";
            this.colRh.OptionsColumn.AllowEdit = false;
            this.colRh.OptionsColumn.ReadOnly = true;
            this.colRh.Visible = true;
            this.colRh.VisibleIndex = 18;
            // 
            // colCo2
            // 
            this.colCo2.FieldName = "Co2";
            this.colCo2.Name = "colCo2";
            this.colCo2.OptionsColumn.AllowEdit = false;
            this.colCo2.OptionsColumn.ReadOnly = true;
            this.colCo2.Visible = true;
            this.colCo2.VisibleIndex = 17;
            // 
            // colControlStatus
            // 
            this.colControlStatus.Caption = "Status";
            this.colControlStatus.FieldName = "ControlStatus";
            this.colControlStatus.Name = "colControlStatus";
            this.colControlStatus.OptionsColumn.AllowEdit = false;
            this.colControlStatus.OptionsColumn.ReadOnly = true;
            this.colControlStatus.Visible = true;
            this.colControlStatus.VisibleIndex = 11;
            // 
            // colImage
            // 
            this.colImage.FieldName = "Image";
            this.colImage.MaxWidth = 40;
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
            this.colImage.OptionsColumn.ReadOnly = true;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 1;
            this.colImage.Width = 30;
            // 
            // colNetworkStatus
            // 
            this.colNetworkStatus.FieldName = "NetworkStatus";
            this.colNetworkStatus.Name = "colNetworkStatus";
            this.colNetworkStatus.OptionsColumn.AllowEdit = false;
            this.colNetworkStatus.OptionsColumn.ReadOnly = true;
            // 
            // colIsInitialUpdated
            // 
            this.colIsInitialUpdated.Caption = "Info Updated";
            this.colIsInitialUpdated.FieldName = "IsInitialUpdated";
            this.colIsInitialUpdated.Name = "colIsInitialUpdated";
            this.colIsInitialUpdated.OptionsColumn.AllowEdit = false;
            this.colIsInitialUpdated.OptionsColumn.ReadOnly = true;
            // 
            // colLastUpdateAllInfo
            // 
            this.colLastUpdateAllInfo.Caption = "Last Info Update";
            this.colLastUpdateAllInfo.DisplayFormat.FormatString = "g";
            this.colLastUpdateAllInfo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLastUpdateAllInfo.FieldName = "LastUpdateAllInfo";
            this.colLastUpdateAllInfo.Name = "colLastUpdateAllInfo";
            this.colLastUpdateAllInfo.OptionsColumn.AllowEdit = false;
            this.colLastUpdateAllInfo.OptionsColumn.ReadOnly = true;
            // 
            // UserControlChildTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "UserControlChildTable";
            this.Size = new System.Drawing.Size(1376, 530);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableComponentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
