using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace DorvoVan.BusinessObjects
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    #pragma warning disable // Disable all warnings

    public class Ventilation4 
    {
        
        [Newtonsoft.Json.JsonProperty("Zone", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Zone { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Mode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Ventilation4Mode Mode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Programs", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Programs> Programs { get; set; }
        
        [Newtonsoft.Json.JsonExtensionData] 
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
#pragma warning restore  // Restore all warnings
