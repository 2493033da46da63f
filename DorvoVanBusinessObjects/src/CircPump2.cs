namespace DorvoVan.BusinessObjects
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class CircPump2 {
        [Newtonsoft.Json.JsonProperty("Period", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue Period { get; set; }
        [Newtonsoft.Json.JsonProperty("KpNom", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue KpNom { get; set; }
        [Newtonsoft.Json.JsonProperty("KiNom", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue KiNom { get; set; }
        [Newtonsoft.Json.JsonProperty("KpHigh", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue KpHigh { get; set; }
        [Newtonsoft.Json.JsonProperty("KiHigh", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue KiHigh { get; set; }
        [Newtonsoft.Json.JsonProperty("KpLow", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue KpLow { get; set; }
        [Newtonsoft.Json.JsonProperty("KiLow", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue KiLow { get; set; }
        [Newtonsoft.Json.JsonProperty("ErrorPiHighThs", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue ErrorPiHighThs { get; set; }
        [Newtonsoft.Json.JsonProperty("ErrorPiLowThs", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue ErrorPiLowThs { get; set; }
        [Newtonsoft.Json.JsonProperty("TimeOverrun", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeOverrun { get; set; }
        [Newtonsoft.Json.JsonProperty("PeriodStirr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PeriodStirr { get; set; }
        [Newtonsoft.Json.JsonProperty("TimeStirr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeStirr { get; set; }
        [Newtonsoft.Json.JsonProperty("FlowStirr", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowStirr { get; set; }
        [Newtonsoft.Json.JsonProperty("PwmLvlVentLow", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PwmLvlVentLow { get; set; }
        [Newtonsoft.Json.JsonProperty("PwmLvlVentHigh", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PwmLvlVentHigh { get; set; }
        [Newtonsoft.Json.JsonProperty("FlowCapacity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowCapacity { get; set; }
    
        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }
    
        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
    }
}
