using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace DorvoVan.BusinessObjects
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    #pragma warning disable // Disable all warnings

    public class HeatPump2 
    {
        
        [Newtonsoft.Json.JsonProperty("General", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public General9 General { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Heating", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Heating2 Heating { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ChCtrl", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChCtrl2 ChCtrl { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ChDemand", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ChDemand2 ChDemand { get; set; }
        
        [Newtonsoft.Json.JsonProperty("DhwCtrl", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DhwCtrl2 DhwCtrl { get; set; }
        
        [Newtonsoft.Json.JsonProperty("DhwDemand", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DhwDemand2 DhwDemand { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Eev", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Eev2 Eev { get; set; }
        
        [Newtonsoft.Json.JsonProperty("CircPump", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CircPump2 CircPump { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Compressor", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Compressor Compressor { get; set; }
        
        [Newtonsoft.Json.JsonProperty("SilentMode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SilentMode SilentMode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("ProtectFrost", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ProtectFrost3 ProtectFrost { get; set; }
        
        [Newtonsoft.Json.JsonProperty("FrozenMode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FrozenMode FrozenMode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("AntiLegionella", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AntiLegionella AntiLegionella { get; set; }
        
        [Newtonsoft.Json.JsonExtensionData] 
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
#pragma warning restore  // Restore all warnings
