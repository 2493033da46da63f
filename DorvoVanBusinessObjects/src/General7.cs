using System.Collections.Generic;
using Newtonsoft.Json;

namespace DorvoVan.BusinessObjects
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class General7 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("State", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue State { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempOutsideAvgThs", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempOutsideAvgThs { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempOutsideAvg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempOutsideAvg { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempInside", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempInside { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempInsideMin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempInsideMin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempInsideMax", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempInsideMax { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempComfort", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempComfort { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempOutside", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempOutside { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Co2Cond", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueBool Co2Cond { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
