/*
 * Copies one FileInformation's project, contact, report, picture and signature fields into
 * get-only properties, so the values are fixed once the object is built. Street with number, and
 * postal code with city, are each joined into one string with a single space. Problem cause and
 * type are turned into their text form.
 */
using System.Drawing;

namespace WeldaVo.GUI
{
    /// <summary>
    /// Nothing here refreshes itself, so a later change to the FileInformation is not reflected.
    /// </summary>
    class PdfProjectInformation
    {
        public PdfProjectInformation(Constants.FileInformation fileInfo)
        {
            projectName = fileInfo.projectName;
            familyName = fileInfo.familyName;
            // The + operator treats null as empty. For example, street "Main" and number "5" give
            // "Main 5", while a null street and number "5" give " 5" with a leading space.
            streetNumber = fileInfo.street + " " + fileInfo.number;
            // Joined the same way: postal code "1000" and city "Brussels" give "1000 Brussels".
            // The space is always inserted, even when one part is empty.
            city = fileInfo.postalCode + " " + fileInfo.city;
            country = fileInfo.country;
            phone = fileInfo.phone;
            email = fileInfo.email;
            reportPerson = fileInfo.reportPerson;
            reportReferenceId = fileInfo.reportReferenceId;
            notes = fileInfo.notes;
            // Image is a reference type, so these properties share the same Image objects as
            // fileInfo. Disposing them elsewhere affects this object too.
            picture1 = fileInfo.picture1;
            picture2 = fileInfo.picture2;
            picture3 = fileInfo.picture3;
            problemImage1 = fileInfo.problemImage1;
            problemImage2 = fileInfo.problemImage2;
            dntVersion = fileInfo.dntVersion;
            clientSignature = fileInfo.clientSignature;
            installerSignature = fileInfo.installerSignature;
            clientName = fileInfo.clientName;
            installerName = fileInfo.installerName;
            installerCompany = fileInfo.installerCompany;
            // Stored as the text of whatever value problemCause holds, so the PDF shows that
            // string rather than the original value.
            problemCause = fileInfo.problemCause.ToString();
            problemType = fileInfo.problemType.ToString();
            system = fileInfo.system;
            interventionType = fileInfo.interventionType;
    }

        public string projectName { get; }
        public string familyName { get; }
        public string streetNumber { get; }
        public string city { get; }
        public string country { get; }
        public string phone { get; }
        public string email { get; }
        public string reportPerson { get; }
        public string reportReferenceId { get; }
        public string notes { get; }
        public Image picture1 { get; }
        public Image picture2 { get; }
        public Image picture3 { get; }
        public Image problemImage1 { get; }
        public Image problemImage2 { get; }
        public string dntVersion { get; }
        /// <summary>
        /// Signatures are shared by reference, like the pictures above.
        /// </summary>
        public Image clientSignature { get; }
        public Image installerSignature { get; }
        public string clientName { get; }
        public string installerName { get; }
        public string installerCompany { get; }
        public string problemCause { get; }
        public string problemType { get; }
        public string system { get; }
        public string interventionType { get; }
    }
}
