namespace DorvoVan.BusinessObjects {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class General2
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Type", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public Type Type { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SubType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SubType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("NetworkType", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public NetworkType NetworkType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Addr", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Addr { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Parent", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Parent { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Asso", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Asso { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SwVersion", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwVersion SwVersion { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SerialBoard", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public SerialBoard SerialBoard { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SerialNornetix", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueString SerialNornetix { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Name", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueString Name { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("UpTime", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue UpTime { get; set; }
        
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
