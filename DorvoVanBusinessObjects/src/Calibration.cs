
namespace DorvoVan.BusinessObjects
{
    using System = global::System;
    /// <summary>
    /// Subclass for reporting Calibration data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Calibration 
    {
        /// <summary>
        /// Valid
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Valid", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValueBool Valid { get; set; }
        
        /// <summary>
        /// State
        /// </summary>
        [Newtonsoft.Json.JsonProperty("State", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public State3 State { get; set; }
        
        /// <summary>
        /// Error
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Error", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Error { get; set; }
        
        /// <summary>
        /// Code
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Code", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue Code { get; set; }
        
        /// <summary>
        /// ResistEha
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEha", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEha { get; set; }

        /// <summary>
        /// ResistEtaZone1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone1 { get; set; }

        /// <summary>
        /// ResistEtaZone2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone2 { get; set; }

        /// <summary>
        /// ResistEtaZone3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone3 { get; set; }

        /// <summary>
        /// ResistEtaZone4
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone4 { get; set; }

        /// <summary>
        /// ResistEtaZone5
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone5 { get; set; }

        /// <summary>
        /// ResistEtaZone6
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone6", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone6 { get; set; }

        /// <summary>
        /// ResistEtaZone7
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone7", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone7 { get; set; }

        /// <summary>
        /// ResistEtaZone8
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone8", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone8 { get; set; }

        /// <summary>
        /// ResistEtaZone9
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone9", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone9 { get; set; }

        /// <summary>
        /// ResistEtaZone10
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone10", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone10 { get; set; }

        /// <summary>
        /// ResistEtaZone11
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone11", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone11 { get; set; }

        /// <summary>
        /// ResistEtaZone12
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone12", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone12 { get; set; }

        /// <summary>
        /// ResistEtaZone13
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone13", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone13 { get; set; }

        /// <summary>
        /// ResistEtaZone14
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistEtaZone14", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistEtaZone14 { get; set; }

        /// <summary>
        /// ResistSupZone1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistSupZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistSupZone1 { get; set; }
        
        /// <summary>
        /// ResistSupZone2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistSupZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistSupZone2 { get; set; }
        
        /// <summary>
        /// ResistOda
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ResistOda", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue ResistOda { get; set; }
        
        /// <summary>
        /// FlowEhaCfg
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowEhaCfg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowEhaCfg { get; set; }
        
        /// <summary>
        /// FlowEtaCfgZone1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowEtaCfgZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowEtaCfgZone1 { get; set; }
        
        /// <summary>
        /// FlowEtaCfgZone2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowEtaCfgZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowEtaCfgZone2 { get; set; }
        
        /// <summary>
        /// FlowSupCfgZone1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowSupCfgZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowSupCfgZone1 { get; set; }
        
        /// <summary>
        /// FlowSupCfgZone2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FlowSupCfgZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue FlowSupCfgZone2 { get; set; }
        
        /// <summary>
        /// PressEtaZone1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone1 { get; set; }
        
        /// <summary>
        /// PressEtaZone2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone2 { get; set; }
        
        /// <summary>
        /// PressEtaZone3
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone3", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone3 { get; set; }
        
        /// <summary>
        /// PressEtaZone4
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone4", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone4 { get; set; }
        
        /// <summary>
        /// PressEtaZone5
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone5", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone5 { get; set; }
        
        /// <summary>
        /// PressEtaZone6
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone6", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone6 { get; set; }
        
        /// <summary>
        /// PressEtaZone7
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone7", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone7 { get; set; }
        
        /// <summary>
        /// PressEtaZone8
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone8", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone8 { get; set; }
        
        /// <summary>
        /// PressEtaZone9
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone9", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone9 { get; set; }
        
        /// <summary>
        /// PressEtaZone10
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone10", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone10 { get; set; }
        
        /// <summary>
        /// PressEtaZone11
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone11", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone11 { get; set; }
        
        /// <summary>
        /// PressEtaZone12
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone12", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone12 { get; set; }
        
        /// <summary>
        /// PressEtaZone13
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone13", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone13 { get; set; }
        
        /// <summary>
        /// PressEtaZone14
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEtaZone14", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEtaZone14 { get; set; }
        
        /// <summary>
        /// PressSupCfgZone1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressSupCfgZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressSupCfgZone1 { get; set; }
        
        /// <summary>
        /// PressSupCfgZone2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressSupCfgZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressSupCfgZone2 { get; set; }
        
        /// <summary>
        /// PressEha
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEha", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEha { get; set; }
        
        /// <summary>
        /// PressEhaCfg
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEhaCfg", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEhaCfg { get; set; }
        
        /// <summary>
        /// PressEhaSensor
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressEhaSensor", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressEhaSensor { get; set; }
        
        /// <summary>
        /// PressSupSensor
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressSupSensor", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressSupSensor { get; set; }
        
        /// <summary>
        /// PressDeltaInternZone1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressDeltaInternZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressDeltaInternZone1 { get; set; }
        
        /// <summary>
        /// PressDeltaValvePosZone1
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressDeltaValvePosZone1", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressDeltaValvePosZone1 { get; set; }
        
        /// <summary>
        /// PressDeltaInternZone2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressDeltaInternZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressDeltaInternZone2 { get; set; }
        
        /// <summary>
        /// PressDeltaValvePosZone2
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressDeltaValvePosZone2", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressDeltaValvePosZone2 { get; set; }

        /// <summary>
        /// PressDeltaTotal
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PressDeltaTotal", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PressDeltaTotal { get; set; }
        
        /// <summary>
        /// SpeedEha
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SpeedEha", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SpeedEha { get; set; }
        
        /// <summary>
        /// SpeedSup
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SpeedSup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue SpeedSup { get; set; }
        
        /// <summary>
        /// PwmLvlSup
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PwmLvlSup", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PwmLvlSup { get; set; }
        
        /// <summary>
        /// PwmLvlEha
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PwmLvlEha", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue PwmLvlEha { get; set; }
        
        /// <summary>
        /// TimeTotal
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TimeTotal", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TimeTotal { get; set; }
        
        /// <summary>
        /// TimeRemain
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TimeRemain", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public InfoValue TimeRemain { get; set; }

        [Newtonsoft.Json.JsonExtensionData]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties
        {
            get { return _additionalProperties; }
            set { _additionalProperties = value; }
        }

        private System.Collections.Generic.IDictionary<string, object> _additionalProperties = new System.Collections.Generic.Dictionary<string, object>();
    
    }
}
