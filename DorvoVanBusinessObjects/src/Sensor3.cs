
namespace DorvoVan.BusinessObjects {
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Sensor3
    {
        /// <summary>
        /// Temperature evaporator coil
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TempEvapCoil", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempEvapCoil { get; set; }

        /// <summary>
        /// Temperature discharge
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TempDischarge", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempDischarge { get; set; }

        /// <summary>
        /// Temperature suction
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TempSuction", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempSuction { get; set; }

        /// <summary>
        /// Temperature eta1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TempEta1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempEta1 { get; set; }

        /// <summary>
        /// Temperature eta2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TempEta2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempEta2 { get; set; }

        /// <summary>
        /// Temperature water return
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TempWaterReturn", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempWaterReturn { get; set; }
        
        /// <summary>
        /// Temperature water supply
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TempWaterSup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TempWaterSup { get; set; }
        
        /// <summary>
        /// Pressure eta 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEta", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEta { get; set; }
        
        /// <summary>
        /// Pressure rsrv
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressRsrv", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressRsrv { get; set; }

        /// <summary>
        /// Pressure evap
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEvap", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEvap { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();

    }
}
