namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Lan2
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Mode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Mode3 Mode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Dhcp", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Dhcp Dhcp { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StaticIp", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public StaticIp StaticIp { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StaticNetMask", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public StaticNetMask StaticNetMask { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("StaticDefaultGateway", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public StaticDefaultGateway StaticDefaultGateway { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
