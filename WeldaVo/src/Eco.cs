namespace WeldaVo
{
    // Values of the Eco box's HeatingCtrl settings "control ch", "control dhw", "backup ch" and
    // "backup dhw" (Constants.Setting.HeatingCtrlControlCh ...), numbered in the order listed.
    public enum HeatingCtrlControlCh { None = 0, Hp = 1, Heater = 2, HeaterBufferLayer3 = 3 }
    public enum HeatingCtrlControlDhw { Hp = 0, HeaterDhw = 1, HeaterBuffer = 2 }
    public enum HeatingCtrlBackupCh { None = 0, HeaterCh = 1, HeaterChAndBuffer = 2 }
    public enum HeatingCtrlBackupDhw { HeaterDhw = 0, HeaterDhwAndBuffer = 1 }
}

namespace ESR
{
    /// <summary>
    /// The Eco box's concept and sensor numbers, as the heat-pump analysis draws them
    /// (UserControlChildHeatPumpAnalysis.RefreshAnalysis.cs): DHW sensor 0 aquastat, 1 external sensor, 2 boiler
    /// sensor; CH sensor 0 thermostat, 1 aquastat, 2 external sensor, 3 boiler sensor; CH backup 0
    /// boiler control relay, 1 gas boiler output, 2 flow-through heater.
    /// </summary>
    public class ECO
    {
        public enum EcoConceptVariant { AllElectric = 0, HybridStandalone = 1 }
        public enum SensorTermDhw { Aquastat = 0, RoomTemperatureSensor = 1, BoilerControl = 2 }
        public enum SensorTermCh { Thermostat = 0, Aquastat = 1, RoomTemperatureSensor = 2, BoilerControl = 3 }
        public enum SensorTermDhwBackup { BoilerControlSelected = 0, FlowThroughHeaterSelected = 1 }
        public enum SensorTermChBackup { BoilerControlSelected = 0, BoilerSelected = 1, FlowThroughHeaterSelected = 2 }
    }
}
