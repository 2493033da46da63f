/*
 * Holds descriptive fields for a capture as plain strings, with no parsing or checks.
 */
using System;

namespace DorvoVan
{
    public class Metadata
    {
        public string ApplicationVersion { get; set; }
        public string ApiVersion { get; set; }
        public string Trigger { get; set; }
        public string Id { get; set; }
        public string NornetixSerial { get; set; }
        /// <summary>
        /// Keeps the offset with the time; defaults to DateTimeOffset.MinValue if unset.
        /// </summary>
        public DateTimeOffset Captured { get; set; }
        public string Application { get; set; }
        public string Platform { get; set; }
    }
}
