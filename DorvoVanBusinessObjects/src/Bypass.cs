using System.Collections.Generic;
using Newtonsoft.Json;

namespace DorvoVan.BusinessObjects
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Bypass 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Pos", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Pos { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempSupTgt", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempSupTgt { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
