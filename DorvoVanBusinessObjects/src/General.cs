namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class General
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Board", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Board Board { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Lan", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Lan Lan { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NetworkNornetix", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public NetworkNornetix2 NetworkNornetix { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Power", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Power Power { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
