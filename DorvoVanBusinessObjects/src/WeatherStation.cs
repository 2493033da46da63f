using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DorvoVan.BusinessObjects
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class WeatherStation 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Present", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueBool Present { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Type { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("TempOutside", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempOutside { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SpeedWind", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SpeedWind { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Gps", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueBool Gps { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Precip", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueBool Precip { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IrradSouth", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue IrradSouth { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IrradEast", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue IrradEast { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("IrradWest", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue IrradWest { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Irrad", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Irrad { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DirIrradHor", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue DirIrradHor { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Elevation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Elevation { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Long", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Long { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Lat", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Lat { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
