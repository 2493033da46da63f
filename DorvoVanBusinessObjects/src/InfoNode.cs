namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class InfoNode
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Node", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Node { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("General", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public General2 General { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NetworkNornetix", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public NetworkNornetix NetworkNornetix { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Ventilation", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Ventilation2 Ventilation { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Sensor", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Sensor Sensor { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Diag", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Diag2 Diag { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
