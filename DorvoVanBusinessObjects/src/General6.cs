using System.Collections.Generic;
using Newtonsoft.Json;

namespace DorvoVan.BusinessObjects
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class General6 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("TempOutsideAvgThs", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempOutsideAvgThs { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempOutsideAvg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempOutsideAvg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempOutside", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempOutside { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempComfort", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempComfort { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TimeCond", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueBool TimeCond { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone5 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone6", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone6 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone7", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone7 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone8", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone8 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone9", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone9 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone10", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone10 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone11", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone11 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone12", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone12 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone13", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone13 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempZone14", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempZone14 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone4 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone5 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone6", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone6 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone7", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone7 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone8", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone8 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone9", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone9 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone10", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone10 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone11", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone11 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone12", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone12 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone13", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone13 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FlowLvlReqZone14", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowLvlReqZone14 { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
