/*
 * Builds the project section of the report in code, from the file information of the Network
 * singleton wrapped in a PdfProjectInformation and bound through an ObjectDataSource. There are
 * four bands: a titled header, a detail band with the project rows and three pictures, a group
 * footer holding the service report, and a report footer holding the two signatures. Band names a
 * band and fills it. Caption makes a fixed label. Row pairs a caption with a value label bound to
 * a field. Picture binds an image. Every bracketed field name must match a member of
 * PdfProjectInformation, because bindings are evaluated at BeforePrint.
 */
using System;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.XtraReports.UI;

namespace WeldaVo.GUI
{
    /// <summary>
    /// The project section of the installation report: the project, customer and report texts, the photos, the
    /// service report (problem type, cause and pictures) and the two signatures, bound to a PdfProjectInformation
    /// made from the network's file information.
    /// </summary>
    public class ReportProjectInformation : XtraReport
    {
        private ObjectDataSource objectDataSource1;

        public ReportProjectInformation()
        {
            // The same fileInformation feeds both the data source and the service report's
            // visibility check below.
            Constants.FileInformation fileInformation = Components.Network.Instance.FileInformation;
            objectDataSource1 = new ObjectDataSource { DataSource = new PdfProjectInformation(fileInformation) };
            DataSource = objectDataSource1;
            Name = "ReportProjectInformation";

            ReportHeaderBand reportHeader = Band(new ReportHeaderBand(), "ReportHeader", Caption("xrLabelTitle", "Project information"));
            DetailBand detailProject = Band(new DetailBand(), "DetailProject",
                Row("ProjectName", "Project name:", "[projectName]"),
                Row("FamilyName", "Family name:", "[familyName]"),
                Row("Street", "Address:", "[streetNumber]"),
                Row("City", "City:", "[city]"),
                Row("Country", "Country:", "[country]"),
                Row("Phone", "Phone:", "[phone]"),
                Row("Email", "E-mail:", "[email]"),
                Row("InterventionType", "Type:", "[interventionType]"),
                Row("ReportPerson", "Author:", "[reportPerson]"),
                Row("ReferenceId", "Reference ID:", "[reportReferenceId]"),
                Row("Notes", "Notes:", "[notes]"),
                Row("DntVersion", "File version:", "[dntVersion]"),
                Picture("xrPictureBoxPicture1", "[picture1]"),
                Picture("xrPictureBoxPicture2", "[picture2]"),
                Picture("xrPictureBoxPicture3", "[picture3]"));
            // Visibility check traced: "service" in any letter case parses to Service, so the
            // condition is false and the footer shows; a text that does not parse also shows it;
            // any other parsed type hides it.
            GroupFooterBand groupFooterServiceReport = Band(new GroupFooterBand(), "GroupFooterServiceReport",
                Caption("xrLabelServiceReport", "Service report"),
                Row("System", "System:", "[system]"),
                Row("ProblemType", "Problem type:", "[problemType]"),
                Row("ProblemCause", "Problem cause:", "[problemCause]"),
                Picture("xrPictureBoxProblemImage1", "[problemImage1]"),
                Picture("xrPictureBoxProblemImage2", "[problemImage2]"));
            // The service report is left out for the Eco start-up types, as on the screen where it is filled in.
            groupFooterServiceReport.Visible = !(Enum.TryParse(fileInformation.interventionType, true, out Constants.InterventionType interventionType) && interventionType != Constants.InterventionType.Service);
            ReportFooterBand reportFooter = Band(new ReportFooterBand(), "ReportFooter",
                Caption("xrLabelSignatureClient", "Signature client"),
                Row("ClientName", "Name:", "[clientName]"),
                Picture("xrPictureBoxClientSignature", "[clientSignature]"),
                Caption("xrLabelSignatureInstaller", "Signature installer"),
                Row("InstallerCompany", "Company:", "[installerCompany]"),
                Row("InstallerName", "Name:", "[installerName]"),
                Picture("xrPictureBoxInstallerSignature", "[installerSignature]"));
            Bands.AddRange(new Band[] { reportHeader, detailProject, groupFooterServiceReport, reportFooter });
        }

        /// <summary>
        /// Generic so the caller gets back the same instance with its concrete band type, ready to
        /// assign to a typed variable.
        /// </summary>
        private static T Band<T>(T band, string name, params XRControl[] controls) where T : Band
        {
            band.Name = name;
            band.Controls.AddRange(controls);
            return band;
        }

        /// <summary>
        /// Fixed text with no binding; it serves both as section titles and as row captions.
        /// </summary>
        private static XRLabel Caption(string name, string text)
        {
            return new XRLabel { Name = name, Text = text };
        }

        /// <summary>A panel with a caption and the value bound to the expression.</summary>
        private static XRPanel Row(string name, string caption, string expression)
        {
            // Example: Row("City", "City:", "[city]") gives panel xrPanelCity, caption label
            // xrLabelCityCaption reading "City:", and label xrLabelCity bound to [city].
            XRLabel value = new XRLabel { Name = "xrLabel" + name };
            value.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", expression));
            XRPanel panel = new XRPanel { Name = "xrPanel" + name };
            panel.Controls.AddRange(new XRControl[] { Caption("xrLabel" + name + "Caption", caption), value });
            return panel;
        }

        private static XRPictureBox Picture(string name, string expression)
        {
            XRPictureBox picture = new XRPictureBox { Name = name };
            // Binds ImageSource rather than Text, so the field behind the expression has to supply
            // an image.
            picture.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "ImageSource", expression));
            return picture;
        }
    }
}
