namespace DorvoVan.BusinessObjects {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Calibration2 {
    
        [Newtonsoft.Json.JsonPropertyAttribute("PwmEhaCfg", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PwmEhaCfg { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CalibOnMan2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue CalibOnMan2 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("GroundBound", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue GroundBound { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("HeadCount", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue HeadCount { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PressSupCfgZone1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PressSupCfgZone1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PressSupCfgZone2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PressSupCfgZone2 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PressEhaCfg", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PressEhaCfg { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FlowSupCfgZone1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowSupCfgZone1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FlowSupCfgZone2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowSupCfgZone2 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FlowEhaCfg", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowEhaCfg { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("SubState", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public SubState SubState { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FlowEtaCfgZone1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowEtaCfgZone1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FlowEtaCfgZone2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowEtaCfgZone2 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PressEtaCfgZone1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PressEtaCfgZone1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PressEtaCfgZone2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PressEtaCfgZone2 { get; set; }
    
        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Bypass2 {
    
        [Newtonsoft.Json.JsonPropertyAttribute("Mode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue Mode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("Adaptive", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue Adaptive { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("DoubleBypass", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue DoubleBypass { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSupTgtZone1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSupTgtZone1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSupTgtZone2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSupTgtZone2 { get; set; }

        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class ProtectFrost2 {
    
        [Newtonsoft.Json.JsonPropertyAttribute("HeaterAllow", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue HeaterAllow { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PasiveHouse", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PassiveHouse { get; set; }

        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class General9 {
    
        [Newtonsoft.Json.JsonPropertyAttribute("FlowAirReq", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowAirReq { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FlowAirThs", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowAirThs { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FlowWaterReq", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowWaterReq { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("FlowWaterThs", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue FlowWaterThs { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempDischargeMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempDischargeMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempDischargeMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempDischargeMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempLiquidMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempLiquidMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempLiquidMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempLiquidMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSuctionMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSuctionMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSuctionMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSuctionMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempOdaMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempOdaMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempOdaMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempOdaMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempEtaMinZone1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempEtaMinZone1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempEtaMaxZone1", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempEtaMaxZone1 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempEtaMinZone2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempEtaMinZone2 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempEtaMaxZone2", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempEtaMaxZone2 { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempEhaMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempEhaMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempEhaMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempEhaMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempWaterSupMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempWaterSupMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempWaterSupMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempWaterSupMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempWaterReturnMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempWaterReturnMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempWaterReturnMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempWaterReturnMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempWaterReturnProtect", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempWaterReturnProtect { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("SpeedCompressorProtect", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue SpeedCompressorProtect { get; set; }

        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class Heating2 {
    
        [Newtonsoft.Json.JsonPropertyAttribute("CapacityTankCh", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue CapacityTankCh { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PowerResistTankCh", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PowerResistTankCh { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("CapacityTankDhw", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue CapacityTankDhw { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PowerResistTankDhw", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PowerResistTankDhw { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeThreeWayValveMove", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeThreeWayValveMove { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempWaterReturnAvoidMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempWaterReturnAvoidMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempTankDhwAvoidMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempTankDhwAvoidMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempTankChAvoidMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempTankChAvoidMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempWaterSupAvoidMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempWaterSupAvoidMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("VentilationOnly", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue VentilationOnly { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeAvoidMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeAvoidMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PrioHeatPump", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PrioHeatPump { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("PrioBackup", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue PrioBackup { get; set; }

        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class ChCtrl2 {
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSlopeMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSlopeMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeBoost", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeBoost { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeBefBackup", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeBefBackup { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSetPointOffs", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSetPointOffs { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSetPointHystLow", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSetPointHystLow { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSetPointHystHigh", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSetPointHystHigh { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeOverrunPumpExt", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeOverrunPumpExt { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeThermostatMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeThermostatMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeBefBackupRsrv", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeBefBackupRsrv { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TypeCtrl", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TypeCtrl { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TypeBackup", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TypeBackup { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("AquastatFullPower", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue AquastatFullPower { get; set; }

        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class ChDemand2 {
    
        [Newtonsoft.Json.JsonPropertyAttribute("Mode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue Mode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempHeatCurveLow", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempHeatCurveLow { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempHeatCurveHigh", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempHeatCurveHigh { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempBoost", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempBoost { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempOff", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempOff { get; set; }

        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class DhwCtrl2 {
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSlopeMax", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSlopeMax { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeBoost", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeBoost { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeBefBackup", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeBefBackup { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSetPointOffs", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSetPointOffs { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSetPointHystLow", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSetPointHystLow { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempSetPointHystHigh", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempSetPointHystHigh { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeAquastatMin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeAquastatMin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TypeCtrl", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TypeCtrl { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TypeBackup", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TypeBackup { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("AquastatFullPower", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue AquastatFullPower { get; set; }

        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public class DhwDemand2 {
    
        [Newtonsoft.Json.JsonPropertyAttribute("Mode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue Mode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempComfort", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempComfort { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempEco", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempEco { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempBoost", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempBoost { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TempOff", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TempOff { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("DeactiveMode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue DeactiveMode { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeStartDeactive", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeStartDeactive { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("TimeStopDeactive", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConfigValue TimeStopDeactive { get; set; }

        [Newtonsoft.Json.JsonExtensionDataAttribute]
        public System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
}
