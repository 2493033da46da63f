using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace DorvoVan.BusinessObjects
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    #pragma warning disable // Disable all warnings

    public class HeatRecovery2 
    {
        
        [Newtonsoft.Json.JsonProperty("Bypass", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Bypass2 Bypass { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ProtectFrost", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ProtectFrost2 ProtectFrost { get; set; }
        
        [Newtonsoft.Json.JsonExtensionData] 
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
#pragma warning restore  // Restore all warnings
