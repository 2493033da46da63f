
namespace DorvoVan.BusinessObjects
{
    using System = global::System;
    /// <summary>
    /// Json subclass for reporting General data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class General4 
    {
        /// <summary>
        /// The General State
        /// </summary>
        [Newtonsoft.Json.JsonProperty("State", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue State { get; set; }

        /// <summary>
        /// The General Error
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Error", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Error { get; set; }

        /// <summary>
        /// The General SubState
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SubState", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SubState { get; set; }

        /// <summary>
        /// The General FlowAirReq
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowAirReq", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowAirReq { get; set; }

        /// <summary>
        /// The General FlowWaterReq
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowWaterReq", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowWaterReq { get; set; }

        /// <summary>
        /// The General SilentMode
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SilentMode", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueBool SilentMode { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
    }
}
