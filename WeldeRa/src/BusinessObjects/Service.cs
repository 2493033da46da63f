using System.Collections.Generic;

namespace WeldeRa.BusinessObjects.Service
{
    /// <summary>
    /// An action sent to a box through its gateway.
    /// </summary>
    public class ApiAction
    {
        public string action { get; set; }
    }

    /// <summary>
    /// Box settings to change, by name.
    /// </summary>
    public class ApiBoxConfig
    {
        public Dictionary<string, object> config { get; set; }
    }

    /// <summary>
    /// Settings of one node of a box to change, by name.
    /// </summary>
    public class ApiNodeConfig
    {
        public Dictionary<string, object> config { get; set; }
    }
}
