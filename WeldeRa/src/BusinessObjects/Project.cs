using System;

namespace WeldeRa.BusinessObjects.Project
{
    /// <summary>
    /// A project as the installer API returns it.
    /// </summary>
    public class ApiProjectInfo
    {
        public Guid id { get; set; }
        public string projectReference { get; set; }
        public string street { get; set; }
        public string houseNumber { get; set; }
        public string postalCode { get; set; }
        public string city { get; set; }
        public string country { get; set; }
        public DateTimeOffset installationDate { get; set; }
    }

    /// <summary>
    /// A project to create, or to update when its id exists. country is the two-letter ISO code.
    /// </summary>
    public class NewApiProjectInfo
    {
        public Guid id { get; set; }
        public string projectReference { get; set; }
        public string street { get; set; }
        public string houseNumber { get; set; }
        public string postalCode { get; set; }
        public string city { get; set; }
        public string country { get; set; }
        public DateTimeOffset installationDate { get; set; }
    }

    /// <summary>
    /// A device (box) registered in a project.
    /// </summary>
    public class ApiProjectDevice
    {
        public Guid id { get; set; }
        public string serialNumber { get; set; }
    }

    /// <summary>
    /// A device to add to a project.
    /// </summary>
    public class NewApiProjectDevice
    {
        public Guid id { get; set; }
        public string serialNumber { get; set; }
    }
}
