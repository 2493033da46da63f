/*
 * Builds a printable report for one PdfComponent using the DevExpress XtraReports engine. The
 * constructor runs InitializeComponent, points the single object data source at the supplied
 * component so that controls bound through it read from that one object, and then gives xrLabel17
 * a bookmark naming the node. The fields hold the layout's bands, tables, labels, pictures,
 * panels, styles and formatting rules. Of these, the class's own code reads only objectDataSource1
 * and xrLabel17. Dispose releases the components container and then hands off to the base report.
 */
namespace WeldaVo.GUI
{
	using System;
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraEditors;

	public partial class ReportComponent : DevExpress.XtraReports.UI.XtraReport {

		/// <summary>
		/// Container for non-visual components. Dispose checks it for null before releasing it, so
		/// leaving it null causes no error.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Main detail band and page margin bands. XRPageInfo controls print page-level values such
		/// as page numbers or dates, depending on their own settings.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand DetailComponentInformation;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		/// <summary>
		/// Holds the data for the whole report. The constructor sets its DataSource to the one
		/// component passed in.
		/// </summary>
		private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
		/// <summary>
		/// Each DetailReportBand is a nested sub-report. It repeats its DetailBand once for each
		/// record of the data it is bound to. Its group header and footer bands print around those
		/// repeated rows.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand DetailReportBandModBus;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;
		private DevExpress.XtraReports.UI.XRTable xrTable2;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
		private DevExpress.XtraReports.UI.DetailBand detailBand1;
		private DevExpress.XtraReports.UI.XRTable xrTable3;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReportBandFanPerformance;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBandCalibration;
		private DevExpress.XtraReports.UI.XRTable xrTable4;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
		private DevExpress.XtraReports.UI.DetailBand detailBandCalibration;
		private DevExpress.XtraReports.UI.XRTable xrTable5;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReportBandErrors;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand3;
		private DevExpress.XtraReports.UI.XRTable xrTable6;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
		private DevExpress.XtraReports.UI.DetailBand detailBand3;
		private DevExpress.XtraReports.UI.XRTable xrTable7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReportBandUserSettings;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand4;
		private DevExpress.XtraReports.UI.XRTable xrTable8;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand5;
		private DevExpress.XtraReports.UI.XRTable xrTable9;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
		private DevExpress.XtraReports.UI.DetailBand detailBand4;
		private DevExpress.XtraReports.UI.XRTable xrTable10;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
		private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.DetailReportBand DetailReportBandServiceSettings;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand6;
		private DevExpress.XtraReports.UI.XRTable xrTable11;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
		private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand7;
		private DevExpress.XtraReports.UI.XRTable xrTable12;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
		private DevExpress.XtraReports.UI.DetailBand detailBand5;
		private DevExpress.XtraReports.UI.XRTable xrTable13;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
		private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		/// <summary>
		/// XRControlStyle objects are shared appearance presets, such as fonts, colours and
		/// borders. Controls take them up through their style settings rather than setting each
		/// property themselves.
		/// </summary>
		private DevExpress.XtraReports.UI.XRControlStyle Title;
		private DevExpress.XtraReports.UI.XRControlStyle DetailCaption1;
		private DevExpress.XtraReports.UI.XRControlStyle DetailData1;
		private DevExpress.XtraReports.UI.XRControlStyle GroupCaption3;
		private DevExpress.XtraReports.UI.XRControlStyle GroupData3;
		private DevExpress.XtraReports.UI.XRControlStyle DetailCaption3;
		private DevExpress.XtraReports.UI.XRControlStyle DetailData3;
		private DevExpress.XtraReports.UI.XRControlStyle DetailData3_Odd;
		private DevExpress.XtraReports.UI.XRControlStyle DetailCaptionBackground3;
		private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
		/// <summary>
		/// A FormattingRule changes properties, such as Visible or colours, on the controls it is
		/// attached to. It applies whenever its condition is true for the current data.
		/// </summary>
		private DevExpress.XtraReports.UI.FormattingRule HideErrors;

		/// <summary>
		/// Creates the report for a single component. InitializeComponent must come first: until
		/// controls are created, the fields below are null, and the next two lines would fail on
		/// them.
		/// </summary>
		public ReportComponent(PdfComponent component) {
			InitializeComponent();
			// Binding one object rather than a list gives the report a single record, namely this
			// component.
			objectDataSource1.DataSource = component;
			// The bookmark text feeds the report's document map and exported bookmarks. The
			// subtype is appended only when SubtypeInt is not zero. For example, with Nodenumber
			// 5, Type "A" and SubtypeInt 0, the text is "Node 5 - A". With SubtypeInt 2 and
			// Subtype "B", it becomes "Node 5 - A (B)".
			xrLabel17.Bookmark = "Node " + component.Nodenumber.ToString() + " - " + component.Type + (component.SubtypeInt != 0 ? " (" + component.Subtype + ")" : "");
		}


		/// <summary>
		/// Remaining layout controls. There are several ReportHeaderBand and ReportFooterBand
		/// fields because each nested DetailReportBand can carry its own header and footer. These
		/// print once before and once after that sub-report's rows.
		/// </summary>
		private XRLabel xrLabel14;
		private XRLabel xrLabel13;
		private XRLabel xrLabel10;
		private XRLabel xrLabel8;
		private XRLabel xrLabel7;
		private XRLabel xrLabel6;
		private ReportHeaderBand ReportHeader;
		private XRLabel xrLabel12;
		private XRLabel xrLabel11;
		/// <summary>
		/// Another conditional rule. Its effect depends only on the condition and target controls
		/// it is given.
		/// </summary>
		private FormattingRule IsNotMaster;
		private DetailReportBand DetailReportBandCommunicationInfo;
		private DetailBand DetailRfCommunication;
		private XRLabel xrLabel15;
		private XRPictureBox xrPictureBox1;
		private PageHeaderBand PageHeader;
		private ReportHeaderBand ReportHeader2;
		private XRLabel xrLabel24;
		private XRLabel xrLabel23;
		private PageFooterBand PageFooter;
		private XRLabel xrLabel22;
		private ReportHeaderBand ReportHeader1;
		private XRLabel xrLabel18;
		/// <summary>
		/// The label whose Bookmark the constructor sets, which makes this report's section appear
		/// in the bookmark tree.
		/// </summary>
		private XRLabel xrLabel17;
		private XRLabel xrLabel20;
		private XRPictureBox xrPictureBox2;
		private XRPanel xrPanel6;
		private XRLabel xrLabel32;
		private XRLabel xrLabel30;
		private XRLabel xrLabel29;
		private XRLabel xrLabel28;
		private ReportFooterBand ReportFooter4;
		private ReportHeaderBand ReportHeader4;
		private XRLabel xrLabel16;
		private ReportFooterBand ReportFooter;
		private ReportHeaderBand ReportHeader5;
		private XRLabel xrLabel1;
		private ReportFooterBand ReportFooter2;
		private ReportHeaderBand ReportHeader6;
		private XRLabel xrLabel21;
		private ReportFooterBand ReportFooter3;
		private ReportHeaderBand ReportHeader3;
		private XRLabel xrLabel27;
		private ReportFooterBand ReportFooter1;
		private XRLabel xrLabel4;
		private XRLabel xrLabel5;
		private XRLabel xrLabel25;
		private XRLabel xrLabel26;
		private XRLabel xrLabel33;
		private XRPictureBox xrPictureBox3;
		private XRLabel xrLabel41;
		private XRLabel xrLabel40;
		private XRPictureBox xrPictureBox6;
		private XRPictureBox xrPictureBox4;
		/// <summary>
		/// Conditional rule, applied like the others to whichever controls reference it.
		/// </summary>
		private FormattingRule NoErrors;
		private XRPictureBox xrPictureBox5;
		private XRLabel xrLabel42;
		private XRLabel xrLabel19;
		private XRLabel xrLabel9;
		/// <summary>
		/// Group header for the main detail band. It prints once before that band's rows.
		/// </summary>
		private GroupHeaderBand GroupHeaderComponentInfomation;
		private XRLabel xrLabel43;
		private XRTableCell xrTableCell8;
		private XRControlStyle xrControlStyle1;
		private FormattingRule formattingRule1;
		private ReportFooterBand ReportFooter5;
		private XRLabel xrLabel44;
		private XRLabel xrLabel35;
		private XRLabel xrLabel31;
		private XRLabel xrLabel34;
		private XRPictureBox xrPictureBox8;
		private XRTableCell xrTableCell9;
		private XRPanel xrPanel7;
		private XRPanel xrPanel5;
		private XRPanel xrPanel2;
		private XRPanel xrPanel1;
		private XRPanel xrPanel3;
		private XRPanel xrPanel4;
		private XRLabel xrLabel49;
		private XRLabel xrLabel48;
		private XRLabel xrLabel47;
		private XRLabel xrLabel45;
		private XRLabel xrLabel39;
		private XRLabel xrLabel37;
		private XRLabel xrLabel36;
		private XRPanel xrPanelRfHop;
		private XRLabel xrLabel38;

		/// <summary>
		/// Standard dispose pattern. When disposing is true, the call comes from an explicit
		/// Dispose, so managed resources such as the components container are released. When it is
		/// false, only the base class cleanup runs. base.Dispose is called in both cases so that
		/// the report's own resources are freed.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
