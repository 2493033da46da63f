
namespace DorvoVan.BusinessObjects {
    using System = global::System;
    /// <summary>
    /// Ventilaiton unit central heating.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class ChDemand 
    {
        /// <summary>
        /// The set point low
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SetPointLow", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SetPointLow { get; set; }

        /// <summary>
        /// The thermostat input
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ThermostatIn", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ThermostatIn { get; set; }
        
        /// <summary>
        /// The boost remaining hours
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TimeBoostRemain", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TimeBoostRemain { get; set; }
        
        /// <summary>
        /// Boost end
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TimeBoostEnd", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TimeBoostEnd { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
    
    }
}
