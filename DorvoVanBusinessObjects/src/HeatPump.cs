namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class HeatPump
    {
        [Newtonsoft.Json.JsonPropertyAttribute("General", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public General4 General { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Sensor", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Sensor3 Sensor { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Eev", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Eev Eev { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Invertor", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Invertor Invertor { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CircPump", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public CircPump CircPump { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Heating", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Heating Heating { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChCtrl", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChCtrl ChCtrl { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChDemand", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChDemand ChDemand { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DhwCtrl", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DhwCtrl DhwCtrl { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DhwDemand", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public DhwDemand DhwDemand { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
