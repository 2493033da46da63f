namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class General8
    {
        [Newtonsoft.Json.JsonPropertyAttribute("TempOutside", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempOutside { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SpeedWind", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SpeedWind { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IrradEast", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue IrradEast { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IrradSouth", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue IrradSouth { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IrradWest", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue IrradWest { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Precip", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueBool Precip { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
