namespace WeldaVo.GUI
{
	partial class ReportComponent
	{
		#region Designer generated code

		/// <summary>
		/// Lays out the device report: the component's own bands (header, information) and one detail report per
		/// section (errors, RF communication, fan performance, user and service settings, ModBus), each bound to
		/// its list on the PdfComponent in objectDataSource1. The caller shows or hides them by band name.
		/// </summary>
		private void InitializeComponent() {
			this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeaderComponentInfomation = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailComponentInformation = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPanel5 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailReportBandErrors = new DevExpress.XtraReports.UI.DetailReportBand();
			this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
			this.groupHeaderBand3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailBand3 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPictureBox5 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
			this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailReportBandCommunicationInfo = new DevExpress.XtraReports.UI.DetailReportBand();
			this.ReportHeader3 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailRfCommunication = new DevExpress.XtraReports.UI.DetailBand();
			this.xrPictureBox6 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrPanel7 = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPanelRfHop = new DevExpress.XtraReports.UI.XRPanel();
			this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportFooter2 = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailReportBandFanPerformance = new DevExpress.XtraReports.UI.DetailReportBand();
			this.ReportHeader4 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.groupHeaderBandCalibration = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailBandCalibration = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
			this.ReportFooter3 = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.DetailReportBandUserSettings = new DevExpress.XtraReports.UI.DetailReportBand();
			this.ReportHeader5 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.groupHeaderBand4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupHeaderBand5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailBand4 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupFooterBand1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportFooter4 = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.DetailReportBandServiceSettings = new DevExpress.XtraReports.UI.DetailReportBand();
			this.ReportHeader6 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
			this.groupHeaderBand6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupHeaderBand7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailBand5 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTable13 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
			this.groupFooterBand2 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportFooter5 = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.DetailReportBandModBus = new DevExpress.XtraReports.UI.DetailReportBand();
			this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
			this.groupHeaderBand1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPictureBox8 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DetailCaption1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DetailData1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.GroupCaption3 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.GroupData3 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DetailCaption3 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DetailData3 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DetailData3_Odd = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DetailCaptionBackground3 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.HideErrors = new DevExpress.XtraReports.UI.FormattingRule();
			this.IsNotMaster = new DevExpress.XtraReports.UI.FormattingRule();
			this.NoErrors = new DevExpress.XtraReports.UI.FormattingRule();
			this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
			// 
			// TopMargin
			// 
			this.TopMargin.Name = "TopMargin";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPictureBox1,
			this.xrLabel15});
			this.PageHeader.Name = "PageHeader";
			// 
			// xrPictureBox1
			// 
			this.xrPictureBox1.Name = "xrPictureBox1";
			// 
			// xrLabel15
			// 
			this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.Text = "Installation report";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPanel6});
			this.ReportHeader.Name = "ReportHeader";
			// 
			// xrPanel6
			// 
			this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPictureBox2,
			this.xrLabel20,
			this.xrLabel32,
			this.xrLabel17,
			this.xrLabel18});
			this.xrPanel6.Name = "xrPanel6";
			// 
			// xrPictureBox2
			// 
			this.xrPictureBox2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[IconImage]")});
			this.xrPictureBox2.Name = "xrPictureBox2";
			// 
			// xrLabel20
			// 
			this.xrLabel20.Name = "xrLabel20";
			this.xrLabel20.Text = "Node";
			// 
			// xrLabel32
			// 
			this.xrLabel32.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nodenumber]")});
			this.xrLabel32.Name = "xrLabel32";
			// 
			// xrLabel17
			// 
			this.xrLabel17.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Type]")});
			this.xrLabel17.Name = "xrLabel17";
			// 
			// xrLabel18
			// 
			this.xrLabel18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Subtype]")});
			this.xrLabel18.Name = "xrLabel18";
			// 
			// GroupHeaderComponentInfomation
			// 
			this.GroupHeaderComponentInfomation.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel43});
			this.GroupHeaderComponentInfomation.Name = "GroupHeaderComponentInfomation";
			// 
			// xrLabel43
			// 
			this.xrLabel43.Name = "xrLabel43";
			this.xrLabel43.Text = "Component information";
			// 
			// DetailComponentInformation
			// 
			this.DetailComponentInformation.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPictureBox3,
			this.xrPictureBox4,
			this.xrPanel1,
			this.xrPanel2,
			this.xrPanel3,
			this.xrPanel4,
			this.xrPanel5});
			this.DetailComponentInformation.Name = "DetailComponentInformation";
			// 
			// xrPictureBox3
			// 
			this.xrPictureBox3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[ComponentImage]")});
			this.xrPictureBox3.Name = "xrPictureBox3";
			// 
			// xrPictureBox4
			// 
			this.xrPictureBox4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[StatusImage]")});
			this.xrPictureBox4.Name = "xrPictureBox4";
			// 
			// xrPanel1
			// 
			this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel4,
			this.xrLabel5});
			this.xrPanel1.Name = "xrPanel1";
			// 
			// xrLabel4
			// 
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Text = "Location:";
			// 
			// xrLabel5
			// 
			this.xrLabel5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Location]")});
			this.xrLabel5.Name = "xrLabel5";
			// 
			// xrPanel2
			// 
			this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel6,
			this.xrLabel7,
			this.xrLabel8,
			this.xrLabel9,
			this.xrLabel10,
			this.xrLabel11});
			this.xrPanel2.Name = "xrPanel2";
			// 
			// xrLabel6
			// 
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Text = "Network address:";
			// 
			// xrLabel7
			// 
			this.xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NetworkAddress]")});
			this.xrLabel7.Name = "xrLabel7";
			// 
			// xrLabel8
			// 
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Text = "Parent:";
			// 
			// xrLabel9
			// 
			this.xrLabel9.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Parent]")});
			this.xrLabel9.Name = "xrLabel9";
			// 
			// xrLabel10
			// 
			this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.Text = "Association:";
			// 
			// xrLabel11
			// 
			this.xrLabel11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Association]")});
			this.xrLabel11.Name = "xrLabel11";
			// 
			// xrPanel3
			// 
			this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel12,
			this.xrLabel13,
			this.xrLabel14,
			this.xrLabel19,
			this.xrLabel25,
			this.xrLabel26});
			this.xrPanel3.Name = "xrPanel3";
			// 
			// xrLabel12
			// 
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Text = "Communication:";
			// 
			// xrLabel13
			// 
			this.xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Communication]")});
			this.xrLabel13.Name = "xrLabel13";
			// 
			// xrLabel14
			// 
			this.xrLabel14.Name = "xrLabel14";
			this.xrLabel14.Text = "Network status:";
			// 
			// xrLabel19
			// 
			this.xrLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NetworkStatus]")});
			this.xrLabel19.Name = "xrLabel19";
			// 
			// xrLabel25
			// 
			this.xrLabel25.Name = "xrLabel25";
			this.xrLabel25.Text = "Communication errors:";
			// 
			// xrLabel26
			// 
			this.xrLabel26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CommunicationErrors]")});
			this.xrLabel26.Name = "xrLabel26";
			// 
			// xrPanel4
			// 
			this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel28,
			this.xrLabel29,
			this.xrLabel30,
			this.xrLabel31,
			this.xrLabel33,
			this.xrLabel34});
			this.xrPanel4.Name = "xrPanel4";
			// 
			// xrLabel28
			// 
			this.xrLabel28.Name = "xrLabel28";
			this.xrLabel28.Text = "Product version:";
			// 
			// xrLabel29
			// 
			this.xrLabel29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProductVersion]")});
			this.xrLabel29.Name = "xrLabel29";
			// 
			// xrLabel30
			// 
			this.xrLabel30.Name = "xrLabel30";
			this.xrLabel30.Text = "Software version:";
			// 
			// xrLabel31
			// 
			this.xrLabel31.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SoftwareVersion]")});
			this.xrLabel31.Name = "xrLabel31";
			// 
			// xrLabel33
			// 
			this.xrLabel33.Name = "xrLabel33";
			this.xrLabel33.Text = "Serial number:";
			// 
			// xrLabel34
			// 
			this.xrLabel34.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ProductSerial]")});
			this.xrLabel34.Name = "xrLabel34";
			// 
			// xrPanel5
			// 
			this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel35,
			this.xrLabel36,
			this.xrLabel37,
			this.xrLabel38});
			this.xrPanel5.Name = "xrPanel5";
			// 
			// xrLabel35
			// 
			this.xrLabel35.Name = "xrLabel35";
			this.xrLabel35.Text = "Last update:";
			// 
			// xrLabel36
			// 
			this.xrLabel36.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LastUpdateAllInfo]")});
			this.xrLabel36.Name = "xrLabel36";
			// 
			// xrLabel37
			// 
			this.xrLabel37.Name = "xrLabel37";
			this.xrLabel37.Text = "Calibration status:";
			// 
			// xrLabel38
			// 
			this.xrLabel38.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FanCalibrationStatus]")});
			this.xrLabel38.Name = "xrLabel38";
			// 
			// DetailReportBandErrors
			// 
			this.DetailReportBandErrors.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ReportHeader2,
			this.groupHeaderBand3,
			this.detailBand3,
			this.ReportFooter1});
			this.DetailReportBandErrors.DataMember = "Errors";
			this.DetailReportBandErrors.DataSource = this.objectDataSource1;
			this.DetailReportBandErrors.Name = "DetailReportBandErrors";
			// 
			// ReportHeader2
			// 
			this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel24});
			this.ReportHeader2.Name = "ReportHeader2";
			// 
			// xrLabel24
			// 
			this.xrLabel24.Name = "xrLabel24";
			this.xrLabel24.Text = "Errors";
			// 
			// groupHeaderBand3
			// 
			this.groupHeaderBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable6});
			this.groupHeaderBand3.Name = "groupHeaderBand3";
			// 
			// xrTable6
			// 
			this.xrTable6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow7});
			this.xrTable6.Name = "xrTable6";
			// 
			// xrTableRow7
			// 
			this.xrTableRow7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell61,
			this.xrTableCell63,
			this.xrTableCell64});
			this.xrTableRow7.Name = "xrTableRow7";
			// 
			// xrTableCell61
			// 
			this.xrTableCell61.Name = "xrTableCell61";
			// 
			// xrTableCell63
			// 
			this.xrTableCell63.Name = "xrTableCell63";
			this.xrTableCell63.Text = "Error";
			// 
			// xrTableCell64
			// 
			this.xrTableCell64.Name = "xrTableCell64";
			this.xrTableCell64.Text = "Type";
			// 
			// detailBand3
			// 
			this.detailBand3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPictureBox5,
			this.xrTable7});
			this.detailBand3.Name = "detailBand3";
			// 
			// xrPictureBox5
			// 
			this.xrPictureBox5.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[priorityImage]")});
			this.xrPictureBox5.Name = "xrPictureBox5";
			// 
			// xrTable7
			// 
			this.xrTable7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow8});
			this.xrTable7.Name = "xrTable7";
			// 
			// xrTableRow8
			// 
			this.xrTableRow8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell67,
			this.xrTableCell68});
			this.xrTableRow8.Name = "xrTableRow8";
			// 
			// xrTableCell67
			// 
			this.xrTableCell67.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[error]")});
			this.xrTableCell67.Name = "xrTableCell67";
			// 
			// xrTableCell68
			// 
			this.xrTableCell68.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[type]")});
			this.xrTableCell68.Name = "xrTableCell68";
			// 
			// ReportFooter1
			// 
			this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel23});
			this.ReportFooter1.Name = "ReportFooter1";
			// 
			// xrLabel23
			// 
			this.xrLabel23.Name = "xrLabel23";
			// 
			// DetailReportBandCommunicationInfo
			// 
			this.DetailReportBandCommunicationInfo.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ReportHeader3,
			this.DetailRfCommunication,
			this.ReportFooter2});
			this.DetailReportBandCommunicationInfo.Name = "DetailReportBandCommunicationInfo";
			// 
			// ReportHeader3
			// 
			this.ReportHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel27});
			this.ReportHeader3.Name = "ReportHeader3";
			// 
			// xrLabel27
			// 
			this.xrLabel27.Name = "xrLabel27";
			this.xrLabel27.Text = "RF communication";
			// 
			// DetailRfCommunication
			// 
			this.DetailRfCommunication.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPictureBox6,
			this.xrPanel7,
			this.xrPanelRfHop});
			this.DetailRfCommunication.Name = "DetailRfCommunication";
			// 
			// xrPictureBox6
			// 
			this.xrPictureBox6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ImageSource", "[RfStatisticsImage]")});
			this.xrPictureBox6.Name = "xrPictureBox6";
			// 
			// xrPanel7
			// 
			this.xrPanel7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel39,
			this.xrLabel40,
			this.xrLabel41,
			this.xrLabel42});
			this.xrPanel7.Name = "xrPanel7";
			// 
			// xrLabel39
			// 
			this.xrLabel39.Name = "xrLabel39";
			this.xrLabel39.Text = "Connection status:";
			// 
			// xrLabel40
			// 
			this.xrLabel40.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RfStatistics.connectionStatus]")});
			this.xrLabel40.Name = "xrLabel40";
			// 
			// xrLabel41
			// 
			this.xrLabel41.Name = "xrLabel41";
			this.xrLabel41.Text = "Signal strength (dBm):";
			// 
			// xrLabel42
			// 
			this.xrLabel42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RfStatistics.rssiDBm]")});
			this.xrLabel42.Name = "xrLabel42";
			// 
			// xrPanelRfHop
			// 
			this.xrPanelRfHop.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel44,
			this.xrLabel45,
			this.xrLabel47,
			this.xrLabel48});
			this.xrPanelRfHop.Name = "xrPanelRfHop";
			// 
			// xrLabel44
			// 
			this.xrLabel44.Name = "xrLabel44";
			this.xrLabel44.Text = "Hop node:";
			// 
			// xrLabel45
			// 
			this.xrLabel45.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RfStatistics.hopNode]")});
			this.xrLabel45.Name = "xrLabel45";
			// 
			// xrLabel47
			// 
			this.xrLabel47.Name = "xrLabel47";
			this.xrLabel47.Text = "Signal strength to hop node (dBm):";
			// 
			// xrLabel48
			// 
			this.xrLabel48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RfStatistics.rssiDBmHopNode]")});
			this.xrLabel48.Name = "xrLabel48";
			// 
			// ReportFooter2
			// 
			this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel49});
			this.ReportFooter2.Name = "ReportFooter2";
			// 
			// xrLabel49
			// 
			this.xrLabel49.Name = "xrLabel49";
			// 
			// DetailReportBandFanPerformance
			// 
			this.DetailReportBandFanPerformance.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ReportHeader4,
			this.groupHeaderBandCalibration,
			this.detailBandCalibration,
			this.ReportFooter3});
			this.DetailReportBandFanPerformance.DataMember = "FanPerformanceget";
			this.DetailReportBandFanPerformance.DataSource = this.objectDataSource1;
			this.DetailReportBandFanPerformance.Name = "DetailReportBandFanPerformance";
			// 
			// ReportHeader4
			// 
			this.ReportHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel16});
			this.ReportHeader4.Name = "ReportHeader4";
			// 
			// xrLabel16
			// 
			this.xrLabel16.Name = "xrLabel16";
			this.xrLabel16.Text = "Fan performance";
			// 
			// groupHeaderBandCalibration
			// 
			this.groupHeaderBandCalibration.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable4});
			this.groupHeaderBandCalibration.Name = "groupHeaderBandCalibration";
			// 
			// xrTable4
			// 
			this.xrTable4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow5});
			this.xrTable4.Name = "xrTable4";
			// 
			// xrTableRow5
			// 
			this.xrTableRow5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell57,
			this.xrTableCell58});
			this.xrTableRow5.Name = "xrTableRow5";
			// 
			// xrTableCell57
			// 
			this.xrTableCell57.Name = "xrTableCell57";
			this.xrTableCell57.Text = "Measurement";
			// 
			// xrTableCell58
			// 
			this.xrTableCell58.Name = "xrTableCell58";
			this.xrTableCell58.Text = "Value";
			// 
			// detailBandCalibration
			// 
			this.detailBandCalibration.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable5});
			this.detailBandCalibration.Name = "detailBandCalibration";
			// 
			// xrTable5
			// 
			this.xrTable5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow6});
			this.xrTable5.Name = "xrTable5";
			// 
			// xrTableRow6
			// 
			this.xrTableRow6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell59,
			this.xrTableCell60});
			this.xrTableRow6.Name = "xrTableRow6";
			// 
			// xrTableCell59
			// 
			this.xrTableCell59.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[type]")});
			this.xrTableCell59.Name = "xrTableCell59";
			// 
			// xrTableCell60
			// 
			this.xrTableCell60.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[value]")});
			this.xrTableCell60.Name = "xrTableCell60";
			// 
			// ReportFooter3
			// 
			this.ReportFooter3.Name = "ReportFooter3";
			// 
			// DetailReportBandUserSettings
			// 
			this.DetailReportBandUserSettings.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ReportHeader5,
			this.groupHeaderBand4,
			this.groupHeaderBand5,
			this.detailBand4,
			this.groupFooterBand1,
			this.ReportFooter4});
			this.DetailReportBandUserSettings.DataMember = "UserSettings";
			this.DetailReportBandUserSettings.DataSource = this.objectDataSource1;
			this.DetailReportBandUserSettings.Name = "DetailReportBandUserSettings";
			// 
			// ReportHeader5
			// 
			this.ReportHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel1});
			this.ReportHeader5.Name = "ReportHeader5";
			// 
			// xrLabel1
			// 
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Text = "User settings";
			// 
			// groupHeaderBand4
			// 
			this.groupHeaderBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable8});
			this.groupHeaderBand4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField("parameterGroup")});
			this.groupHeaderBand4.Name = "groupHeaderBand4";
			// 
			// xrTable8
			// 
			this.xrTable8.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow9});
			this.xrTable8.Name = "xrTable8";
			// 
			// xrTableRow9
			// 
			this.xrTableRow9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell70});
			this.xrTableRow9.Name = "xrTableRow9";
			// 
			// xrTableCell70
			// 
			this.xrTableCell70.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[parameterGroup]")});
			this.xrTableCell70.Name = "xrTableCell70";
			// 
			// groupHeaderBand5
			// 
			this.groupHeaderBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable9});
			this.groupHeaderBand5.Name = "groupHeaderBand5";
			// 
			// xrTable9
			// 
			this.xrTable9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow10});
			this.xrTable9.Name = "xrTable9";
			// 
			// xrTableRow10
			// 
			this.xrTableRow10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell71,
			this.xrTableCell72});
			this.xrTableRow10.Name = "xrTableRow10";
			// 
			// xrTableCell71
			// 
			this.xrTableCell71.Name = "xrTableCell71";
			this.xrTableCell71.Text = "Setting";
			// 
			// xrTableCell72
			// 
			this.xrTableCell72.Name = "xrTableCell72";
			this.xrTableCell72.Text = "Value";
			// 
			// detailBand4
			// 
			this.detailBand4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable10});
			this.detailBand4.Name = "detailBand4";
			// 
			// xrTable10
			// 
			this.xrTable10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow11});
			this.xrTable10.Name = "xrTable10";
			// 
			// xrTableRow11
			// 
			this.xrTableRow11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell73,
			this.xrTableCell74});
			this.xrTableRow11.Name = "xrTableRow11";
			// 
			// xrTableCell73
			// 
			this.xrTableCell73.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[setting]")});
			this.xrTableCell73.Name = "xrTableCell73";
			// 
			// xrTableCell74
			// 
			this.xrTableCell74.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[value]")});
			this.xrTableCell74.Name = "xrTableCell74";
			// 
			// groupFooterBand1
			// 
			this.groupFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel2});
			this.groupFooterBand1.Name = "groupFooterBand1";
			// 
			// xrLabel2
			// 
			this.xrLabel2.Name = "xrLabel2";
			// 
			// ReportFooter4
			// 
			this.ReportFooter4.Name = "ReportFooter4";
			// 
			// DetailReportBandServiceSettings
			// 
			this.DetailReportBandServiceSettings.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ReportHeader6,
			this.groupHeaderBand6,
			this.groupHeaderBand7,
			this.detailBand5,
			this.groupFooterBand2,
			this.ReportFooter5});
			this.DetailReportBandServiceSettings.DataMember = "ServiceSettings";
			this.DetailReportBandServiceSettings.DataSource = this.objectDataSource1;
			this.DetailReportBandServiceSettings.Name = "DetailReportBandServiceSettings";
			// 
			// ReportHeader6
			// 
			this.ReportHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel21});
			this.ReportHeader6.Name = "ReportHeader6";
			// 
			// xrLabel21
			// 
			this.xrLabel21.Name = "xrLabel21";
			this.xrLabel21.Text = "Service settings";
			// 
			// groupHeaderBand6
			// 
			this.groupHeaderBand6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable11});
			this.groupHeaderBand6.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField("parameterGroup")});
			this.groupHeaderBand6.Name = "groupHeaderBand6";
			// 
			// xrTable11
			// 
			this.xrTable11.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow12});
			this.xrTable11.Name = "xrTable11";
			// 
			// xrTableRow12
			// 
			this.xrTableRow12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell76});
			this.xrTableRow12.Name = "xrTableRow12";
			// 
			// xrTableCell76
			// 
			this.xrTableCell76.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[parameterGroup]")});
			this.xrTableCell76.Name = "xrTableCell76";
			// 
			// groupHeaderBand7
			// 
			this.groupHeaderBand7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable12});
			this.groupHeaderBand7.Name = "groupHeaderBand7";
			// 
			// xrTable12
			// 
			this.xrTable12.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow13});
			this.xrTable12.Name = "xrTable12";
			// 
			// xrTableRow13
			// 
			this.xrTableRow13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell77,
			this.xrTableCell78});
			this.xrTableRow13.Name = "xrTableRow13";
			// 
			// xrTableCell77
			// 
			this.xrTableCell77.Name = "xrTableCell77";
			this.xrTableCell77.Text = "Setting";
			// 
			// xrTableCell78
			// 
			this.xrTableCell78.Name = "xrTableCell78";
			this.xrTableCell78.Text = "Value";
			// 
			// detailBand5
			// 
			this.detailBand5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable13});
			this.detailBand5.Name = "detailBand5";
			// 
			// xrTable13
			// 
			this.xrTable13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow14});
			this.xrTable13.Name = "xrTable13";
			// 
			// xrTableRow14
			// 
			this.xrTableRow14.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell79,
			this.xrTableCell80});
			this.xrTableRow14.Name = "xrTableRow14";
			// 
			// xrTableCell79
			// 
			this.xrTableCell79.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[setting]")});
			this.xrTableCell79.Name = "xrTableCell79";
			// 
			// xrTableCell80
			// 
			this.xrTableCell80.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[value]")});
			this.xrTableCell80.Name = "xrTableCell80";
			// 
			// groupFooterBand2
			// 
			this.groupFooterBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel3});
			this.groupFooterBand2.Name = "groupFooterBand2";
			// 
			// xrLabel3
			// 
			this.xrLabel3.Name = "xrLabel3";
			// 
			// ReportFooter5
			// 
			this.ReportFooter5.Name = "ReportFooter5";
			// 
			// DetailReportBandModBus
			// 
			this.DetailReportBandModBus.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ReportHeader1,
			this.groupHeaderBand1,
			this.detailBand1,
			this.ReportFooter});
			this.DetailReportBandModBus.DataMember = "ModBusAddressList";
			this.DetailReportBandModBus.DataSource = this.objectDataSource1;
			this.DetailReportBandModBus.Name = "DetailReportBandModBus";
			// 
			// ReportHeader1
			// 
			this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel22});
			this.ReportHeader1.Name = "ReportHeader1";
			// 
			// xrLabel22
			// 
			this.xrLabel22.Name = "xrLabel22";
			this.xrLabel22.Text = "ModBus";
			// 
			// groupHeaderBand1
			// 
			this.groupHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable2});
			this.groupHeaderBand1.Name = "groupHeaderBand1";
			// 
			// xrTable2
			// 
			this.xrTable2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow3});
			this.xrTable2.Name = "xrTable2";
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell47,
			this.xrTableCell48,
			this.xrTableCell50});
			this.xrTableRow3.Name = "xrTableRow3";
			// 
			// xrTableCell47
			// 
			this.xrTableCell47.Name = "xrTableCell47";
			this.xrTableCell47.Text = "Address";
			// 
			// xrTableCell48
			// 
			this.xrTableCell48.Name = "xrTableCell48";
			this.xrTableCell48.Text = "Read parameter";
			// 
			// xrTableCell50
			// 
			this.xrTableCell50.Name = "xrTableCell50";
			this.xrTableCell50.Text = "Write parameter";
			// 
			// detailBand1
			// 
			this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTable3});
			this.detailBand1.Name = "detailBand1";
			// 
			// xrTable3
			// 
			this.xrTable3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableRow4});
			this.xrTable3.Name = "xrTable3";
			// 
			// xrTableRow4
			// 
			this.xrTableRow4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrTableCell52,
			this.xrTableCell53,
			this.xrTableCell55});
			this.xrTableRow4.Name = "xrTableRow4";
			// 
			// xrTableCell52
			// 
			this.xrTableCell52.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[parameterAddress]")});
			this.xrTableCell52.Name = "xrTableCell52";
			// 
			// xrTableCell53
			// 
			this.xrTableCell53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[readParameter]")});
			this.xrTableCell53.Name = "xrTableCell53";
			// 
			// xrTableCell55
			// 
			this.xrTableCell55.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
			new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[writeParameter]")});
			this.xrTableCell55.Name = "xrTableCell55";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Name = "ReportFooter";
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPageInfo1,
			this.xrPageInfo2,
			this.xrPictureBox8});
			this.PageFooter.Name = "PageFooter";
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.Name = "xrPageInfo1";
			// 
			// xrPageInfo2
			// 
			this.xrPageInfo2.Name = "xrPageInfo2";
			// 
			// xrPictureBox8
			// 
			this.xrPictureBox8.Name = "xrPictureBox8";
			// 
			// BottomMargin
			// 
			this.BottomMargin.Name = "BottomMargin";
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.Name = "xrTableCell8";
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Name = "xrTableCell9";
			// 
			// ReportComponent
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.TopMargin,
			this.PageHeader,
			this.ReportHeader,
			this.GroupHeaderComponentInfomation,
			this.DetailComponentInformation,
			this.DetailReportBandErrors,
			this.DetailReportBandCommunicationInfo,
			this.DetailReportBandFanPerformance,
			this.DetailReportBandUserSettings,
			this.DetailReportBandServiceSettings,
			this.DetailReportBandModBus,
			this.PageFooter,
			this.BottomMargin});
			this.DataSource = this.objectDataSource1;
			this.Name = "ReportComponent";
		}

		#endregion
	}
}
