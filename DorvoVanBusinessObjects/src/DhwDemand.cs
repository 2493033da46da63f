using System.Collections.Generic;
using Newtonsoft.Json;

namespace DorvoVan.BusinessObjects
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class DhwDemand 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("SetPointLow", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SetPointLow { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ProgramMode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ProgramMode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TimeBoostRemain", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TimeBoostRemain { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TimeBoostEnd", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TimeBoostEnd { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Aquastat", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueBool Aquastat { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
