/*
 * Builds a DevExpress report in code and binds it, through one ObjectDataSource, to the
 * PdfEcoStartupControl passed to the constructor. A header band carries a fixed title. One detail
 * band holds a panel for each checklist group. A nested DetailReportBand walks the HeatPumpMonitor
 * member and prints one row per item. Group and Row do the building: Group turns every question
 * name into a Row whose caption is bound to "[name_Text]" and whose value is bound to "[name]", so
 * the data object has to offer both fields for each question. Every binding is evaluated at
 * BeforePrint.
 */
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;

namespace WeldaVo.GUI
{
    /// <summary>
    /// The Eco start-up control section of the installation report: the checklist of the start-up screen, group by
    /// group, each question (its X_Text label) with the installer's answer (X), followed by the heat pump readings
    /// of the box. Bound to the PdfEcoStartupControl it is given.
    /// </summary>
    public class ReportEcoStartupControl : XtraReport
    {
        /// <summary>
        /// The one data source for the whole report; the heat pump band points at this same
        /// instance, so its DataMember is resolved against the same object.
        /// </summary>
        private ObjectDataSource objectDataSource1;

        public ReportEcoStartupControl(PdfEcoStartupControl ecoStartupControl)
        {
            objectDataSource1 = new ObjectDataSource { DataSource = ecoStartupControl };
            DataSource = objectDataSource1;
            Name = "ReportEcoStartupControl";

            ReportHeaderBand reportHeader = new ReportHeaderBand { Name = "ReportHeader" };
            reportHeader.Controls.Add(new XRLabel { Name = "xrLabelTitle", Text = "Eco startup control" });
            // The groups and questions in the order of the start-up screen.
            DetailBand detail = new DetailBand { Name = "DetailStartupControl" };
            // Each Group call adds one panel; the first argument only builds control names, and
            // the remaining arguments are field names that must exist on the data object.
            detail.Controls.AddRange(new XRControl[]
            {
                Group("Hydr", "Hydraulisch", "checkEditHydr1", "checkEditHydr2", "checkEditHydr3", "checkEditHydr4", "checkEditHydr5", "checkEditHydr6", "checkEditHydr7", "checkEditHydr8", "checkEditHydr9", "checkEditHydr10", "checkEditHydr11", "checkEditHydr12", "comboBoxEditHydr1", "comboBoxEditHydr2", "textEditHydr1", "textEditHydr2", "textEditHydr3"),
                Group("Air", "Luchtzijdig", "checkEditAir1", "checkEditAir2", "checkEditAir3", "checkEditAir4", "comboBoxEditAir1", "comboBoxEditAir2", "comboBoxEditAir3", "comboBoxEditAir4", "comboBoxEditAir5", "textEditAir1", "textEditAir2"),
                Group("Electric", "Elektrisch", "checkEditElectric1", "checkEditElectric2", "checkEditElectric3", "checkEditElectric4", "checkEditElectric5", "checkEditElectric6", "checkEditElectric7", "checkEditElectric8", "checkEditElectric9", "checkEditElectric10", "memoEditElectric1", "comboBoxEditElectric1", "comboBoxEditElectric2", "comboBoxEditElectric3", "textEditElectric1", "textEditElectric2"),
                Group("Pump", "Instellingen van de pompgroep", "comboBoxEditPump1", "textEditPump1", "textEditPump2"),
                Group("Fws", "Instellingen van het vers waterstation", "textEditFws1"),
                Group("Startup", "Opstart controle", "checkEditStartup1", "checkEditStartup2", "checkEditStartup3", "checkEditStartup4", "checkEditStartup5", "radioGroupStartup1", "memoEditStartup1"),
            });

            // The heat pump readings: one row per name/value pair.
            DetailReportBand detailReportBandHeatPumpMonitor = new DetailReportBand { Name = "DetailReportBandHeatPumpMonitor", DataMember = "HeatPumpMonitor", DataSource = objectDataSource1 };
            ReportHeaderBand reportHeaderHeatPump = new ReportHeaderBand { Name = "ReportHeaderHeatPumpMonitor" };
            reportHeaderHeatPump.Controls.Add(new XRLabel { Name = "xrLabelHeatPumpMonitor", Text = "Heat pump" });
            DetailBand detailHeatPump = new DetailBand { Name = "DetailHeatPumpMonitor" };
            // Row is reused here with "HeatPumpMonitor" as its name, but "[name]" and "[value]"
            // are resolved against each item of the HeatPumpMonitor collection, not against the
            // root object.
            detailHeatPump.Controls.Add(Row("HeatPumpMonitor", "[name]", "[value]"));
            // The header inside the detail report prints once, ahead of the collection's rows; the
            // detail band repeats for every item.
            detailReportBandHeatPumpMonitor.Bands.AddRange(new Band[] { reportHeaderHeatPump, detailHeatPump });

            // Only these three bands are top level; the heat pump header and rows live inside the
            // detail report band.
            Bands.AddRange(new Band[] { reportHeader, detail, detailReportBandHeatPumpMonitor });
        }

        /// <summary>A panel with the group's title and, for each question, its label and its answer.</summary>
        private static XRPanel Group(string name, string title, params string[] questions)
        {
            // Panel and title label names are built from the group name, so each group needs a
            // distinct name.
            XRPanel panel = new XRPanel { Name = "xrPanel" + name };
            panel.Controls.Add(new XRLabel { Name = "xrLabel" + name, Text = title });
            // Example: Group("Fws", title, "textEditFws1") adds one row whose caption is bound to
            // [textEditFws1_Text] and whose value is bound to [textEditFws1]; with no questions,
            // the panel holds only its title.
            foreach (string question in questions)
                panel.Controls.Add(Row(question, "[" + question + "_Text]", "[" + question + "]"));
            return panel;
        }

        /// <summary>
        /// Pairs two labels in a panel, each bound to an expression at BeforePrint: the caption
        /// label is named name + "_Text" and the value label is named name.
        /// </summary>
        private static XRPanel Row(string name, string captionExpression, string valueExpression)
        {
            XRLabel caption = new XRLabel { Name = "xrLabel" + name + "_Text" };
            caption.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", captionExpression));
            XRLabel value = new XRLabel { Name = "xrLabel" + name };
            value.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", valueExpression));
            XRPanel row = new XRPanel { Name = "xrPanel" + name };
            row.Controls.AddRange(new XRControl[] { caption, value });
            return row;
        }
    }
}
