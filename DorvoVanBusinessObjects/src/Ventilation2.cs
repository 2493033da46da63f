namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Ventilation2
    {
        [Newtonsoft.Json.JsonPropertyAttribute("State", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public State State { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TimeStateRemain", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TimeStateRemain { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Mode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Mode Mode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlTgt", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlTgt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlOvrl", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlOvrl { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqSensor", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqSensor { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Pos", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Pos { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
