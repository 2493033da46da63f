
namespace DorvoVan.BusinessObjects {
    using System = global::System;
    /// <summary>
    /// Heating data.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Heating
    {
        /// <summary>
        /// CtrlRelayAB
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CtrlRelayAB", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue  CtrlRelayAB { get; set; }

        /// <summary>
        /// CtrlRelayCD
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CtrlRelayCD", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue  CtrlRelayCD { get; set; }

        /// <summary>
        /// Three way valve status (DHW)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CtrlThreeWayValve", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue  CtrlThreeWayValve { get; set; }

        /// <summary>
        /// State of the central heating thermostat
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ThermostatOut", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue  ThermostatOut { get; set; }

        /// <summary>
        /// TimeHeatUpTankDhw
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TimeHeatUpTankDhw", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue  TimeHeatUpTankDhw { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
    
    }
}
