/*
 * Holds a Connection object for Newtonsoft.Json, keeping any unmatched JSON keys in
 * AdditionalProperties so they survive a round trip.
 */
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace DorvoVan.BusinessObjects
{
    public class Azure 
    {
        
        /// <summary>
        /// The key may be absent, but an explicit JSON null throws on read; a null Connection is
        /// omitted when writing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Connection", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Connection Connection { get; set; }
        
        [Newtonsoft.Json.JsonExtensionData] 
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
