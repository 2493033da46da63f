
namespace DorvoVan.BusinessObjects
{
    using System = global::System;
    /// <summary>
    /// Subclass for reporting Fan data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Fan 
    {
        /// <summary>
        /// SpeedSup
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SpeedSup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SpeedSup { get; set; }
    
        /// <summary>
        /// PressSupTgt
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressSupTgt", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressSupTgt { get; set; }
    
        /// <summary>
        /// PressSup
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressSup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressSup { get; set; }

        /// <summary>
        /// PwmLvlSup
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PwmLvlSup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PwmLvlSup { get; set; }
    
        /// <summary>
        /// PwmSup
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PwmSup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PwmSup { get; set; }

        /// <summary>
        /// SpeedEha
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SpeedEha", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SpeedEha { get; set; }
    
        /// <summary>
        /// PressEhaTgt
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEhaTgt", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEhaTgt { get; set; }
    
        /// <summary>
        /// PressEha
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEha", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEha { get; set; }

        /// <summary>
        /// PwmLvlEha
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PwmLvlEha", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PwmLvlEha { get; set; }
    
        /// <summary>
        /// PwmEha
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PwmEha", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PwmEha { get; set; }

        /// <summary>
        /// PressDeltaFan
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressDeltaFan", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressDeltaFan { get; set; }
    
        /// <summary>
        /// PressEta
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEta", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEta { get; set; }

        /// <summary>
        /// FlowEha
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowEha", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowEha { get; set; }
    
        /// <summary>
        /// FlowOda
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowOda", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowOda { get; set; }

        /// <summary>
        /// FlowEtaZone1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowEtaZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowEtaZone1 { get; set; }
    
        /// <summary>
        /// FlowEtaZone2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowEtaZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowEtaZone2 { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
    
    }
}
