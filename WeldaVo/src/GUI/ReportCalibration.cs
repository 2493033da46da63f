using System.Collections.Generic;
using System.Linq;
using System.Collections;
using DevExpress.XtraReports.UI;
using WeldaVo.Components;
using WeldaVo.GUI;

namespace WeldaVo.PDF
{
    /// <summary>
    /// The calibration report: the calibration of node 1 of the network (the box), as the calibration view shows
    /// it: the calibration status, the calibration table (per node: fan speed, dPf, qOut and k-value) and the fan
    /// performance values.
    /// </summary>
    public class ReportCalibration : XtraReport
    {
        public ReportCalibration()
        {
            InterfaceComponentsV2 component = Network.Instance.Component(1);
            // The Status entry is the status text above the table, and gets no row; every other entry is a row named
            // by its key.
            List<object> calibration = component == null ? new List<object>() : component.FanCalibration
                .Where(x => x.Key != Constants.FanCalib.Status)
                .Select(x => (object)new { node = x.Key.ToString(), speed = x.Value.speed, dPf = x.Value.dPf, qOut = x.Value.qOut, kValue = x.Value.kValue })
                .ToList();
            // Fan performance as in the installation report, which leaves PowerNow out.
            List<PdfFanPerform> fanPerformance = component == null ? new List<PdfFanPerform>() : component.FanPerformance
                .Where(x => x.Key != Constants.FanPerform.PowerNow)
                .Select(x => new PdfFanPerform(x.Key, x.Value))
                .ToList();
            string status = "";
            if (component != null)
                status = component.FanCalibration.ContainsKey(Constants.FanCalib.Status) ? component.FanCalibration[Constants.FanCalib.Status].Status.ToUpper() : Constants_DNT.ToText(component.FanCalibrationStatus);
            Name = "ReportCalibration";

            ReportHeaderBand reportHeader = new ReportHeaderBand { Name = "ReportHeader" };
            reportHeader.Controls.AddRange(new XRControl[]
            {
                new XRLabel { Name = "xrLabelTitle", Text = component == null ? "Calibration" : "Calibration of " + Constants_DNT.ToText(component.Type) + (component.Subtype != 0 && component.SubtypeString.ToLower() != "default" ? " (" + component.SubtypeString + ")" : "") },
                new XRLabel { Name = "xrLabelStatusCaption", Text = "Calibration status:" },
                new XRLabel { Name = "xrLabelStatus", Text = status },
            });

            DetailReportBand detailReportBandCalibration = Section("Calibration", "Calibration", calibration,
                new[] { "Node", "Fan speed", "dPf", "qOut", "k-value" }, new[] { "[node]", "[speed]", "[dPf]", "[qOut]", "[kValue]" });
            DetailReportBand detailReportBandFanPerformance = Section("FanPerformance", "Fan performance", fanPerformance,
                new[] { "Measurement", "Value" }, new[] { "[type]", "[value]" });
            Bands.AddRange(new Band[] { reportHeader, detailReportBandCalibration, detailReportBandFanPerformance });
        }

        /// <summary>A detail report over the rows: a title, the column captions, and a line per row; left out without rows.</summary>
        private static DetailReportBand Section(string name, string title, IList rows, string[] captions, string[] expressions)
        {
            ReportHeaderBand header = new ReportHeaderBand { Name = "ReportHeader" + name };
            header.Controls.Add(new XRLabel { Name = "xrLabel" + name, Text = title });
            GroupHeaderBand groupHeader = new GroupHeaderBand { Name = "GroupHeader" + name };
            groupHeader.Controls.Add(Table(name + "Caption", captions.Select(x => new XRTableCell { Text = x })));
            DetailBand detail = new DetailBand { Name = "Detail" + name };
            detail.Controls.Add(Table(name, expressions.Select(x =>
            {
                XRTableCell cell = new XRTableCell();
                cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", x));
                return cell;
            })));
            DetailReportBand band = new DetailReportBand { Name = "DetailReportBand" + name, DataSource = rows };
            band.Bands.AddRange(new Band[] { header, groupHeader, detail });
            return band;
        }

        private static XRTable Table(string name, IEnumerable<XRTableCell> cells)
        {
            XRTableRow row = new XRTableRow { Name = "xrTableRow" + name };
            int i = 0;
            foreach (XRTableCell cell in cells)
            {
                cell.Name = "xrTableCell" + name + i++;
                row.Controls.Add(cell);
            }
            XRTable table = new XRTable { Name = "xrTable" + name };
            table.Controls.Add(row);
            return table;
        }
    }
}
