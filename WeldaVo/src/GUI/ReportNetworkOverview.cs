using System.Collections.Generic;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;

namespace WeldaVo.GUI
{
    /// <summary>
    /// The network overview section of the installation report: one row per component of the network (node,
    /// type, location, communication, status, versions), bound to the list of PdfComponents it is given.
    /// </summary>
    public class ReportNetworkOverview : XtraReport
    {
        private ObjectDataSource objectDataSource1;

        public ReportNetworkOverview(List<PdfComponent> components)
        {
            objectDataSource1 = new ObjectDataSource { DataSource = components };
            DataSource = objectDataSource1;
            Name = "ReportNetworkOverview";

            ReportHeaderBand reportHeader = new ReportHeaderBand { Name = "ReportHeader" };
            reportHeader.Controls.Add(new XRLabel { Name = "xrLabelTitle", Text = "Network overview" });
            PageHeaderBand pageHeader = new PageHeaderBand { Name = "PageHeader" };
            pageHeader.Controls.Add(Table("Caption", "", "Node", "Type", "Subtype", "Location", "Communication", "Network status", "Software version", "Serial number", ""));

            // One row per component: its icon, its data and its status icon.
            XRTableRow row = new XRTableRow { Name = "xrTableRowComponent" };
            row.Controls.AddRange(new XRControl[]
            {
                Cell("IconImage", "ImageSource", "[IconImage]"),
                Cell("Nodenumber", "Text", "[Nodenumber]"),
                Cell("Type", "Text", "[Type]"),
                Cell("Subtype", "Text", "[Subtype]"),
                Cell("Location", "Text", "[Location]"),
                Cell("Communication", "Text", "[Communication]"),
                Cell("NetworkStatus", "Text", "[NetworkStatus]"),
                Cell("SoftwareVersion", "Text", "[SoftwareVersion]"),
                Cell("ProductSerial", "Text", "[ProductSerial]"),
                Cell("StatusImage", "ImageSource", "[StatusImage]"),
            });
            XRTable table = new XRTable { Name = "xrTableComponent" };
            table.Controls.Add(row);
            DetailBand detail = new DetailBand { Name = "Detail" };
            detail.Controls.Add(table);

            Bands.AddRange(new Band[] { reportHeader, pageHeader, detail });
        }

        /// <summary>A cell bound to the expression; an image goes into a picture box in the cell.</summary>
        private static XRTableCell Cell(string name, string property, string expression)
        {
            XRTableCell cell = new XRTableCell { Name = "xrTableCell" + name };
            XRControl bound = cell;
            if (property == "ImageSource")
            {
                bound = new XRPictureBox { Name = "xrPictureBox" + name };
                cell.Controls.Add(bound);
            }
            bound.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", property, expression));
            return cell;
        }

        /// <summary>A table of one row with a cell per text.</summary>
        private static XRTable Table(string name, params string[] texts)
        {
            XRTableRow row = new XRTableRow { Name = "xrTableRow" + name };
            for (int i = 0; i < texts.Length; i++)
                row.Controls.Add(new XRTableCell { Name = "xrTableCell" + name + i, Text = texts[i] });
            XRTable table = new XRTable { Name = "xrTable" + name };
            table.Controls.Add(row);
            return table;
        }
    }
}
