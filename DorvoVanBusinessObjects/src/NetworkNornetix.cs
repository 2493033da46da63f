namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class NetworkNornetix
    {
        [Newtonsoft.Json.JsonPropertyAttribute("CommErrorCtr", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue CommErrorCtr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RssiRfN2M", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue RssiRfN2M { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RssiRfN2H", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue RssiRfN2H { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HopRf", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue HopRf { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
