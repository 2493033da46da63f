using System;
using System.Collections.Generic;
using System.Linq;

namespace WeldeRa.Infra
{
    /// <summary>
    /// Error of a cloud request: the message says which step failed, and the details hold the URL,
    /// status code, reason and response text when they are known. ToString lists the details, so
    /// the dialogs that show the whole exception show them too.
    /// </summary>
    public class CloudException : Exception
    {
        public Dictionary<string, string> Details { get; }

        public CloudException(string message)
            : this(message, null, null)
        {
        }

        public CloudException(string message, Dictionary<string, string> details)
            : this(message, details, null)
        {
        }

        public CloudException(string message, Dictionary<string, string> details, Exception innerException)
            : base(message, innerException)
        {
            Details = details ?? new Dictionary<string, string>();
        }

        public override string ToString()
        {
            if (Details.Count == 0)
                return base.ToString();
            return Message + Environment.NewLine
                + string.Join(Environment.NewLine, Details.Select(detail => detail.Key + ": " + detail.Value))
                + (InnerException != null ? Environment.NewLine + InnerException : "");
        }
    }
}
