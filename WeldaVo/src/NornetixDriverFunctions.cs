/*
 * Translates lowercase text labels into Constants enum values: fan performance labels through a
 * flat lookup, and setting descriptions through a lookup scoped by SettingType flags.
 * ConvertSettingsName tests one flag group at a time, in the fixed order the blocks appear, and
 * returns on the first label that matches. The same label can therefore stand for different
 * settings, depending on which flags the caller passes and which group comes first. Neither method
 * throws on unknown text; both return an Unknown member instead. The file also declares the
 * connection, logging and backup fields and the two events that the NornetixDriver partial class
 * shares.
 */
using Newtonsoft.Json;
using System;

namespace WeldaVo
{
    public partial class NornetixDriver
    {
        /// <summary>
        /// Serial port object held by the driver. Because this is a field of a partial class, every
        /// part of NornetixDriver reads and writes the same instance.
        /// </summary>
        private System.IO.Ports.SerialPort serial;
        /// <summary>
        /// Component type kept as driver state. Neither conversion method in this file reads it;
        /// their results depend only on their arguments.
        /// </summary>
        private Constants.ComponentType connectedDevice;
        /// <summary>
        /// Connection type kept as a Constants.DriverConnectionType value alongside the serial
        /// port.
        /// </summary>
        private Constants.DriverConnectionType connectionType;
        /// <summary>
        /// Logging switch. As a bool field it starts as false on a new instance until some code
        /// assigns it.
        /// </summary>
        private bool logDriver;
        /// <summary>
        /// The strings here hold path and naming state: main and sub log folders, an acronym, a log
        /// file name and full path, and backup locations. As reference-type fields they start as
        /// null until assigned, so any code that combines them has to cope with the unset case.
        /// </summary>
        private string mainLogPath;
        private string subLogPath;
        private string nameAcronym;
        private string logFile;
        private string logFilePath;
        private string backupPath;
        private string backupPathMachinename;

        /// <summary>
        /// Signature for asking a subscriber to act. The handler receives the action kind and a
        /// text detail and must assign result, because C# requires an out parameter to be set
        /// before the method returns.
        /// </summary>
        public delegate void UserAction(Constants.DriverUserActions userAction, string userActionInfo, out bool result);
        /// <summary>
        /// Signature for handing one piece of command output text to listeners.
        /// </summary>
        public delegate void CommandOutput(string output);

        /// <summary>
        /// With several handlers attached, each one writes the same out variable in turn, so the
        /// caller sees the result set by the last handler invoked.
        /// </summary>
        public event UserAction UserActionEvent;
        /// <summary>
        /// The event field is null while nobody has subscribed, so code that raises it needs a null
        /// check or a null-conditional call.
        /// </summary>
        public event CommandOutput CommandOutputEvent;

        #region Convert functions

        /// <summary>
        /// Maps a fan performance label to a FanPerform value by exact, case-sensitive comparison.
        /// For example, "press valve 5" gives PressureValve5, while "Press valve 5", "press valve
        /// 10" or a label with a trailing space all give Unknown.
        /// </summary>
        private Constants.FanPerform ConvertFanPerformName(string name)
        {
            // A switch on a null string matches none of the string cases and takes the default
            // branch, so null input also yields Unknown instead of throwing.
            switch (name)
            {
                case "press total":
                    return Constants.FanPerform.PressureTotal;
                case "press out":
                    return Constants.FanPerform.PressureOut;
                // The valve labels run from 2 to 9, and each returns the enum member with the same
                // number in its name.
                case "press valve 2":
                    return Constants.FanPerform.PressureValve2;
                case "press valve 3":
                    return Constants.FanPerform.PressureValve3;
                case "press valve 4":
                    return Constants.FanPerform.PressureValve4;
                case "press valve 5":
                    return Constants.FanPerform.PressureValve5;
                case "press valve 6":
                    return Constants.FanPerform.PressureValve6;
                case "press valve 7":
                    return Constants.FanPerform.PressureValve7;
                case "press valve 8":
                    return Constants.FanPerform.PressureValve8;
                case "press valve 9":
                    return Constants.FanPerform.PressureValve9;
                // The power labels select the now, average and maximum readings.
                case "power now":
                    return Constants.FanPerform.PowerNow;
                case "power avg":
                    return Constants.FanPerform.PowerAverage;
                case "power max":
                    return Constants.FanPerform.PowerMaximum;
                // Any text not listed ends here. Unknown is the only fallback, so callers test for
                // it rather than catch an exception.
                default:
                    return Constants.FanPerform.Unknown;
            }
        }

        /// <summary>
        /// Resolves a setting's short description within the groups named by settingType. Each
        /// group is tested with HasFlag in the order of this method, and the first matching label
        /// returns at once. Because labels repeat across groups, the flags decide the meaning. For
        /// example, "range" gives NodeConfigActuatorRange under NodeConfig, EevRange under Eev and
        /// MotorRange under Motor. A settingType that carries both NodeConfig and Eev returns
        /// NodeConfigActuatorRange, because that block is checked first. The method is static, so
        /// it needs no driver instance or open connection.
        /// </summary>
        public static Constants.Setting ConvertSettingsName(Constants.SettingType settingType, string shortDescription)
        {
            #region Node config

            // HasFlag is true when every bit of NodeConfig is set in settingType, so a combined
            // flag value enters this block just as a pure NodeConfig value does. If the label is
            // missing from this switch, control drops through to the groups that follow.
            if (settingType.HasFlag(Constants.SettingType.NodeConfig))
            {
                // String switches compare ordinally and case-sensitively. Every label in this
                // method is lowercase and untrimmed, so callers must pass text in exactly that
                // form; mixed-case input resolves to Unknown.
                switch (shortDescription)
                {
                    case "automin":
                        return Constants.Setting.NodeConfigAutomaticMinimum;
                    case "automax":
                        return Constants.Setting.NodeConfigAutomaticMaximum;
                    case "capacity":
                        return Constants.Setting.NodeConfigMaximumFlow;
                    case "temp dependent":
                        return Constants.Setting.NodeConfigTemperatureDependent;
                    case "co2 setpoint":
                        return Constants.Setting.NodeConfigCo2Setpoint;
                    case "rh setpoint":
                        return Constants.Setting.NodeConfigRhSetpoint;
                    case "rh delta":
                        return Constants.Setting.NodeConfigRhDelta;
                    case "manual 1":
                        return Constants.Setting.NodeConfigManualButton1;
                    case "manual 2":
                        return Constants.Setting.NodeConfigManualButton2;
                    case "manual 3":
                        return Constants.Setting.NodeConfigManualButton3;
                    case "manual timeout":
                        return Constants.Setting.NodeConfigManualTime;
                    case "switch mode":
                        return Constants.Setting.NodeConfigSwitchSensorSwitchMode;
                    case "switch value":
                        return Constants.Setting.NodeConfigSwitchSensorSwitchValue;
                    // "range" also appears under Eev and Motor. Here it selects the actuator
                    // range, and because this block runs first it wins whenever NodeConfig is
                    // among the flags.
                    case "range":
                        return Constants.Setting.NodeConfigActuatorRange;
                    case "hybrid value":
                        return Constants.Setting.NodeConfigActuatorHybridValue;
                    case "actuator type":
                        return Constants.Setting.NodeConfigActuatorType;
                    case "keep powered":
                        return Constants.Setting.NodeConfigActuatorKeepPoweredAtEnd;
                    // "output as pwm" is listed under Fan as well. When both the NodeConfig and
                    // Fan flags are set, this earlier block returns first, so that call gives
                    // NodeConfigActuatorOutputAsPwm, not FanOutputAsPwm.
                    case "output as pwm":
                        return Constants.Setting.NodeConfigActuatorOutputAsPwm;
                    case "sensorvisulevel":
                        return Constants.Setting.NodeConfigSensorVisualisationLevel;
                    case "switch overrun":
                        return Constants.Setting.NodeConfigSwitchSensorOverrunTime;
                    case "uc error mode":
                        return Constants.Setting.NodeConfigUserControllerErrorMode;
                }
            }

            #endregion Node config

            #region Fan

            // The Fan block is the largest group. Several of its settings accept more than one
            // label, written as stacked case lines that share a single return.
            if (settingType.HasFlag(Constants.SettingType.Fan))
            {
                switch (shortDescription)
                {
                    case "output as pwm":
                        return Constants.Setting.FanOutputAsPwm;
                    case "pwm voltage":
                        return Constants.Setting.FanPwmVoltage;
                    case "pwm frequency":
                        return Constants.Setting.FanPwmFrequency;
                    case "auto calib":
                        return Constants.Setting.FanAutoCalibrationActive;

                    // Stacked cases: both "level high" and "max high level" produce
                    // FanMaximumHighLevelOnSilentBox.
                    case "level high":
                    case "max high level":
                        return Constants.Setting.FanMaximumHighLevelOnSilentBox;

                    // Three labels map to the absolute minimum fan speed: "min fan speed", plus
                    // the underscore and space spellings "pwm_min" and "pwm min".
                    case "min fan speed":
                    case "pwm_min":
                    case "pwm min":
                        return Constants.Setting.FanAbsoluteMinimumFanspeed;

                    // The underscore and space spellings of this label give the same result, so
                    // either form of the text resolves.
                    case "k_lek box":
                    case "k lek box":
                        return Constants.Setting.FanKvalueLekBox;

                    case "k_lek valve":
                        return Constants.Setting.FanKvalueLekValve;

                    // Three labels give the absolute maximum fan speed, following the same pattern
                    // as the minimum group above.
                    case "max fan out":
                    case "pwm_max":
                    case "pwm max":
                        return Constants.Setting.FanAbsoluteMaximumFanspeed;

                    case "k lek fraction":
                        return Constants.Setting.FanKvalueLekFraction;

                    case "calib on man2":
                    case "calib on man2 level":
                        return Constants.Setting.FanCalibrationOnManual2Active;

                    case "ground bound":
                        return Constants.Setting.FanGroundBoundActive;

                    case "head count":
                        return Constants.Setting.FanGroundBoundHeadCount;

                    case "fan curve":
                        return Constants.Setting.FanCurve;

                    case "hardware variant":
                        return Constants.Setting.FanHardwareVariant;

                    // The labels starting with 325 and 400 each have separate exhaust and supply
                    // forms, and each of the four strings maps to its own setting.
                    case "325 cub max exhaust output":
                        return Constants.Setting.FanMax325CubExhaustOutput;

                    case "325 cub max supply output":
                        return Constants.Setting.FanMax325CubSupplyOutput;

                    case "400 cub max exhaust output":
                        return Constants.Setting.FanMax400CubExhaustOutput;

                    case "400 cub max supply output":
                        return Constants.Setting.FanMax400CubSupplyOutput;

                    // The bare gain labels "k_p", "k_i" and "k_d" resolve to the exhaust gains
                    // here. Under EevCtrl, the first two mean the valve controller gains instead.
                    // With both Fan and EevCtrl set, this block is reached first, so the exhaust
                    // gain is returned.
                    case "k_p":
                    case "kp exhaust":
                        return Constants.Setting.FanKpExhaust;
                    case "k_i":
                    case "ki exhaust":
                        return Constants.Setting.FanKiExhaust;
                    case "k_d":
                    case "kd exhaust":
                        return Constants.Setting.FanKdExhaust;
                    case "i_term_limit exhaust":
                        return Constants.Setting.FanITermLimitExhaust;
                    case "kp supply":
                        return Constants.Setting.FanKpSupply;
                    case "ki supply":
                        return Constants.Setting.FanKiSupply;
                    case "kd supply":
                        return Constants.Setting.FanKdSupply;
                    case "i_term_limit supply":
                        return Constants.Setting.FanITermLimitSupply;
                    case "p sensor max":
                        return Constants.Setting.FanPressureSensorMaximum;
                    case "c value fan":
                        return Constants.Setting.FanCvalueMaximum;
                    case "n lek box":
                        return Constants.Setting.FanNvalueLekBox;
                    case "k lek eta valve":
                        return Constants.Setting.FanKvalueLekEtaValve;
                    case "n lek eta valve":
                        return Constants.Setting.FanNvalueLekEtaValve;
                    case "k lek oda valve":
                        return Constants.Setting.FanKvalueLekOdaValve;
                    case "n lek oda valve":
                        return Constants.Setting.FanNvalueLekOdaValve;
                    case "k eta2 intern":
                        return Constants.Setting.FanKvalueEta2Intern;
                    case "k fan intern":
                        return Constants.Setting.FanKvalueFanIntern;
                    case "fan efficiency":
                        return Constants.Setting.FanEfficiency;

                    // The "(*)" variants are matched as whole strings and the switch does no
                    // trimming. A label with an extra space before "(*)" would not match any case.
                    case "q zone 1 max":
                    case "q zone 1 max (*)":
                        return Constants.Setting.FanQzone1Max;

                    case "q zone 2 max":
                    case "q zone 2 max (*)":
                        return Constants.Setting.FanQzone2Max;

                    // "q out" without "max" is also taken as FanQoutMax.
                    case "q out max":
                    case "q out":
                        return Constants.Setting.FanQoutMax;

                    case "p in max":
                        return Constants.Setting.FanPinMax;
                    case "p out max":
                        return Constants.Setting.FanPoutMax;

                    // Each zone pressure limit accepts three spellings, including the "p in zone"
                    // form. The plain "p in max" above maps to a separate setting, FanPinMax, not
                    // to either zone.
                    case "p zone 1 max":
                    case "p zone 1 max (*)":
                    case "p in zone 1 max":
                        return Constants.Setting.FanPzone1Max;

                    case "p zone 2 max":
                    case "p zone 2 max (*)":
                    case "p in zone 2 max":
                        return Constants.Setting.FanPzone2Max;

                    case "max exhaust output":
                        return Constants.Setting.FanMaxExhaustOutput;
                    case "max supply output":
                        return Constants.Setting.FanMaxSupplyOutput;
                    case "stability band":
                        return Constants.Setting.FanStabilityBand;
                    case "stability interval":
                        return Constants.Setting.FanStabilityInterval;
                    case "stability samples":
                        return Constants.Setting.FanStabilitySamples;
                    case "min exhaust output":
                        return Constants.Setting.FanMinExhaustOutput;
                    case "min supply output":
                        return Constants.Setting.FanMinSupplyOutput;
                    case "calib by code stability multiple":
                        return Constants.Setting.FanCalibByCodeStabilityMultiple;
                    case "fan constant":
                        return Constants.Setting.FanConstant;
                    case "actual p_atm":
                        return Constants.Setting.FanActualAtmPressure;
                    // This label sits in the Fan group but returns a member whose name starts with
                    // Reno. The returned member depends only on the label and on the Fan flag
                    // being present.
                    case "fan speed calib":
                        return Constants.Setting.RenoFanSpeedCalib;
                }
            }

            #endregion Fan

            #region ModBus

            // The ModBus block maps five labels, and only when settingType includes the ModBus
            // bits and no earlier group has claimed the label.
            if (settingType.HasFlag(Constants.SettingType.ModBus))
            {
                switch (shortDescription)
                {
                    case "address":
                        return Constants.Setting.ModBusAddress;
                    // Both "offfset", with three f's, and "offset" are accepted and give
                    // ModBusOffset.
                    case "offfset":
                    case "offset":
                        return Constants.Setting.ModBusOffset;
                    case "speed":
                        return Constants.Setting.ModBusSpeed;
                    case "parity":
                        return Constants.Setting.ModBusParity;
                    case "stopbit":
                        return Constants.Setting.ModBusStopbit;
                }
            }

            #endregion ModBus

            #region SensorCtrl

            // The SensorCtrl block is checked after NodeConfig, Fan and ModBus, so its labels
            // resolve here only if none of those groups returned first.
            if (settingType.HasFlag(Constants.SettingType.SensorCtrl))
            {
                switch (shortDescription)
                {
                    case "co2 temp compens":
                        return Constants.Setting.SensorCtrlTemperatureDependent;
                    // "co2 setpoint" also exists under NodeConfig. A settingType holding both
                    // flags returns NodeConfigCo2Setpoint, because that block runs earlier.
                    case "co2 setpoint":
                        return Constants.Setting.SensorCtrlCo2Setpoint;
                    case "hum setpoint":
                        return Constants.Setting.SensorCtrlRhSetpoint;
                    case "hum delta active":
                        return Constants.Setting.SensorCtrlRhDelta;
                }
            }

            #endregion SensorCtrl

            #region VentCtrl

            // The VentCtrl block has four labels, covering the balance threshold and
            // temperature-dependent control.
            if (settingType.HasFlag(Constants.SettingType.VentCtrl))
            {
                switch (shortDescription)
                {
                    case "balance thresh":
                        return Constants.Setting.VentCtrlBalanceTreshold;
                    case "ctrl temp dep":
                        return Constants.Setting.VentCtrlTemperatureDependend;
                    case "ctrl temp low":
                        return Constants.Setting.VentCtrlTemperatureLow;
                    case "ctrl temp high":
                        return Constants.Setting.VentCtrlTemperatureHigh;
                }
            }

            #endregion VentCtrl

            #region VentCool

            // The VentCool block has one on/off label per weekday, plus start and stop time, mode
            // and maximum wind speed.
            if (settingType.HasFlag(Constants.SettingType.VentCool))
            {
                switch (shortDescription)
                {
                    case "active on monday":
                        return Constants.Setting.VentCoolActiveOnMonday;
                    case "active on tuesday":
                        return Constants.Setting.VentCoolActiveOnTuesday;
                    case "active on wednesday":
                        return Constants.Setting.VentCoolActiveOnWednesday;
                    case "active on thursday":
                        return Constants.Setting.VentCoolActiveOnThursday;
                    case "active on friday":
                        return Constants.Setting.VentCoolActiveOnFriday;
                    case "active on saturday":
                        return Constants.Setting.VentCoolActiveOnSaturday;
                    case "active on sunday":
                        return Constants.Setting.VentCoolActiveOnSunday;

                    // "start time" and "stop time" repeat under NightBoost. With both VentCool and
                    // NightBoost flagged, VentCool is checked first and returns its own start or
                    // stop setting.
                    case "start time":
                        return Constants.Setting.VentCoolStartTime;
                    case "stop time":
                        return Constants.Setting.VentCoolStopTime;
                    // "mode" is shared with the CH Demand group further down, where it gives
                    // CHDemandMode. It reaches that group only when the VentCool bits are absent.
                    case "mode":
                        return Constants.Setting.VentCoolMode;
                    case "max wind speed":
                        return Constants.Setting.VentCoolMaxWindSpeed;
                }
            }

            #endregion VentCool

            #region NightBoost

            // The NightBoost month, time and temperature labels resolve only when the NightBoost
            // bits are present and no earlier group has claimed the label.
            if (settingType.HasFlag(Constants.SettingType.NightBoost))
            {
                switch (shortDescription)
                {
                    case "start month":
                        return Constants.Setting.NightBoostStartMonth;
                    case "stop month":
                        return Constants.Setting.NightBoostStopMonth;
                    case "start time":
                        return Constants.Setting.NightBoostStartTime;
                    case "stop time":
                        return Constants.Setting.NightBoostStopTime;
                    // Two labels, "start temperature" and "temperature setpoint", give the same
                    // NightBoostTemperatureSetpoint.
                    case "start temperature":
                    case "temperature setpoint":
                        return Constants.Setting.NightBoostTemperatureSetpoint;
                    case "active":
                        return Constants.Setting.NightBoostActive;
                    case "cutoff request":
                        return Constants.Setting.NightBoostCutoffRequest;
                }
            }

            #endregion NightBoost

            #region TcpIP Parameter

            // TcpIpPara labels cover the static address, mask and gateway, the DHCP switch and the
            // hostname number.
            if (settingType.HasFlag(Constants.SettingType.TcpIpPara))
            {
                switch (shortDescription)
                {
                    // "ip address" gives TcpIpStaticIpAddress here and TcpIpIpAddress in the
                    // TcpIpInfo block. When both flags are set, the static member wins, because
                    // this block is tested first.
                    case "ip address":
                        return Constants.Setting.TcpIpStaticIpAddress;
                    case "network mask":
                        return Constants.Setting.TcpIpStaticNetworkMask;
                    case "default gateway":
                        return Constants.Setting.TcpIpStaticDefaultGateway;
                    case "dhcp active":
                        return Constants.Setting.TcpIpDhcpActive;
                    case "hostname number":
                        return Constants.Setting.TcpIpHostnameNumber;
                }
            }

            #endregion TcpIP Parameter

            #region TcpIp Info

            // In TcpIpInfo, "gateway" is a different string from "default gateway" in the
            // parameter block, so each spelling selects its own setting even when both flags are
            // set.
            if (settingType.HasFlag(Constants.SettingType.TcpIpInfo))
            {
                switch (shortDescription)
                {
                    case "ip address":
                        return Constants.Setting.TcpIpIpAddress;
                    case "gateway":
                        return Constants.Setting.TcpIpDefaultGateway;
                    case "mac address":
                        return Constants.Setting.TcpIpMacAddress;
                }
            }

            #endregion TcpIp Info

            #region Board info

            // The board info labels map to IoBoardInfo members: product, version, revision, test,
            // uptime and serial number.
            if (settingType.HasFlag(Constants.SettingType.BoardInfo))
            {
                switch (shortDescription)
                {
                    case "sw product":
                        return Constants.Setting.IoBoardInfoProductVersion;
                    case "sw version":
                        return Constants.Setting.IoBoardInfoSoftwareVersion;
                    case "sw revision":
                        return Constants.Setting.IoBoardInfoSoftwareRevision;
                    case "sw test":
                        return Constants.Setting.IoBoardInfoSoftwareTest;
                    case "uptime":
                        return Constants.Setting.IoBoardInfoUptime;
                    case "serial number":
                        return Constants.Setting.IoBoardInfoSerialnumber;
                }
            }

            #endregion Board info

            #region Eev

            // The Eev block shares all four of its labels with the Motor block below, and "range"
            // also with NodeConfig.
            if (settingType.HasFlag(Constants.SettingType.Eev))
            {
                switch (shortDescription)
                {
                    // For "open dir", "home dir", "step time" and "range", the result depends on
                    // which of Eev and Motor is flagged. With both flagged, the Eev member is
                    // returned.
                    case "open dir":
                        return Constants.Setting.EevOpenDirection;
                    case "home dir":
                        return Constants.Setting.EevHomeDirection;
                    case "step time":
                        return Constants.Setting.EevStepTime;
                    case "range":
                        return Constants.Setting.EevRange;
                }
            }

            #endregion Eev

            #region Motor

            // The Motor block maps the same four labels to Motor members. A settingType that also
            // carries the Eev bits never reaches this block for these labels, because the Eev
            // switch returns first.
            if (settingType.HasFlag(Constants.SettingType.Motor))
            {
                switch (shortDescription)
                {
                    case "open dir":
                        return Constants.Setting.MotorOpenDirection;
                    case "home dir":
                        return Constants.Setting.MotorHomeDirection;
                    case "step time":
                        return Constants.Setting.MotorStepTime;
                    case "range":
                        return Constants.Setting.MotorRange;
                }
            }

            #endregion Motor

            #region Eev Ctrl

            // The EevCtrl block covers superheat, deadband, control time, gains, the boost below
            // setpoint and the position limits.
            if (settingType.HasFlag(Constants.SettingType.EevCtrl))
            {
                switch (shortDescription)
                {
                    case "superheat temp":
                        return Constants.Setting.EevCtrlSuperHeatTemperature;
                    case "deadband temp":
                        return Constants.Setting.EevCtrlDeadbandTemperature;
                    case "control time":
                        return Constants.Setting.EevCtrlControlTime;
                    // "k_p" and "k_i" return EevCtrlKp and EevCtrlKi only if the Fan bits are
                    // absent, since the Fan block lists both labels and is tested earlier.
                    case "k_p":
                        return Constants.Setting.EevCtrlKp;
                    case "k_i":
                        return Constants.Setting.EevCtrlKi;
                    case "boost under setpoint":
                        return Constants.Setting.EevCtrlBoostUnderSetpoint;
                    case "min position":
                        return Constants.Setting.EevCtrlMinimumPosition;
                    case "max position":
                        return Constants.Setting.EevCtrlMaximumPosition;
                }
            }

            #endregion Eev Ctrl

            #region Heat pump

            // The heat pump labels keep their abbreviations and trailing periods exactly, so "min.
            // oda temp." matches but "min oda temp" falls through to Unknown.
            if (settingType.HasFlag(Constants.SettingType.HeatPump))
            {
                switch (shortDescription)
                {
                    // The compressor speed labels 1 to 6 each map to the member with the same
                    // number.
                    case "compressor speed 1":
                        return Constants.Setting.HeatPumpCompressorSpeed1;
                    case "compressor speed 2":
                        return Constants.Setting.HeatPumpCompressorSpeed2;
                    case "compressor speed 3":
                        return Constants.Setting.HeatPumpCompressorSpeed3;
                    case "compressor speed 4":
                        return Constants.Setting.HeatPumpCompressorSpeed4;
                    case "compressor speed 5":
                        return Constants.Setting.HeatPumpCompressorSpeed5;
                    case "compressor speed 6":
                        return Constants.Setting.HeatPumpCompressorSpeed6;
                    case "req. air flow":
                        return Constants.Setting.HeatPumpRequiredAirFlow;
                    case "min. air flow":
                        return Constants.Setting.HeatPumpMinimumAirFlow;
                    case "req. water flow":
                        return Constants.Setting.HeatPumpRequiredWaterFlow;
                    case "min. water flow":
                        return Constants.Setting.HeatPumpMinimumWaterFlow;
                    case "min. discharge temp.":
                        return Constants.Setting.HeatPumpMinimumDischargeTemperature;
                    case "max. discharge temp.":
                        return Constants.Setting.HeatPumpMaximumDischargeTemperature;
                    case "min. liquid temp.":
                        return Constants.Setting.HeatPumpMinimumLiquidTemperature;
                    case "max. liquid temp.":
                        return Constants.Setting.HeatPumpMaximumLiquidTemperature;
                    case "min. suction temp.":
                        return Constants.Setting.HeatPumpMinimumSuctionTemperature;
                    case "max. suction temp.":
                        return Constants.Setting.HeatPumpMaximumSuctionTemperature;
                    case "min. oda temp.":
                        return Constants.Setting.HeatPumpMinimumOdaTemperature;
                    case "max. oda temp.":
                        return Constants.Setting.HeatPumpMaximumOdaTemperature;
                    case "min. eta_1 temp.":
                        return Constants.Setting.HeatPumpMinimumEta1Temperature;
                    case "max. eta_1 temp.":
                        return Constants.Setting.HeatPumpMaximumEta1Temperature;
                    case "min. eta_2 temp.":
                        return Constants.Setting.HeatPumpMinimumEta2Temperature;
                    case "max. eta_2 temp.":
                        return Constants.Setting.HeatPumpMaximumEta2Temperature;
                    case "min. eha temp.":
                        return Constants.Setting.HeatPumpMinimumEhaTemperature;
                    case "max. eha temp.":
                        return Constants.Setting.HeatPumpMaximumEhaTemperature;
                    case "min. supply temp.":
                        return Constants.Setting.HeatPumpMinimumSupplyTemperature;
                    case "max. supply temp.":
                        return Constants.Setting.HeatPumpMaximumSupplyTemperature;
                    case "min. return temp.":
                        return Constants.Setting.HeatPumpMinimumReturnTemperature;
                    case "max. return temp.":
                        return Constants.Setting.HeatPumpMaximumReturnTemperature;
                    case "initial speed index":
                        return Constants.Setting.HeatPumpInitialSpeedIndex;
                    case "speed update time":
                        return Constants.Setting.HeatPumpSpeedUpdateTime;
                    case "power control band":
                        return Constants.Setting.HeatPumpPowerControlBand;
                    case "recover time":
                        return Constants.Setting.HeatPumpRecoverTime;
                    case "manual control active":
                        return Constants.Setting.HeatPumpManualControlActive;
                    case "pumpdown eev position":
                        return Constants.Setting.HeatPumpPumpdownEevPosition;
                    case "pumpdown speed index":
                        return Constants.Setting.HeatPumpPumpdownSpeedIndex;
                    case "defrost with pumpdown":
                        return Constants.Setting.HeatPumpDefrostWithPumpdown;
                    case "defrost rampup time":
                        return Constants.Setting.HeatPumpDefrostRampupTime;
                    case "defrost rampdown time":
                        return Constants.Setting.HeatPumpDefrostRampdownTime;
                    case "defrost enter speed":
                        return Constants.Setting.HeatPumpDefrotEnterSpeed;
                    case "defrost exit speed":
                        return Constants.Setting.HeatPumpDefrostExitSpeed;
                    case "defrost eev position":
                        return Constants.Setting.HeatPumpDefrostEevPostion;
                    case "defrost eev exit pos":
                        return Constants.Setting.HeatPumpDefrostEevExitPostion;
                    case "defrost dp liquid":
                        return Constants.Setting.HeatPumpDefrostDpLiquid;
                    case "stepup min eev position":
                        return Constants.Setting.HeatPumpStepupMinimumEevPosition;
                    case "min. hp air input temp":
                        return Constants.Setting.HeatPumpMinimumHeatpumpAirInputTemperature;
                    case "max. hp air input temp":
                        return Constants.Setting.HeatPumpMaximumHeatpumpAirInputTemperature;
                    case "hp air input temp hyst":
                        return Constants.Setting.HeatPumpHeatpumpAirInputTemperatureHysteresis;
                    case "t_disc high time":
                        return Constants.Setting.HeatPumpTdiscHighTime;
                    case "t_disc mask time":
                        return Constants.Setting.HeatPumpTdiscMaskTime;
                }
            }

            #endregion Heat pump

            #region CH Demand

            // Four CH Demand labels ("boost temp", "off temp", "max temp slope", "boost time")
            // repeat under DHW Demand. With both flags set, the central heating member is returned
            // because this block comes first.
            if (settingType.HasFlag(Constants.SettingType.CentralHeatingDemand))
            {
                switch (shortDescription)
                {
                    case "t_set":
                        return Constants.Setting.CHDemandTemperatureSetpoint;
                    case "t_hyst":
                        return Constants.Setting.CHDemandTemperatureHysteresis;
                    // "ch mode" is unique to this group, whereas "mode" lands here only when the
                    // VentCool flag is absent.
                    case "mode":
                    case "ch mode":
                        return Constants.Setting.CHDemandMode;
                    // Each heat curve point has two labels that differ only in the character
                    // before "c": one has a degree sign, the other a question mark. Both return
                    // the same setting, so text arriving in either form resolves.
                    case "heatcurve temp @-10°c":
                    case "heatcurve temp @-10?c":
                        return Constants.Setting.CHDemandHeatCurveMinusTen;
                    case "heatcurve temp @+20°c":
                    case "heatcurve temp @+20?c":
                        return Constants.Setting.CHDemandHeatCurvePlusTwenty;
                    case "boost temp":
                        return Constants.Setting.CHDemandBoostTemperature;
                    case "off temp":
                        return Constants.Setting.CHDemandOffTemperature;
                    case "max temp slope":
                        return Constants.Setting.CHDemandMaximumTemperatureSlope;
                    case "boost time":
                        return Constants.Setting.CHDemandBoostTime;
                }
            }

            #endregion CH Demand

            #region DHW Demand

            // The DHW mode label is only "dhw mode", so a bare "mode" never maps to a DHW setting.
            if (settingType.HasFlag(Constants.SettingType.DomesticHotWaterDemand))
            {
                switch (shortDescription)
                {
                    case "dhw mode":
                        return Constants.Setting.DHWDemandMode;
                    case "comfort temp":
                        return Constants.Setting.DHWDemandComfortTemperature;
                    case "eco temp":
                        return Constants.Setting.DHWDemandEcoTemperature;
                    case "boost temp":
                        return Constants.Setting.DHWDemandBoostTemperature;
                    case "off temp":
                        return Constants.Setting.DHWDemandOffTemperature;
                    case "max temp slope":
                        return Constants.Setting.DHWDemandMaximumTemperatureSlope;
                    case "boost time":
                        return Constants.Setting.DHWDemandBoostTime;
                }
            }

            #endregion DHW Demand

            #region Bypass

            // The Bypass block covers mode, adaptive control, supply hysteresis and the control
            // period in seconds.
            if (settingType.HasFlag(Constants.SettingType.Bypass))
            {
                switch (shortDescription)
                {
                    case "bypass mode":
                        return Constants.Setting.BypassMode;
                    case "adaptive control":
                        return Constants.Setting.BypassAdaptiveControl;
                    case "t supply hysteresis":
                        return Constants.Setting.BypassTsupplyHysteresis;
                    case "ctrl period in s":
                        return Constants.Setting.BypassCtrlPeriod;
                }
            }

            #endregion Bypass

            #region Frost protect

            // "heater_allowed" keeps its underscore, while the passive house labels use spaces.
            // Each string must match exactly as written.
            if (settingType.HasFlag(Constants.SettingType.FrostProtect))
            {
                switch (shortDescription)
                {
                    case "heater_allowed":
                        return Constants.Setting.FrostProtectHeaterAllowed;
                    case "passive house enable":
                        return Constants.Setting.FrostProtectPassiveHouseEnable;
                    case "ph temp sup min":
                        return Constants.Setting.FrostProtectPassiveHouseTempSupMin;
                    case "ph hold off time":
                        return Constants.Setting.FrostProtectPassiveHouseHoldOffTime;
                    case "ph reoccurence time":
                        return Constants.Setting.FrostProtectPassiveHouseReoccurenceTime;
                }
            }

            #endregion Frost protect

            #region InitialSettings

            // The initial settings cover install completion, language, country, the comfort
            // temperature for each zone and the user control on the main screen.
            if (settingType.HasFlag(Constants.SettingType.InitialSettings))
            {
                switch (shortDescription)
                {
                    case "install complete":
                        return Constants.Setting.InitialSettingsInstallComplete;
                    case "language":
                        return Constants.Setting.InitialSettingsLanguage;
                    case "country":
                        return Constants.Setting.InitialSettingsCountry;
                    // "comfort temperature" and "comfort temp z1" both resolve to the zone 1
                    // comfort temperature, while zone 2 has a single label.
                    case "comfort temperature":
                    case "comfort temp z1":
                        return Constants.Setting.InitialSettingsComfortTemperature_Z1;
                    case "comfort temp z2":
                        return Constants.Setting.InitialSettingsComfortTemperature_Z2;
                    case "uc on main screen":
                        return Constants.Setting.InitialSettingsUserControlOnMainScreen;
                }
            }

            #endregion InitialSettings

            #region Circulation pump

            // Single-label groups use an if instead of a switch. String == is also ordinal and
            // case-sensitive, so the result is the same exact comparison.
            if (settingType.HasFlag(Constants.SettingType.CirculationPump))
            {
                if (shortDescription == "pump capacity")
                {
                    return Constants.Setting.CirculationPumpCapacity;
                }
            }

            #endregion Circulation pump

            #region Pressure

            // The pressure group recognises only "liquid sensor".
            if (settingType.HasFlag(Constants.SettingType.Pressure))
            {
                if (shortDescription == "liquid sensor")
                {
                    return Constants.Setting.PressureLiquidSensor;
                }
            }

            #endregion Pressure

            #region Defrost

            // The defrost labels pair each temperature or pressure threshold with the time spent
            // under it, plus the active defrost time.
            if (settingType.HasFlag(Constants.SettingType.Defrost))
            {
                switch (shortDescription)
                {
                    case "t_eha threshold":
                        return Constants.Setting.DefrostTehaTreshold;
                    case "time under t_eha threshold":
                        return Constants.Setting.DefrostTimeUnderTehaTreshold;
                    case "defrost_active_time":
                        return Constants.Setting.DefrostDefrostActiveTime;
                    case "t_evap threshold":
                        return Constants.Setting.DefrostTevapTreshold;
                    case "time under t_evap threshold":
                        return Constants.Setting.DefrostTimeUnderTevapTreshold;
                    case "stop pressure threshold":
                        return Constants.Setting.DefrostStopPressureTreshold;
                    case "time under stop press. th.":
                        return Constants.Setting.DefrostTimeUnderStopPressureTreshold;
                }
            }

            #endregion Defrost

            #region Heating control

            // Heating control covers the installation type, the CH and DHW setpoint offsets,
            // margins and maximum low times, heat pump power limits and step, and the control,
            // backup and anti-legionella switches.
            if (settingType.HasFlag(Constants.SettingType.HeatingCtrl))
            {
                switch (shortDescription)
                {
                    case "installation type":
                        return Constants.Setting.HeatingCtrlInstallationType;
                    case "ch setpoint high offset":
                        return Constants.Setting.HeatingCtrlCentralHeatingSetpointHighOffset;
                    case "ch setpoint margin low":
                        return Constants.Setting.HeatingCtrlCentralHeatingSetpointMarginLow;
                    case "ch setpoint margin high":
                        return Constants.Setting.HeatingCtrlCentralHeatingSetpointMarginHigh;
                    case "dhw setpoint high offset":
                        return Constants.Setting.HeatingCtrlDomesticHotWaterSetpointHighOffset;
                    case "dhw setpoint margin low":
                        return Constants.Setting.HeatingCtrlDomesticHotWaterSetpointMarginLow;
                    case "dhw setpoint margin high":
                        return Constants.Setting.HeatingCtrlDomesticHotWaterSetpointMarginHigh;
                    case "transition time":
                        return Constants.Setting.HeatingCtrlTransitionTime;
                    case "max allowed temperature":
                        return Constants.Setting.HeatingCtrlMaximumAllowedTemperature;
                    case "max allowed temp hyst.":
                        return Constants.Setting.HeatingCtrlMaximumAllowedTemperatureHysteresis;
                    case "minimum hp power":
                        return Constants.Setting.HeatingCtrlMinimumHeatPumpPower;
                    case "maximum hp power":
                        return Constants.Setting.HeatingCtrlMaximumHeatPumpPower;
                    case "hp power step":
                        return Constants.Setting.HeatingCtrlHeatPumpPowerStep;
                    case "ch setpoint max low time":
                        return Constants.Setting.HeatingCtrlCentralHeatingSetpointMaximumLowTime;
                    case "dhw setpoint max low time":
                        return Constants.Setting.HeatingCtrlDomesticHotWaterSetpointMaximumLowTime;
                    case "control ch":
                        return Constants.Setting.HeatingCtrlControlCh;
                    case "control dhw":
                        return Constants.Setting.HeatingCtrlControlDhw;
                    case "backup ch":
                        return Constants.Setting.HeatingCtrlBackupCh;
                    case "backup dhw":
                        return Constants.Setting.HeatingCtrlBackupDhw;
                    case "antilegio enabled":
                        return Constants.Setting.HeatingCtrlAntiLegionellaEnabled;
                }
            }

            #endregion Heating control

            #region Hygro

            // Hygro labels are short lowercase tokens such as "ko" and "pwmmax", matched exactly
            // like all the others.
            if (settingType.HasFlag(Constants.SettingType.Hygro))
            {
                switch (shortDescription)
                {
                    case "n set":
                        return Constants.Setting.HygroNSet;
                    case "p factor 1":
                        return Constants.Setting.HygroPFactor1;
                    case "i factor 1":
                        return Constants.Setting.HygroIFactor1;
                    case "p factor 2":
                        return Constants.Setting.HygroPFactor2;
                    case "i factor 2":
                        return Constants.Setting.HygroIFactor2;
                    case "pwm pi tr":
                        return Constants.Setting.HygroPwmPiTr;
                    case "n mode":
                        return Constants.Setting.HygroNMode;
                    case "dpi set low":
                        return Constants.Setting.HygroDpiSetLow;
                    case "dpi set medium 1":
                        return Constants.Setting.HygroDpiSetMedium1;
                    case "dpi set medium 2":
                        return Constants.Setting.HygroDpiSetMedium2;
                    case "dpi set high":
                        return Constants.Setting.HygroDpiSetHigh;
                    case "c fan":
                        return Constants.Setting.HygroCFan;
                    case "ko":
                        return Constants.Setting.HygroKo;
                    case "pwm set":
                        return Constants.Setting.HygroPwmSet;
                    case "qswitch":
                        return Constants.Setting.HygroQSwitch;
                    case "qhyst":
                        return Constants.Setting.HygroQHyst;
                    case "qstab":
                        return Constants.Setting.HygroQStab;
                    case "fan speed mode":
                        return Constants.Setting.HygroFanSpeedMode;
                    case "pwmdpilow tr":
                        return Constants.Setting.HygroPwmDpiLowTr;
                    case "pwmdpimedium1 tr":
                        return Constants.Setting.HygroPwmDpiMedium1Tr;
                    case "pwmdpimedium2 tr":
                        return Constants.Setting.HygroPwmDpiMedium2Tr;
                    case "pwmdpi3 tr":
                        return Constants.Setting.HygroPwmDpi3Tr;
                    case "pwmdpi4 tr":
                        return Constants.Setting.HygroPwmDpi4Tr;
                    case "dpi stable":
                        return Constants.Setting.HygroDpiStable;
                    case "pwm stable":
                        return Constants.Setting.HygroPwmStable;
                    case "quad interp":
                        return Constants.Setting.HygroQuadInterp;
                    case "pwmmax":
                        return Constants.Setting.HygroPwmMax;
                }
            }

            #endregion Hygro

            #region BoilerCtrl

            // The BoilerCtrl labels use underscores throughout, so spaced forms of these names
            // fall through to Unknown.
            if (settingType.HasFlag(Constants.SettingType.BoilerCtrl))
            {
                switch (shortDescription)
                {
                    case "heater_relay_1":
                        return Constants.Setting.BoilerCtrlHeaterRelay1;
                    case "heater_relay_2":
                        return Constants.Setting.BoilerCtrlHeaterRelay2;
                    case "circ_pump_pwm_output":
                        return Constants.Setting.BoilerCtrlCircPumpPwmOutput;
                }
            }

            #endregion BoilerCtrl

            #region Central humidity control

            // Central humidity control maps its enable switch, delta, trend weight, on and off
            // thresholds and timeout.
            if (settingType.HasFlag(Constants.SettingType.CentralHumCtrl))
            {
                switch (shortDescription)
                {
                    case "central hum enabled":
                        return Constants.Setting.CentralHumCtrlEnabled;
                    case "central hum delta":
                        return Constants.Setting.CentralHumCtrlDelta;
                    case "central hum trend weight":
                        return Constants.Setting.CentralHumCtrlTrendWeight;
                    case "central hum threshold on":
                        return Constants.Setting.CentralHumCtrlThresholdOn;
                    case "central hum threshold off":
                        return Constants.Setting.CentralHumCtrlThresholdOff;
                    case "central hum timeout":
                        return Constants.Setting.CentralHumCtrlTimeout;
                }
            }

            #endregion Central humidity control

            #region CVPC

            // CV pump control recognises only "overrun time".
            if (settingType.HasFlag(Constants.SettingType.CVPumpControl))
            {
                if (shortDescription == "overrun time")
                {
                    return Constants.Setting.CVPumpControlOverrunTime;
                }
            }

            #endregion CVPC

            #region Weather station

            // The weather station group recognises only "configuration".
            if (settingType.HasFlag(Constants.SettingType.WeatherStation))
            {
                if (shortDescription == "configuration")
                {
                    return Constants.Setting.WeatherStationConfiguration;
                }
            }

            #endregion Weather station

            #region Sensor filter

            // The filter group is the last one tested, and only "life_time" with its underscore is
            // recognised.
            if (settingType.HasFlag(Constants.SettingType.Filter))
            {
                if (shortDescription == "life_time")
                {
                    return Constants.Setting.FilterLifeTime;
                }
            }

            #endregion Sensor filter

            // Reached when no flagged group lists the label, when settingType contains none of the
            // tested flags, or when shortDescription is null, since null equals no case label.
            // Callers get Unknown rather than an exception, so they should check for it before
            // using the result.
            return Constants.Setting.Unknown;
        }

        #endregion Convert functions
    }
}
