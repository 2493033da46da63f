namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class BoxSubType
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Val", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Val { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
