using System;

namespace WeldeRa.BusinessObjects.Companies
{
    /// <summary>
    /// An installer company as the registration API keeps it.
    /// </summary>
    public class Company
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public bool verified { get; set; }
    }

    /// <summary>
    /// Registration of a new company; the service gives it its id.
    /// </summary>
    public class NewCompany
    {
        public string name { get; set; }
    }

    /// <summary>
    /// A pending verification of a company; VerifyRequest answers it with its invite token.
    /// </summary>
    public class VerificationRequest
    {
        public Guid id { get; set; }
        public Guid companyId { get; set; }
        public string inviteToken { get; set; }
    }
}
