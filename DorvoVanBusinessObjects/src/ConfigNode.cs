namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class ConfigNode
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Node", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Node { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlAutoMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowLvlAutoMin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlAutoMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowLvlAutoMax { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowMax { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Co2SetPoint", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue Co2SetPoint { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Co2DetMode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue Co2DetMode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RhSetPoint", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue RhSetPoint { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("RhDetMode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue RhDetMode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlMan1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowLvlMan1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlMan2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowLvlMan2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlMan3", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowLvlMan3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TimeMan", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeMan { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SwitchMode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue SwitchMode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlSwitch", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowLvlSwitch { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TimeMove", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeMove { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HybridThs", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue HybridThs { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempDepEnable", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempDepEnable { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue Type { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MotorHoldMode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue MotorHoldMode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("HybridCtrlMode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue HybridCtrlMode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ShowSensorLvl", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue ShowSensorLvl { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValueString Name { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
