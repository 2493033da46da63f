namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Info
    {
        [Newtonsoft.Json.JsonPropertyAttribute("General", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public General General { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Diag", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Diag Diag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Ventilation", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Ventilation Ventilation { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HeatPump", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public HeatPump HeatPump { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HeatRecovery", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public HeatRecovery HeatRecovery { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NightBoost", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public NightBoost NightBoost { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("VentCool", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public VentCool VentCool { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("WeatherHandler", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public WeatherHandler WeatherHandler { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
