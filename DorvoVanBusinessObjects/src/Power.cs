using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace DorvoVan.BusinessObjects
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    #pragma warning disable // Disable all warnings

    public class Power 
    {
        
        [Newtonsoft.Json.JsonProperty("PowerNow", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerNow { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerAvg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerAvg { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerMax", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerMax { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerFanAccum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerFanAccum { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerCompressorAccum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerCompressorAccum { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerPumpAccum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerPumpAccum { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerHeaterAccum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerHeaterAccum { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerResistDhwAccum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerResistDhwAccum { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerResistChAccum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerResistChAccum { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerOtherAccum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerOtherAccum { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerFan", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerFan { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerFanAvg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerFanAvg { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerThermalReq", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerThermalReq { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerThermal", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerThermal { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PowerThermalAvg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PowerThermalAvg { get; set; }
        
        [Newtonsoft.Json.JsonExtensionData] 
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
#pragma warning restore  // Restore all warnings
