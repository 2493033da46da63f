namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Ctrl
    {
        [Newtonsoft.Json.JsonPropertyAttribute("TreeBalanceThs", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TreeBalanceThs { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempDepEnable", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempDepEnable { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempDepThsLow", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempDepThsLow { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempDepThsHigh", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempDepThsHigh { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
