using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace DorvoVan.BusinessObjects
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    #pragma warning disable // Disable all warnings

    public class Board 
    {
        
        [Newtonsoft.Json.JsonProperty("ApiVersion", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ApiVersion ApiVersion { get; set; }
        
        [Newtonsoft.Json.JsonProperty("PublicApiVersion", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PublicApiVersion PublicApiVersion { get; set; }
        
        [Newtonsoft.Json.JsonProperty("SwVersionComm", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwVersionComm SwVersionComm { get; set; }
        
        [Newtonsoft.Json.JsonProperty("SwVersionCommBoot", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwVersionCommBoot SwVersionCommBoot { get; set; }
        
        [Newtonsoft.Json.JsonProperty("SwVersionBox", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwVersionBox SwVersionBox { get; set; }
        
        [Newtonsoft.Json.JsonProperty("SwVersionBoxBoot", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwVersionBoxBoot SwVersionBoxBoot { get; set; }
        
        [Newtonsoft.Json.JsonProperty("BoxName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BoxName BoxName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("BoxSubType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BoxSubType BoxSubType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("CommSubType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CommSubType CommSubType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("BoxSubTypeName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public BoxSubTypeName BoxSubTypeName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("SerialBoardComm", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SerialBoardComm SerialBoardComm { get; set; }
        
        [Newtonsoft.Json.JsonProperty("SerialBoardBox", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SerialBoardBox SerialBoardBox { get; set; }
        
        [Newtonsoft.Json.JsonProperty("SerialNornetixBox", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SerialNornetixBox SerialNornetixBox { get; set; }
        
        [Newtonsoft.Json.JsonProperty("SerialNornetixComm", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SerialNornetixComm SerialNornetixComm { get; set; }
        
        [Newtonsoft.Json.JsonProperty("UpTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue UpTime { get; set; }
        
        [Newtonsoft.Json.JsonProperty("Time", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Time2 Time { get; set; }
        
        [Newtonsoft.Json.JsonExtensionData] 
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
#pragma warning restore  // Restore all warnings
