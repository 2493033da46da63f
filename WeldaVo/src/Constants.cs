using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace WeldaVo
{
    /// <summary>
    /// The SettingParameter maps below are public, static and not readonly, so a change made
    /// through any reference is seen by every caller. Indexing a map with a Setting it does not
    /// list throws KeyNotFoundException. Unknown, and NodeParaOverrule in the NodePara map, are
    /// present but map to -1 instead of an ID. ID 0 is a real parameter in most maps.
    /// </summary>
    public partial class Constants
    {

        #region Helper Methods
        /// <summary>
        /// subtype is the raw number. Undefined numbers such as 0 or 65535 return false, and so do
        /// all Premium values. The members are listed by name, so the result does not depend on
        /// their numeric values.
        /// </summary>
        public static bool IsEnergyComfort(int subtype)
        {
            if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxEnergy), subtype))
            {
                switch ((ComponentSubTypeNornetixBoxEnergy)subtype)
                {
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_200_1ZS_L:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_200_2ZS_L:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_200_1ZS_R:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_200_2ZS_R:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_D225_L:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_325_L:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_D225_R:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_325_R:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_325_NF_L:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_325_NF_R:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_D350_L_DUMMY:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_D350_R_DUMMY:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_D400_L:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_D400_R:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_PLUS_D350_L:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_PLUS_D350_R:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_PLUS_D450_L:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_PLUS_D450_R:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_PLUS_D550_L:
                    case ComponentSubTypeNornetixBoxEnergy.COMFORT_PLUS_D550_R:
                        return true;
                    default:
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// True for the eight 1-zone Premium members only (16, 18, …, 30). Together with
        /// IsEnergyComfort this splits the defined Energy subtypes into three groups. If both
        /// return false for a defined value, that value is one of the odd 2-zone Premium numbers
        /// 17–31. An undefined number also gets false from both, so check Enum.IsDefined before
        /// drawing that conclusion.
        /// </summary>
        public static bool IsEnergyPremium1zone(int subtype)
        {

            if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxEnergy), subtype))
            {
                switch ((ComponentSubTypeNornetixBoxEnergy)subtype)
                {
                    case ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_L:
                    case ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_R:
                    case ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZH_L:
                    case ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZH_R:
                    case ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZS_L:
                    case ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZS_R:
                    case ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZH_L:
                    case ComponentSubTypeNornetixBoxEnergy.PREMIUM_400_1ZH_R:
                        return true;
                    default:
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Return a list of available subtypes with the correct conversion method
        /// based on the ComponentType
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static List<string> GetComponentSubTypes(ComponentType type)
        {
            // Returns names only, as Enum.GetNames gives them, which is ordered by numeric value,
            // not by declaration. Each case must use the same enum as the matching case in both
            // ConvertComponentSubType overloads. Otherwise a name returned here would not convert
            // back to its number. Types without a case get the single entry "Default".
            switch (type)
            {
                case ComponentType.NornetixBoxSilent:
                case ComponentType.NornetixBoxHygro:
                    // NornetixBoxHygro shares the Silent list, so its options include the Perilex
                    // and Fr_Hygro names. In getDefault, however, only Silent is a 65535 type, so
                    // an unknown name converts to 0 for Hygro and to 65535 for Silent.
                    return Enum.GetNames(typeof(ComponentSubTypeNornetixBoxSilent)).ToList();
                case ComponentType.NornetixBoxFocus:
                case ComponentType.NornetixBoxFocus2:
                case ComponentType.NornetixBoxConnect:
                    // NornetixBoxFocus, Focus2 and Connect share one list. An unknown name falls
                    // back to 0 for Focus and to 65535 for Focus2 and Connect.
                    return Enum.GetNames(typeof(ComponentSubTypeNornetixBoxFocus)).ToList();
                case ComponentType.NornetixBoxReno:
                    return Enum.GetNames(typeof(ComponentSubTypeNornetixBoxReno)).ToList();
                case ComponentType.NornetixBoxEnergy:
                    // Because the list is sorted by value, the sixteen Premium names (16–31) come
                    // before every Comfort name (47–101).
                    return Enum.GetNames(typeof(ComponentSubTypeNornetixBoxEnergy)).ToList();
                case ComponentType.NornetixBoxEco:
                    return Enum.GetNames(typeof(ComponentSubTypeNornetixBoxEco)).ToList();
                case ComponentType.ValveCo2:
                    return Enum.GetNames(typeof(ComponentSubTypeValveCo2)).ToList();
                case ComponentType.ValveRh:
                    return Enum.GetNames(typeof(ComponentSubTypeValveRh)).ToList();
                case ComponentType.ValveSensorless:
                    return Enum.GetNames(typeof(ComponentSubTypeValveSensorless)).ToList();
                case ComponentType.ValveCo2Rh:
                    return Enum.GetNames(typeof(ComponentSubTypeValveCo2Rh)).ToList();
                case ComponentType.IntelliAirValveCo2:
                case ComponentType.IntelliAirValveSlaveCo2:
                    return Enum.GetNames(typeof(ComponentSubTypeIntelliAirValveCo2)).ToList();
                // Only the slave Rh type uses the IntelliAirValveRh list.
                // ComponentType.IntelliAirValveRh itself has no case here, so it gets the default
                // list.
                case ComponentType.IntelliAirValveSlaveRh:
                    return Enum.GetNames(typeof(ComponentSubTypeIntelliAirValveRh)).ToList();
                case ComponentType.IntelliAirValveSlave:
                    return Enum.GetNames(typeof(ComponentSubTypeIntelliAirValveSensorless)).ToList();
                case ComponentType.ControlUnitTronic:
                    return Enum.GetNames(typeof(ComponentSubTypeControlUnitTronic)).ToList();
                case ComponentType.ControlUnitTronic2:
                    return Enum.GetNames(typeof(ComponentSubTypeControlUnitTronic2)).ToList();
                case ComponentType.ControlUnitClima:
                    return Enum.GetNames(typeof(ComponentSubTypeControlUnitClima)).ToList();
                case ComponentType.UserController2:
                case ComponentType.UserControllerRh2:
                    return Enum.GetNames(typeof(ComponentSubTypeUserController2)).ToList();
                case ComponentType.UserControllerCo22:
                    return Enum.GetNames(typeof(ComponentSubTypeUserControllerCo22)).ToList();
                // ComponentSubTypeActuator declares External = 20 first, but Enum.GetNames sorts
                // by value. This list therefore reads GrilleClose (17), NightVent_200 (18),
                // NightVent_300 (19), External (20), not the declaration order.
                case ComponentType.Actuator:
                    return Enum.GetNames(typeof(ComponentSubTypeActuator)).ToList();
                case ComponentType.RoofFan:
                    return Enum.GetNames(typeof(ComponentSubTypeRoofFan)).ToList();
                case ComponentType.BoilerControl:
                    return Enum.GetNames(typeof(ComponentSubTypeBoilerControl)).ToList();
                case ComponentType.Eav:
                case ComponentType.EavCo2:
                case ComponentType.EavRh:
                    return Enum.GetNames(typeof(ComponentSubTypeEav)).ToList();
                case ComponentType.IntelliHub:
                    return Enum.GetNames(typeof(ComponentSubTypeIntelliHub)).ToList();
                case ComponentType.CommunicationPrintWifi:
                    return Enum.GetNames(typeof(ComponentSubTypeCommunicationPrintWifi)).ToList();

                default:
                    return Enum.GetNames(typeof(ComponentSubTypeDefault)).ToList();
            }
        }

        /// <summary>
        /// Converts an integer into a subtype. 
        /// The integer is based on the regular component types. Default is 0.
        /// The alternative (65536) is made for defrost devices.
        /// 
        /// If an invalid number is provided, it will ignore the component type and assume an empty slot.
        /// In this case, it will fallback to the default subtype, which is based on the regular component types.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="subType"></param>
        /// <returns></returns>
        public static string ConvertComponentSubType(ComponentType type, int subType)
        {
            // Whatever the type, every number the matching enum does not define becomes the name
            // "Default". The type only decides which numbers count as defined. Examples:
            // (NornetixBoxSilent, 2) gives "Perilex". (NornetixBoxFocus, 2) gives "Default",
            // because the Focus enum skips 2. (NornetixBoxSilent, 0) also gives "Default", and the
            // string overload turns that name into 65535 for Silent, not back into 0.
            switch (type)
            {
                case ComponentType.NornetixBoxSilent:
                case ComponentType.NornetixBoxHygro:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxSilent), subType))
                        return ((ComponentSubTypeNornetixBoxSilent)subType).ToString();
                    break;
                case ComponentType.NornetixBoxFocus:
                case ComponentType.NornetixBoxFocus2:
                case ComponentType.NornetixBoxConnect:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxFocus), subType))
                        return ((ComponentSubTypeNornetixBoxFocus)subType).ToString();
                    break;
                case ComponentType.NornetixBoxReno:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxReno), subType))
                        return ((ComponentSubTypeNornetixBoxReno)subType).ToString();
                    break;
                case ComponentType.NornetixBoxEnergy:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxEnergy), subType))
                        return ((ComponentSubTypeNornetixBoxEnergy)subType).ToString();
                    break;
                case ComponentType.NornetixBoxEco:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxEco), subType))
                        return ((ComponentSubTypeNornetixBoxEco)subType).ToString();
                    break;
                case ComponentType.ValveCo2:
                    if (Enum.IsDefined(typeof(ComponentSubTypeValveCo2), subType))
                        return ((ComponentSubTypeValveCo2)subType).ToString();
                    break;
                case ComponentType.ValveRh:
                    if (Enum.IsDefined(typeof(ComponentSubTypeValveRh), subType))
                        return ((ComponentSubTypeValveRh)subType).ToString();
                    break;
                case ComponentType.ValveSensorless:
                    if (Enum.IsDefined(typeof(ComponentSubTypeValveSensorless), subType))
                        return ((ComponentSubTypeValveSensorless)subType).ToString();
                    break;
                case ComponentType.ValveCo2Rh:
                    if (Enum.IsDefined(typeof(ComponentSubTypeValveCo2Rh), subType))
                        return ((ComponentSubTypeValveCo2Rh)subType).ToString();
                    break;
                case ComponentType.IntelliAirValveCo2:
                case ComponentType.IntelliAirValveSlaveCo2:
                    if (Enum.IsDefined(typeof(ComponentSubTypeIntelliAirValveCo2), subType))
                        return ((ComponentSubTypeIntelliAirValveCo2)subType).ToString();
                    break;
                case ComponentType.IntelliAirValveSlaveRh:
                    if (Enum.IsDefined(typeof(ComponentSubTypeIntelliAirValveRh), subType))
                        return ((ComponentSubTypeIntelliAirValveRh)subType).ToString();
                    break;
                case ComponentType.IntelliAirValveSlave:
                    if (Enum.IsDefined(typeof(ComponentSubTypeIntelliAirValveSensorless), subType))
                        return ((ComponentSubTypeIntelliAirValveSensorless)subType).ToString();
                    break;
                case ComponentType.ControlUnitTronic:
                    if (Enum.IsDefined(typeof(ComponentSubTypeControlUnitTronic), subType))
                        return ((ComponentSubTypeControlUnitTronic)subType).ToString();
                    break;
                case ComponentType.ControlUnitTronic2:
                    if (Enum.IsDefined(typeof(ComponentSubTypeControlUnitTronic2), subType))
                        return ((ComponentSubTypeControlUnitTronic2)subType).ToString();
                    break;
                case ComponentType.ControlUnitClima:
                    if (Enum.IsDefined(typeof(ComponentSubTypeControlUnitClima), subType))
                        return ((ComponentSubTypeControlUnitClima)subType).ToString();
                    break;
                case ComponentType.UserController2:
                case ComponentType.UserControllerRh2:
                    if (Enum.IsDefined(typeof(ComponentSubTypeUserController2), subType))
                        return ((ComponentSubTypeUserController2)subType).ToString();
                    break;
                case ComponentType.UserControllerCo22:
                    if (Enum.IsDefined(typeof(ComponentSubTypeUserControllerCo22), subType))
                        return ((ComponentSubTypeUserControllerCo22)subType).ToString();
                    break;
                case ComponentType.Actuator:
                    if (Enum.IsDefined(typeof(ComponentSubTypeActuator), subType))
                        return ((ComponentSubTypeActuator)subType).ToString();
                    break;
                case ComponentType.RoofFan:
                    if (Enum.IsDefined(typeof(ComponentSubTypeRoofFan), subType))
                        return ((ComponentSubTypeRoofFan)subType).ToString();
                    break;
                case ComponentType.BoilerControl:
                    if (Enum.IsDefined(typeof(ComponentSubTypeBoilerControl), subType))
                        return ((ComponentSubTypeBoilerControl)subType).ToString();
                    break;
                case ComponentType.Eav:
                case ComponentType.EavCo2:
                case ComponentType.EavRh:
                    if (Enum.IsDefined(typeof(ComponentSubTypeEav), subType))
                        return ((ComponentSubTypeEav)subType).ToString();
                    break;
                case ComponentType.IntelliHub:
                    if (Enum.IsDefined(typeof(ComponentSubTypeIntelliHub), subType))
                        return ((ComponentSubTypeIntelliHub)subType).ToString();
                    break;
                case ComponentType.CommunicationPrintWifi:
                    if (Enum.IsDefined(typeof(ComponentSubTypeCommunicationPrintWifi), subType))
                        return ((ComponentSubTypeCommunicationPrintWifi)subType).ToString();
                    break;

                // This branch is reached by every ComponentType without its own case, such as
                // Unknown, HeatPumpUnit, IntelliAirValveRh, UserControllerCo2 and the
                // ExternalAirValve types. ComponentSubTypeDefault defines only 0, so any other
                // number falls through.
                default:
                    if (Enum.IsDefined(typeof(ComponentSubTypeDefault), subType))
                        return ((ComponentSubTypeDefault)subType).ToString();
                    // The name returned below is "Default".
                    // ComponentSubTypeDefaultAlternative.Default has the same name, so the text
                    // alone does not say whether 0 or 65535 was meant. Only the string overload,
                    // through getDefault, chooses between them.
                    break;
            }

            // Invalid type, convert to default (component type default). 
            return ComponentSubTypeDefault.Default.ToString();
        }

        /// <summary>
        /// Convert a string into an integer, based on the component type.
        /// This method is required for automated options created based on the ComponentType-lists.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="subType"></param>
        /// <returns></returns>
        public static int ConvertComponentSubType(ComponentType type, string subType)
        {
            // Matching uses exact member names only. Enum.IsDefined with a string is
            // case-sensitive and does not accept numeric text. So "eu" or "1" is not found and
            // goes to getDefault, even though Enum.Parse on its own would accept "1". A null
            // subType makes Enum.IsDefined throw ArgumentNullException before the fallback is
            // reached. Example: (NornetixBoxFocus, "Uk_325") gives 6. (NornetixBoxFocus,
            // "Perilex") gives 0, and (NornetixBoxFocus2, "Perilex") gives 65535.
            switch (type)
            {
                // The string overload is the counterpart of GetComponentSubTypes. Keep this
                // switch, the int overload and that method mapping each ComponentType to the same
                // enum, or a listed name will no longer convert back.
                case ComponentType.NornetixBoxSilent:
                case ComponentType.NornetixBoxHygro:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxSilent), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeNornetixBoxSilent), subType);
                    break;
                case ComponentType.NornetixBoxFocus:
                case ComponentType.NornetixBoxFocus2:
                case ComponentType.NornetixBoxConnect:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxFocus), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeNornetixBoxFocus), subType);
                    break;
                case ComponentType.NornetixBoxReno:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxReno), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeNornetixBoxReno), subType);
                    break;
                case ComponentType.NornetixBoxEnergy:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxEnergy), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeNornetixBoxEnergy), subType);
                    break;
                case ComponentType.NornetixBoxEco:
                    if (Enum.IsDefined(typeof(ComponentSubTypeNornetixBoxEco), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeNornetixBoxEco), subType);
                    break;
                case ComponentType.ValveCo2:
                    if (Enum.IsDefined(typeof(ComponentSubTypeValveCo2), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeValveCo2), subType);
                    break;
                case ComponentType.ValveRh:
                    if (Enum.IsDefined(typeof(ComponentSubTypeValveRh), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeValveRh), subType);
                    break;
                case ComponentType.ValveSensorless:
                    if (Enum.IsDefined(typeof(ComponentSubTypeValveSensorless), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeValveSensorless), subType);
                    break;
                case ComponentType.ValveCo2Rh:
                    if (Enum.IsDefined(typeof(ComponentSubTypeValveCo2Rh), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeValveCo2Rh), subType);
                    break;
                case ComponentType.IntelliAirValveCo2:
                case ComponentType.IntelliAirValveSlaveCo2:
                    if (Enum.IsDefined(typeof(ComponentSubTypeIntelliAirValveCo2), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeIntelliAirValveCo2), subType);
                    break;
                case ComponentType.IntelliAirValveSlaveRh:
                    if (Enum.IsDefined(typeof(ComponentSubTypeIntelliAirValveRh), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeIntelliAirValveRh), subType);
                    break;
                case ComponentType.IntelliAirValveSlave:
                    if (Enum.IsDefined(typeof(ComponentSubTypeIntelliAirValveSensorless), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeIntelliAirValveSensorless), subType);
                    break;
                case ComponentType.ControlUnitTronic:
                    if (Enum.IsDefined(typeof(ComponentSubTypeControlUnitTronic), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeControlUnitTronic), subType);
                    break;
                case ComponentType.ControlUnitTronic2:
                    if (Enum.IsDefined(typeof(ComponentSubTypeControlUnitTronic2), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeControlUnitTronic2), subType);
                    break;
                case ComponentType.ControlUnitClima:
                    if (Enum.IsDefined(typeof(ComponentSubTypeControlUnitClima), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeControlUnitClima), subType);
                    break;
                case ComponentType.UserController2:
                case ComponentType.UserControllerRh2:
                    if (Enum.IsDefined(typeof(ComponentSubTypeUserController2), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeUserController2), subType);
                    break;
                case ComponentType.UserControllerCo22:
                    if (Enum.IsDefined(typeof(ComponentSubTypeUserControllerCo22), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeUserControllerCo22), subType);
                    break;
                case ComponentType.Actuator:
                    if (Enum.IsDefined(typeof(ComponentSubTypeActuator), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeActuator), subType);
                    break;
                case ComponentType.RoofFan:
                    if (Enum.IsDefined(typeof(ComponentSubTypeRoofFan), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeRoofFan), subType);
                    break;
                // For this type, and for ControlUnitTronic2, UserController2, UserControllerRh2,
                // UserControllerCo22 and ValveCo2Rh, the enum has its own member named Default
                // with value 1. Here the name "Default" is a defined name, so it parses to 1 and
                // never reaches getDefault. Together with the int overload, an undefined number
                // comes back as 1: (BoilerControl, 0) → "Default" → 1.
                case ComponentType.BoilerControl:
                    if (Enum.IsDefined(typeof(ComponentSubTypeBoilerControl), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeBoilerControl), subType);
                    break;
                case ComponentType.Eav:
                case ComponentType.EavCo2:
                case ComponentType.EavRh:
                    if (Enum.IsDefined(typeof(ComponentSubTypeEav), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeEav), subType);
                    break;
                case ComponentType.IntelliHub:
                    if (Enum.IsDefined(typeof(ComponentSubTypeIntelliHub), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeIntelliHub), subType);
                    break;
                case ComponentType.CommunicationPrintWifi:
                    if (Enum.IsDefined(typeof(ComponentSubTypeCommunicationPrintWifi), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeCommunicationPrintWifi), subType);
                    break;

                // Every type that reaches this branch gets 0 from getDefault, because all four
                // 65535 types have their own case above. So here both "Default" and any unknown
                // name end up as 0.
                default:
                    if (Enum.IsDefined(typeof(ComponentSubTypeDefault), subType))
                        return (int)Enum.Parse(typeof(ComponentSubTypeDefault), subType);
                    break;
            }

            // Invalid type, convert to default (component type default). 
            return getDefault(type);
        }

        /// <summary>
        /// Only the string overload of ConvertComponentSubType uses this fallback. The int overload
        /// always falls back to the name "Default". NornetixBoxSilent, NornetixBoxFocus2,
        /// NornetixBoxReno and NornetixBoxConnect get 0xffff. Every other type gets 0, including
        /// NornetixBoxHygro and NornetixBoxFocus, even though they share subtype lists with Silent
        /// and Focus2.
        /// </summary>
        public static int getDefault(ComponentType type)
        {
            if (type == ComponentType.NornetixBoxSilent ||
                type == ComponentType.NornetixBoxFocus2 ||
                type == ComponentType.NornetixBoxReno ||
                type == ComponentType.NornetixBoxConnect)
            {
                // 0xffff is 65535. No per-type subtype enum defines it, so the int overload of
                // ConvertComponentSubType turns 65535 into the name "Default". For these four
                // types the string overload turns "Default" back into 65535, so the value survives
                // a round trip. A 0 for these types does not: it goes 0 → "Default" → 65535.
                return (int)ComponentSubTypeDefaultAlternative.Default;
            }
            else
            {
                // 0 is the only value ComponentSubTypeDefault defines. For types that reach the
                // default branches, 0 converts to "Default" and back to 0.
                return (int)ComponentSubTypeDefault.Default;
            }
        }

        #endregion

        #region parameterMaps

        /// <summary>
        /// Map containing the parameter IDs of the settings for the NodeConfig method (ParameterSetNodeConfig)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterNodeConfig = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.NodeConfigAutomaticMinimum, 1 },
            { Setting.NodeConfigAutomaticMaximum, 2 },
            { Setting.NodeConfigMaximumFlow, 3 },
            { Setting.NodeConfigManualButton1, 7 },
            { Setting.NodeConfigManualButton2, 8 },
            { Setting.NodeConfigManualButton3, 9 },
            { Setting.NodeConfigManualTime, 10 },
            { Setting.NodeConfigCo2Setpoint, 4 },
            { Setting.NodeConfigRhSetpoint, 5 },
            { Setting.NodeConfigRhDelta, 6 },
            { Setting.NodeConfigTemperatureDependent, 15 },
            { Setting.NodeConfigSwitchSensorSwitchMode, 11 },
            { Setting.NodeConfigSwitchSensorSwitchValue, 12 },
            { Setting.NodeConfigActuatorHybridValue, 14 },
            { Setting.NodeConfigActuatorRange, 13 },
            { Setting.NodeConfigActuatorType, 16 },
            { Setting.NodeConfigActuatorKeepPoweredAtEnd, 17 },
            { Setting.NodeConfigActuatorOutputAsPwm, 18 },
            { Setting.NodeConfigSensorVisualisationLevel, 19 },
            { Setting.NodeConfigSwitchSensorOverrunTime, 20 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the SensorCtrl method (ParameterSetSensorCtrl)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterSensorCtrl = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.SensorCtrlCo2Setpoint, 14 },
            { Setting.SensorCtrlRhSetpoint, 0 },
            { Setting.SensorCtrlRhDelta, 2 },
            { Setting.SensorCtrlTemperatureDependent, 16 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the VentCtrl method (ParameterSetVentCtrl)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterVentCtrl = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.VentCtrlBalanceTreshold, 0 },
            { Setting.VentCtrlTemperatureDependend, 1 },
            { Setting.VentCtrlTemperatureLow, 2 },
            { Setting.VentCtrlTemperatureHigh, 3 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the ModBus method (ParameterSetModBus)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterModBus = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.ModBusAddress, 0 },
            { Setting.ModBusOffset, 1 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the Fan method (ParameterSetFanFocus)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterFanFocus = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.FanAutoCalibrationActive, 0 },
            { Setting.FanMaximumHighLevelOnSilentBox, 1 },
            { Setting.FanAbsoluteMinimumFanspeed, 2 },
            { Setting.FanKvalueLekBox, 3 },
            { Setting.FanKvalueLekValve, 4 },
            { Setting.FanAbsoluteMaximumFanspeed, 5 },
            { Setting.FanKvalueLekFraction, 6 },
            { Setting.FanCalibrationOnManual2Active, 7 },
            { Setting.FanGroundBoundActive, 8 },
            { Setting.FanGroundBoundHeadCount, 9 },
            { Setting.FanCurve, 10 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the Fan method (ParameterSetFanEco)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterFanEco = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.FanAutoCalibrationActive, 0 },
            { Setting.FanCvalueMaximum, 1 },
            { Setting.FanKvalueLekBox, 2 },
            { Setting.FanNvalueLekBox, 3 },
            { Setting.FanKvalueLekEtaValve, 4 },
            { Setting.FanNvalueLekEtaValve, 5 },
            { Setting.FanKvalueLekOdaValve, 6 },
            { Setting.FanNvalueLekOdaValve, 7 },
            { Setting.FanKvalueEta2Intern, 8 },
            { Setting.FanKpExhaust, 9 },
            { Setting.FanKiExhaust, 10 },
            { Setting.FanKdExhaust, 11 },
            { Setting.FanAbsoluteMinimumFanspeed, 12 },
            { Setting.FanAbsoluteMaximumFanspeed, 13 },
            { Setting.FanKvalueFanIntern, 14 },
            { Setting.FanEfficiency, 15 },
            { Setting.FanQzone1Max, 16 },
            { Setting.FanPzone1Max, 17 },
            { Setting.FanQzone2Max, 18 },
            { Setting.FanPzone2Max, 19 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the Fan method (ParameterSetFanSilent)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterFanSilent = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.FanAutoCalibrationActive, 0 },
            { Setting.FanMaximumHighLevelOnSilentBox, 1 },
            { Setting.FanAbsoluteMinimumFanspeed, 2 },
            { Setting.FanAbsoluteMaximumFanspeed, 3 },
            { Setting.FanCalibrationOnManual2Active, 4 },
            { Setting.FanGroundBoundActive, 5 },
            { Setting.FanGroundBoundHeadCount, 6 },
            { Setting.FanCurve, 7 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the Fan method (ParameterSetFanEnergy)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterFanEnergy = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.FanMaxExhaustOutput, 0 },
            { Setting.FanMaxSupplyOutput, 1 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the Fan method (ParameterSetFanIqDin)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterFanIqDin = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.FanPwmVoltage, 0 },
            { Setting.FanPwmFrequency, 1 },
            { Setting.FanMaximumHighLevelOnSilentBox, 2 },
            { Setting.FanOutputAsPwm, 3 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the VentCool method (ParameterSetVentCool)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterVentCool = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.VentCoolActiveOnMonday, 1 },
            { Setting.VentCoolActiveOnTuesday, 2 },
            { Setting.VentCoolActiveOnWednesday, 3 },
            { Setting.VentCoolActiveOnThursday, 4 },
            { Setting.VentCoolActiveOnFriday, 5 },
            { Setting.VentCoolActiveOnSaturday, 6 },
            { Setting.VentCoolActiveOnSunday, 7 },
            { Setting.VentCoolStartTime, 8 },
            { Setting.VentCoolStopTime, 9 },
            { Setting.VentCoolMode, 10 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the NightBoost method (ParameterSetNightBoost)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterNightBoost = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.NightBoostStartMonth, 3 },
            { Setting.NightBoostStopMonth, 4 },
            { Setting.NightBoostStartTime, 5 },
            { Setting.NightBoostStopTime, 6 },
            { Setting.NightBoostTemperatureSetpoint, 2 },
            { Setting.NightBoostActive, 1 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the NodePara method (ParameterSetNodePara)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterNodePara = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.NodeParaDeviceSubtype, 21 },
            { Setting.NodeParaCo2Algoritme, 165 },
            { Setting.NodeParaOverrule, -1 },
            { Setting.NodeParaMotionMaximumMotorSteps, 199 },
            { Setting.NodeParaMotionHomingDirection, 201 },
            { Setting.NodeParaMotionStepTime, 202 },
            { Setting.NodeParaMotionStepSize, 203 },
            { Setting.NodeParaMotionStepCurrent, 204 },
            { Setting.NodeParaMotionOpenDirection, 205 },
            { Setting.NodeParaClimaIncomingTemperatureRequest, 206 },
            { Setting.NodeParaClimaExternalTemperatureTrigger, 207 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the CommDll method (SettingParameterCommDll)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterCommDll = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.CommDllSetRegPower, 100 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the HeatPump method (SettingParameterHeatPump)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterHeatPump = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.HeatPumpCompressorSpeed1, 0 },
            { Setting.HeatPumpCompressorSpeed2, 1 },
            { Setting.HeatPumpCompressorSpeed3, 2 },
            { Setting.HeatPumpCompressorSpeed4, 3 },
            { Setting.HeatPumpCompressorSpeed5, 4 },
            { Setting.HeatPumpCompressorSpeed6, 5 },
            { Setting.HeatPumpRequiredAirFlow, 6 },
            { Setting.HeatPumpMinimumAirFlow, 7 },
            { Setting.HeatPumpRequiredWaterFlow, 8 },
            { Setting.HeatPumpMinimumWaterFlow, 9 },
            { Setting.HeatPumpMinimumDischargeTemperature, 10 },
            { Setting.HeatPumpMaximumDischargeTemperature, 11 },
            { Setting.HeatPumpMinimumLiquidTemperature, 12 },
            { Setting.HeatPumpMaximumLiquidTemperature, 13 },
            { Setting.HeatPumpMinimumSuctionTemperature, 14 },
            { Setting.HeatPumpMaximumSuctionTemperature, 15 },
            { Setting.HeatPumpMinimumOdaTemperature, 16 },
            { Setting.HeatPumpMaximumOdaTemperature, 17 },
            { Setting.HeatPumpMinimumEta1Temperature, 18 },
            { Setting.HeatPumpMaximumEta1Temperature, 19 },
            { Setting.HeatPumpMinimumEta2Temperature, 20 },
            { Setting.HeatPumpMaximumEta2Temperature, 21 },
            { Setting.HeatPumpMinimumEhaTemperature, 22 },
            { Setting.HeatPumpMaximumEhaTemperature, 23 },
            { Setting.HeatPumpMinimumSupplyTemperature, 24 },
            { Setting.HeatPumpMaximumSupplyTemperature, 25 },
            { Setting.HeatPumpMinimumReturnTemperature, 26 },
            { Setting.HeatPumpMaximumReturnTemperature, 27 },
            { Setting.HeatPumpInitialSpeedIndex, 28 },
            { Setting.HeatPumpSpeedUpdateTime, 29 },
            { Setting.HeatPumpPowerControlBand, 30 },
            { Setting.HeatPumpRecoverTime, 31 },
            { Setting.HeatPumpManualControlActive, 32 }, // 33-35 reserved
            { Setting.HeatPumpPumpdownEevPosition, 36 },
            { Setting.HeatPumpPumpdownSpeedIndex, 37 },
            { Setting.HeatPumpDefrostWithPumpdown, 38 },
            { Setting.HeatPumpDefrostRampupTime, 39 },
            { Setting.HeatPumpDefrostRampdownTime, 40 },
            { Setting.HeatPumpDefrotEnterSpeed, 41 },
            { Setting.HeatPumpDefrostExitSpeed, 42 },
            { Setting.HeatPumpDefrostEevPostion, 43 },
            { Setting.HeatPumpDefrostEevExitPostion, 44 },
            { Setting.HeatPumpDefrostDpLiquid, 45 },
            { Setting.HeatPumpStepupMinimumEevPosition, 46 },
            { Setting.HeatPumpMinimumHeatpumpAirInputTemperature, 47 },
            { Setting.HeatPumpMaximumHeatpumpAirInputTemperature, 48 },
            { Setting.HeatPumpHeatpumpAirInputTemperatureHysteresis, 49 },
            { Setting.HeatPumpTdiscHighTime, 50 },
            { Setting.HeatPumpTdiscMaskTime, 51 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the CHDemand method (SettingParameterCHDemand)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterCHDemand = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.CHDemandTemperatureSetpoint, 0 },
            { Setting.CHDemandTemperatureHysteresis, 1 },
            { Setting.CHDemandMode, 2 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the CirculationPump method (SettingParameterCirculationPump)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterCirculationPump = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.CirculationPumpCapacity, 0 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the Pressure method (SettingParameterPressure)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterPressure = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.PressureLiquidSensor, 0 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the Defrost method (SettingParameterDefrost)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterDefrost = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.DefrostTehaTreshold, 0 },
            { Setting.DefrostTimeUnderTehaTreshold, 1 },
            { Setting.DefrostDefrostActiveTime, 2 },
            { Setting.DefrostTevapTreshold, 3 },
            { Setting.DefrostTimeUnderTevapTreshold, 4 },
            { Setting.DefrostStopPressureTreshold, 5 },
            { Setting.DefrostTimeUnderStopPressureTreshold, 6 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the HeatingCtrl method (SettingParameterHeatingCtrl)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterHeatingCtrl = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.HeatingCtrlInstallationType, 0 },
            { Setting.HeatingCtrlCentralHeatingSetpointHighOffset, 1 },
            { Setting.HeatingCtrlCentralHeatingSetpointMarginLow, 2 },
            { Setting.HeatingCtrlCentralHeatingSetpointMarginHigh, 3 },
            { Setting.HeatingCtrlDomesticHotWaterSetpointHighOffset, 4 },
            { Setting.HeatingCtrlDomesticHotWaterSetpointMarginLow, 5 },
            { Setting.HeatingCtrlDomesticHotWaterSetpointMarginHigh, 6 },
            { Setting.HeatingCtrlTransitionTime, 7 },
            { Setting.HeatingCtrlMaximumAllowedTemperature, 8 },
            { Setting.HeatingCtrlMaximumAllowedTemperatureHysteresis, 9 },
            { Setting.HeatingCtrlMinimumHeatPumpPower, 10 },
            { Setting.HeatingCtrlMaximumHeatPumpPower, 11 },
            { Setting.HeatingCtrlHeatPumpPowerStep, 12 },
            { Setting.HeatingCtrlCentralHeatingSetpointMaximumLowTime, 13 },
            { Setting.HeatingCtrlDomesticHotWaterSetpointMaximumLowTime, 14 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the Motor method (SettingParameterMotor)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterMotor = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.MotorOpenDirection, 0 },
            { Setting.MotorHomeDirection, 1 },
            { Setting.MotorStepTime, 2 },
            { Setting.MotorRange, 3 },
        };

        /// <summary>
        /// Map containing the parameter IDs of the settings for the Hygro method (SettingParameterHygro)
        /// Parameter IDs are originated from MODbus register map for Senson devices
        /// </summary>
        public static Dictionary<Setting, int> SettingParameterHygro = new Dictionary<Setting, int>
        {
            { Setting.Unknown, -1 },
            { Setting.HygroNSet, 0 },
            { Setting.HygroPFactor1, 1 },
            { Setting.HygroIFactor1, 2 },
            { Setting.HygroPFactor2, 3 },
            { Setting.HygroIFactor2, 4 },
            { Setting.HygroPwmPiTr, 5 },
            { Setting.HygroNMode, 6 },
            { Setting.HygroDpiSetLow, 7 },
            { Setting.HygroDpiSetMedium1, 8 },
            { Setting.HygroDpiSetMedium2, 9 },
            { Setting.HygroDpiSetHigh, 10 },
            { Setting.HygroCFan, 11 },
            { Setting.HygroKo, 12 },
            { Setting.HygroPwmSet, 13 },
            { Setting.HygroQSwitch, 14 },
            { Setting.HygroQHyst, 15 },
            { Setting.HygroQStab, 16 },
            { Setting.HygroFanSpeedMode, 17 },
            { Setting.HygroPwmDpiLowTr, 18 },
            { Setting.HygroPwmDpiMedium1Tr, 19 },
            { Setting.HygroPwmDpiMedium2Tr, 20 },
            { Setting.HygroPwmDpi3Tr, 21 },
            { Setting.HygroPwmDpi4Tr, 22 },
            { Setting.HygroDpiStable, 23 },
            { Setting.HygroPwmStable, 24 },
            { Setting.HygroQuadInterp, 25 },
            { Setting.HygroPwmMax, 26 },
        };

        #endregion

        #region version 6.0

        /// <summary>
        /// Class representing a row of ModBus registers
        /// </summary>
        [Serializable]
        public class ModBusRow
        {
            /// <summary>
            /// ModBusRow is a class, so rows are shared by reference. parameterAddress is the only
            /// required argument; the read and write halves are optional and independent of each
            /// other.
            /// </summary>
            public int parameterAddress;
            public ModBusParameter readParameter;
            public int readValue;
            public ModBusParameter writeParameter;
            public int writeValue;

            /// <summary>
            /// Example: new ModBusRow(5, ModBusParameter.ReadCo2, 400) gives readValue 400,
            /// writeParameter None and writeValue -1. new ModBusRow(5, ModBusParameter.None, 400)
            /// gives readValue -1.
            /// </summary>
            public ModBusRow(int parameterAddress, ModBusParameter readParameter = ModBusParameter.None, int readValue = -1, ModBusParameter writeParameter = ModBusParameter.None, int writeValue = -1)
            {
                this.parameterAddress = parameterAddress;
                this.readParameter = readParameter;
                // A read value is kept only together with a real read parameter. With None it is
                // forced to -1, even if the caller passed a value. -1 is also the default when a
                // parameter is given without a value, so readValue == -1 alone does not say which
                // case applies; check readParameter.
                if (readParameter != ModBusParameter.None)
                    this.readValue = readValue;
                else
                    this.readValue = -1;

                this.writeParameter = writeParameter;
                // The write half follows the same rule: writeValue is -1 whenever writeParameter
                // is None.
                if (writeParameter != ModBusParameter.None)
                    this.writeValue = writeValue;
                else
                    this.writeValue = -1;
            }

            // The object-initializer form used by some components: the same fields, set in the
            // order written, with the same rule that a value stays -1 without its parameter.
            public ModBusRow() : this(0) { }
            public int index { get => parameterAddress; set => parameterAddress = value; }
            public ModBusParameter ReadParameter { get => readParameter; set => readParameter = value; }
            public int ReadValue { get => readValue; set => readValue = readParameter != ModBusParameter.None ? value : -1; }
            public ModBusParameter WriteParameter { get => writeParameter; set => writeParameter = value; }
            public int WriteValue { get => writeValue; set => writeValue = writeParameter != ModBusParameter.None ? value : -1; }
        }



        #endregion

        #region v3.0


        /// <summary>
        /// Struct for storing error codes
        /// </summary>
        [Serializable]
        public struct HeatPumpError
        {
            public int index { get; set; } // index of the fault in the buffer
            public DateTime time { get; set; }       // the time the fault occurred in DateTime format.
            public string name { get; set; }
            public string value { get; set; }
        }

        /// <summary>
        /// Struct for storing InvertorCtrlInfo struct.
        /// Used to store information about the inverting of the fan motor.
        /// </summary>
        [Serializable]
        public class InvertorCtrlInfo
        {
            /// <summary>
            /// This is a class, unlike most records in this file. Assigning it to another variable
            /// shares the instance, so a change made through one reference shows through every
            /// other.
            /// </summary>
            public string state;        // The current state of the inverter 
            public string error;        // The current error state of the inverter
            public int requestedSpeed;  // Deprecated?
            public int actualSpeed;     // Deprecated?
        }

        /// <summary>
        /// Struct for storing FanCtrlInfo struct
        /// </summary>
        [Serializable]
        public class FanCtrlInfo
        {
            /// <summary>
            /// Also a class, so the same sharing applies. In a new instance preCalibDone is false
            /// and state is null until it is filled in.
            /// </summary>
            public string state;        // the current state of the FanCtrl (i.e.: disabled, active, etc..)
            public bool preCalibDone;   // boolean referring to if the device has been calibrated
            public int PinXSup1;        // the amount of PWM power applied to reach the requested supply fan speed
            public int PinXSup2;        // Only applicable to 2 or 3 zone systems. Same as above, for second (mid zone) fan
            public int Pout;            // The amount of PWM power applied to the exhaust fan motor
            public int QinSup1;         // Requested supply fan airflow 
            public int QinSup2;         // Requested supply fan airflow , for 2 or 3 zone systems,
            public int Qout;            // Requested exhaust fan flow
            public double pEha;         // Probably should be named QinEha (specific to 3 zone systems, measures the flow after the fan but before the heatexchanger)
            public double pSup;         // Measurs the flow in front of the supply fan (in zones 2 and 3)

        }

        /// <summary>
        /// Struct for defining the status error
        /// </summary>
        [Serializable]
        public class StatusError
        {
            public int index;
            public string item;
            public string code;
            public int count;
            public string level;
            public string component;
            public string statusDescription;

            /// <summary>
            /// These properties read and write the public fields above, so both views always agree
            /// and each value is stored once. Windows Forms and DevExpress data binding work
            /// through properties, not fields. If a list of these is bound to a grid, the columns
            /// come from these names.
            /// </summary>
            public int Index { get => index; set => index = value; }
            public string Item { get => item; set => item = value; }
            public string Code { get => code; set => code = value; }
            public int Count { get => count; set => count = value; }
            public string Level { get => level; set => level = value; }
            public string Component { get => component; set => component = value; }
            public string StatusDescription { get => statusDescription; set => statusDescription = value; }

        }

        /// <summary>
        /// Class for storing the status of a given component.
        /// </summary>
        [Serializable]
        public class StatusComponent
        {
            public string component;    // The name of the component (usually a node number)
            public string status;       // String value expressing the status of the component
            public int timeError0;      // The initial timestamp of the initial error
            public int timeError1;      // Timestamp of logging the first error
            public int timeError2;      // Time when an error was initially
            public int timeError3;      // Time when an error started reoccuring

            /// <summary>
            /// These properties wrap the fields above in the same way as in StatusError, so bound
            /// views and direct field access see the same values.
            /// </summary>
            public string Component { get => component; set => component = value; }
            public string Status { get => status; set => status = value; }
            public int TimeError0 { get => timeError0; set => timeError0 = value; }
            public int TimeError1 { get => timeError1; set => timeError1 = value; }
            public int TimeError2 { get => timeError2; set => timeError2 = value; }
            public int TimeError3 { get => timeError3; set => timeError3 = value; }
        }

        // Struct, keeps information about the boards used
        [Serializable]
        public struct BoardInfo
        {
            public string BootSoftware;     // Version of the software running on the bootloader (higher-level software not running)
            public string SerialNumber;     // Board serial number
            public string Board;            // Name of MCU/board variant  
            public string Type;             // Type of nodeboard
            public string DeviceId;         // Same as type, but with additional info on memory mapping and connection/programmer type 
            public int DeviceType;
            public int SubType;             // Additional info on board subtype (extra for bullet nodes)
            public int WeekCount;           // Uptime in weeks
            public int BootCount;           // Amount of reboots of the board
            public string NornetixSerial;          // Example: 20.11/22007/29/45230101
            public string WifiKey;          // Key only communication boards
        }

        // Struct storing the status of the boiler controls of the system
        [Serializable]
        public struct BoilerCtrlInfo
        {
            // State string of the available boardsmask
            public string availableMask;
            // Wether or not the voltage free contact 1 is closed
            public bool vfContact1;
            // Wether or not the voltage free contact 2 is closed
            public bool vfContact2;
            // Wether or not the boiler output 1 is on (pin has 230V RMS)
            public bool HeaterRelay1;
            // Wether or not the boiler output 2 is on (pin has 230V RMS)
            public bool HeaterRelay2;
            // Temperature measured by Overheat sensor
            public double TemperatureSensor1;
            // Temperature measured by hardware safety sensor (disables heating if sensor exceeds 85C and is detected by board)
            public double TemperatureSensor2;
            // Temperature mesaured by Central Heating return Temperature sensor.
            public double TemperatureSensor3;
            // Temperature measured by domestic Hot Water return measurement.
            public double TemperatureSensor4;
            // Circulation pump output string
            public string CirculationPumpOutput;
            // Circulation pump state
            public string CirculationPumpState;
            // Circulation pump flow
            public double CirculationPumpFlow;
        }

        // Struct storing information about the bypass
        [Serializable]
        public struct BypassInfo
        {
            // Value from 0 - 100 indicating the position the bypass is currently in
            public int bypassPosition;
            // Requested temperature of the Bypass??
            public double requestedTemperature;
        }

        // Enum for storing and refering the curent state of the Circulation pump
        public enum CircpumpState { INTERFACE_SHORT_CIRCUIT, STANDBY, NORMAL, RUNNING_NOT_OPTIMALLY, STOPPED_BUT_FUNCTIONAL, STOPPED_CHECK_SETUP, STOPPED_AND_PERMANENT_FAILURE, INTERFACE_OPEN_CIRCUIT, UNKNOWN };

        // Struct representing the flow regulation provided by the circulation pump
        [Serializable]
        public struct CirculationPumpCtrlInfo
        {
            // Indicates the current state of the circulation pump handling
            public string state;
            // Indicates if an error is known for  the circulation pump
            public string error;
            public double requestedWaterFlow;
            public double measuredWaterFlow;

        }

        // Struct representing the circulation pump information
        [Serializable]
        public struct CirculationPumpInfo
        {
            // PWM value for the exteral circulation pump
            public double pwmIn;
            // Circulation pump state
            public string state;
            // Circulation pump flow
            public double flow;
        }

        // Struct containing information about the  Communication between Dienstobjecten
        [Serializable]
        public struct CommInfo
        {
            public int installState;        // Related to zone installation?
            public int modulInAssociation;
            public int moduleInParent;
            public int moduleToReplace;
        }

        /// <summary>
        /// Struct storing information about the NL COMM information and status 
        /// </summary>
        [Serializable]
        public struct CommNlInfo
        {
            public string state;    // State of the NL connection
            public bool inLink;     // boolean indicating the NL in/out link
            public int address;     // address of the NL module
            public string netwHid;
            public int msgFails;    
            public int RemoveNid;
            /// <summary>
            /// Copying this struct copies only the list reference, so every copy shares one List.
            /// In a default instance rfStats is null.
            /// </summary>
            public List<RfStatistics> rfStats;
        }

        /// <summary>
        /// Struct storing the communication information for Zone controller devices (Box and Clima control units)
        /// </summary>
        [Serializable]
        public struct CommSpiInfo
        {
            public string slaveSoftware;    // version of the slave device software
            public int slaveUploadIndex;    //Upload pointer
            public int errorCount;          // amount of SPi errors since boot.
            public int perilexState;        // current state of the Perilex module
            public int heaterLevel;         // applicable to Clima boards (modulation value for handling the natural gaz burner) or Energy devices with optiwatt capabilities (solar panels)
            public string heaterBoard;      // variant of the internal heatEngine (i.e Clima bullet 60 kw etc)
            public int supply12V0;          // present voltage of the 12V suuply rail for internal board component supply (sensors, etc..)
            public int supply12V1;          // second voltage rail
            public int motor0Position;      // position of the motor ("OD")
            public int motor1Position;      // position of the motor ("Z2")     [pilot]
            public int motor2Position;      // position of the motor ("optiwatt valve") but i think currently only ETA3 : limit seems to be 320 in bullets
            public double temperatureETA;   // measured Extract Air incoming temperature
            public double temperatureEHA;   // measured Extract Air outgoing temperature
            public double temperatureODA;   // measured Outdoor Air outgoing temperature
            public double temperatureSUP;   // measured Supply Air outgoing temperature

            public int pressureSensorETA;   // Deprecated?
            public int pressureSensorSUP;   // Deprecated?

        }

        // Enum indicating how node is connected
        public enum Communication { None = 0, Wired = 1, Rf = 2, Virtual = 3, WiredRf = 4 };

        // Enum indicating subtype for actuators
        public enum ComponentSubTypeActuator { External = 20, GrilleClose = 17, NightVent_200 = 18, NightVent_300 = 19 };

        // Enum indicating subtype for boiler control
        public enum ComponentSubTypeBoilerControl { Default = 1 };
        
        // Enum indicating subtype for communications print
        public enum ComponentSubTypeCommunicationPrintWifi { InstallerKit = 1, CloudConnectivity = 2, LocalConnectivity = 3 };

        // Enum indicating subtype for control unit clima
        public enum ComponentSubTypeControlUnitClima { Top60 = 12, Top60Double = 13, Max30 = 14, Max45 = 15 };

        // Enum indicating subtype for control unit tronic
        public enum ComponentSubTypeControlUnitTronic { Max = 8, Top50 = 9, Top60 = 10, Top60Double = 11 };

        // Enum indicating subtype for control unit tronic 2
        public enum ComponentSubTypeControlUnitTronic2 { Default = 1 };

        // Enum indicating default subtype
        public enum ComponentSubTypeDefault { Default = 0 };

        // Enum indicating alternative default subtype
        public enum ComponentSubTypeDefaultAlternative { Default = 0xffff };

        // Enum indicating subtype for NornetixBoxEco
        public enum ComponentSubTypeNornetixBoxEco { Eu = 1, Mockup = 3 };

        // Enum indicating subtype for NornetixBoxEnergy
        public enum ComponentSubTypeNornetixBoxEnergy {
            /// <summary>
            /// Each Premium model takes four consecutive values in the order 1Z…_L, 2Z…_L, 1Z…_R,
            /// 2Z…_R. Within 16–31 the 1-zone members are therefore the even values and the 2-zone
            /// members the odd ones. IsEnergyPremium1zone lists its members by name rather than
            /// testing parity. Renumbering keeps it correct, but a new 1-zone member must be added
            /// to it.
            /// </summary>
            PREMIUM_325_1ZS_L = 16,
            PREMIUM_325_2ZS_L = 17,
            PREMIUM_325_1ZS_R = 18,
            PREMIUM_325_2ZS_R = 19,
            PREMIUM_325_1ZH_L = 20,
            PREMIUM_325_2ZH_L = 21,
            PREMIUM_325_1ZH_R = 22,
            PREMIUM_325_2ZH_R = 23,
            PREMIUM_400_1ZS_L = 24,
            PREMIUM_400_2ZS_L = 25,
            PREMIUM_400_1ZS_R = 26,
            PREMIUM_400_2ZS_R = 27,
            PREMIUM_400_1ZH_L = 28,
            PREMIUM_400_2ZH_L = 29,
            PREMIUM_400_1ZH_R = 30,
            PREMIUM_400_2ZH_R = 31,
            COMFORT_200_1ZS_L = 32,
            COMFORT_200_2ZS_L = 33,
            COMFORT_200_1ZS_R = 34,
            COMFORT_200_2ZS_R = 35,
            /// <summary>
            /// Every COMFORT_ member is listed in IsEnergyComfort, and a new one returns false
            /// there until it is added. Numbers in the gaps (36–46, 51–58, 61–79 and so on) are not
            /// defined and convert to "Default".
            /// </summary>
            COMFORT_D225_L = 47,
            COMFORT_325_L = 48,
            COMFORT_D225_R = 49,
            COMFORT_325_R = 50,
            COMFORT_325_NF_L = 59,
            COMFORT_325_NF_R = 60,
            COMFORT_D350_L_DUMMY = 80,
            COMFORT_D350_R_DUMMY = 81,
            COMFORT_D400_L = 86,
            COMFORT_D400_R = 87,
            COMFORT_PLUS_D350_L = 92,
            COMFORT_PLUS_D350_R = 93,
            COMFORT_PLUS_D450_L = 96,
            COMFORT_PLUS_D450_R = 97,
            COMFORT_PLUS_D550_L = 100,
            COMFORT_PLUS_D550_R = 101,
        };

        // Enum indicating subtype for NornetixBoxFocus
        public enum ComponentSubTypeNornetixBoxFocus
        {
            Eu = 1,
            Uk = 3,
            Eu_325 = 4,
            Uk_325 = 6,
            Eu_225 = 7,
            Uk_225 = 9,
            /// <summary>
            /// A subtype number only means something together with its ComponentType. 10 is Fr_325
            /// here but Fr_Hygro in ComponentSubTypeNornetixBoxSilent. The numbers 2, 5 and 8 are
            /// Perilex variants for Silent but are not defined for Focus, so they convert to
            /// "Default" for the Focus types.
            /// </summary>
            Fr_325 = 10,
        };

        // Enum indicating subtype for NornetixBoxReno
        public enum ComponentSubTypeNornetixBoxReno { Eu = 1 };

        // Enum indicating subtype for NornetixBoxSilent
        public enum ComponentSubTypeNornetixBoxSilent {Eu=1,Perilex=2,Uk=3,Eu_325=4,Perilex_325=5,Uk_325=6,Eu_225=7,
            /// <summary>
            /// The Eu/Uk members use the same numbers as the Focus enum (1/3, 4/6, 7/9), and the
            /// Perilex variants fill 2, 5 and 8. From 10 on the two enums diverge, so the same
            /// number names different variants.
            /// </summary>
            Perilex_225=8,Uk_225=9,Fr_Hygro=10,Fr_Hygro_Optiwatt=11,Fr_Hygro_Optiwatt_HP=12,Fr=13};

        // Enum indicating subtype for Eav
        public enum ComponentSubTypeEav { d125 = 1, d160 = 2 };

        // Enum indicating subtype for IntelliAirValveCo2
        public enum ComponentSubTypeIntelliAirValveCo2 { d125 = 1, d160 = 2, d125_Toilet  = 21};

        // Enum indicating subtype for IntelliAirValveRh
        public enum ComponentSubTypeIntelliAirValveRh { d125 = 1, d160 = 2 };

        // Enum indicating subtype for IntelliAirValveSensorless
        public enum ComponentSubTypeIntelliAirValveSensorless { d125 = 1, d160 = 2 };

        // Enum indicating subtype for IntelliHub
        public enum ComponentSubTypeIntelliHub { S0 = 1, S4 = 2, S8 = 3 };

        // Enum indicating subtype for RoofFan
        public enum ComponentSubTypeRoofFan { R1800 = 1, R3000 = 2 };

        // Enum indicating subtype for UserController2
        public enum ComponentSubTypeUserController2 { Default = 1 };

        // Enum indicating subtype for UserControllerCo2 v2.2
        public enum ComponentSubTypeUserControllerCo22 { Default = 1, NoButtons = 2, SunControl = 29, NightVent = 30 };

        // Enum indicating subtype for valveCo2
        public enum ComponentSubTypeValveCo2 { Livingroom = 4, Toilet = 6, Bedroom = 14, d160 = 15, Toilet_FR = 16 };

        // Enum indicating subtype for valveCo2Rh
        public enum ComponentSubTypeValveCo2Rh { Default = 1 };

        // Enum indicating subtype for valveRh
        public enum ComponentSubTypeValveRh { Bathroom = 5, d160 = 6, Kitchen_FR = 7, Bathroom_FR =  8 };

        // Enum indicating subtype for valveSensorless
        public enum ComponentSubTypeValveSensorless { Sensorless = 7, d160 = 8 };

        /// <summary>
        /// Members have implicit values counting from Unknown = 0 in declaration order
        /// (NornetixBoxFocus = 1, NornetixBoxSilent = 2, …). Inserting or moving a member renumbers
        /// everything after it, so add new types at the end. default(ComponentType) is Unknown,
        /// which takes the default branch in every switch in this file.
        /// </summary>
        public enum ComponentType {Unknown,NornetixBoxFocus,NornetixBoxSilent,IqUnitDin,IntelliAirValve,
            BoxSensorCo2,BoxSensorRh,ValveCo2,ValveRh,ValveSensorless,UserController,UserControllerCo2,
            UserControllerRh,UserControllerBattery,SwitchSensor,SwitchSensorOnboard,Actuator,ControlUnitTronic,
            ControlUnitClima,IntelliAirValveCo2,IntelliAirValveRh, IntelliAirValveSlave,
            IntelliAirValveSlaveCo2,IntelliAirValveSlaveRh,NornetixBoxEnergy, NornetixBoxFocus2, NornetixBoxConnect,
            UserControllerPerilex, NornetixBoxEco,CommunicationPrint, ValveSup1, ValveSup2, ValveOda, ValveSensorlessEta1, ValveSensorlessEta2, ValveCo2Eta1, ValveCo2Eta2,
            ValveRhEta1, ValveRhEta2, BoilerControl, NornetixBoxHygro,ControlUnitTronic2, UserController2, UserControllerCo22, UserControllerRh2, RoofFan, ValveCo2Rh,
            NornetixHomeConnect, HeatPumpUnit, NornetixBoxReno, Eav, EavCo2,EavRh, WeatherStation,ExternalTemperatureSensor, ExternalAirValve, ExternalAirValveCo2,
            ExternalAirValveRh, IntelliHub, CommunicationPrintWifi,
            None, ControlUnitRemote, NornetixBOX, NornetixBOXFlow, NornetixBoxEnergyExtract, NornetixBoxEnergyRv, NornetixBoxEnergyLt, NornetixBoxTransfer, DRIVER};


        // Struct storing config row
        [Serializable]
        public struct ConfigRow
        {
            /// <summary>
            /// A default ConfigRow has setting Unknown, parameterId 0 and min, step and max all 0.
            /// 0 is a real ID in many maps (SensorCtrlRhSetpoint, ModBusAddress,
            /// FanAutoCalibrationActive), while the maps use -1 to mean "no parameter". An unfilled
            /// row can therefore look like a valid one.
            /// </summary>
            public int parameterId;
            public Setting setting;
            public string originalName;
            public int value;
            public string valueString;
            public int min;
            public int step;
            public int max;
        };
        /// <summary>
        /// Undefined is 0, so default(Country) reads as "not set".
        /// </summary>
        public enum Country {Undefined,Belgium,TheNetherlands,UnitedKingdom,France,Germany}


        // Struct storing the control of a CV pump 
        [Serializable]
        public struct CvPumpControlInput
        {        
            // Boolean indicating if the input is on or off
            public bool InputOnOff;
        }

        // Struct storing the output parameters of a CV pump
        [Serializable]
        public struct CvPumpControlOutput
        {
            // Boolean indicating if the output relay is de/activated
            public bool OutputCvPump;
        }

        // Enum indicating the current DHW state
        public enum DHwChState { APPHEATCTRL_STATE_STANDBY, APPHEATCTRL_STATE_MODULATION, APPHEATCTRL_STATE_FULLPOWER }

        // Enum indicating which type of driver is used
        public enum DriverConnectionType { NoConnection, USB, BlueTooth }

        // Enum indicating the user action that was initiated
        public enum DriverUserActions { BatteryRfInfoUpdate, ConnectionIssue, NodeInfo }

        // Node parameter ids read with NodeParaGet. The motion ids are the ones ComponentChildAcb
        // reads (199, 201, 205) and 73 is the temperature the valves and controllers read; the
        // other numbers were chosen here, as no file gives them.
        public enum DataCoding
        {
            NODE_PARA_RAW_EXTERNAL_TEMPERATURE_SENSED = 73,
            NODE_PARA_MOTION_MAXIMUM_MOTOR_STEPS = 199, NODE_PARA_MOTION_STEP_TIME = 200, NODE_PARA_MOTION_HOMING_DIRECTION = 201,
            NODE_PARA_MOTION_STEP_SIZE = 202, NODE_PARA_MOTION_STEP_CURRENT = 203, NODE_PARA_MOTION_OPEN_DIRECTION = 205,
            NODE_PARA_CLIMA_RAW_TEMPERATURE_CHANNEL = 210, NODE_PARA_CLIMA_RAW_TEMPERATURE_INCOMING = 211, NODE_PARA_CLIMA_HEATER = 212,
            NODE_PARA_CLIMA_HEATER_STATUS = 213, NODE_PARA_CLIMA_INCOMING_TEMPERATURE_REQUEST = 214, NODE_PARA_CLIMA_EXTERNAL_TEMPERATURE_TRIGGER = 215
        }

        // Values of the motion parameters NODE_PARA_MOTION_HOMING_DIRECTION and _OPEN_DIRECTION.
        public enum MotionHomingDirection { TowardOpenNornetix = 0, TowardClosed = 1 }
        public enum MotionOpenDirection { Clockwise = 0, Counterclockwise = 1 }

        // ModBus ReadType value of a node; the valves, controllers and control units give 19.
        public enum NetworkNodeType { Actuator = 19 }

        // Product versions (first part of the software version); 15047 is the IntelliAirValve
        // that the driver identifies (Connection_checkCorrectDevice).
        public enum ProductVersion { INTELLILAB = 15047 }

        // Struct storing the information about the EevCtrl
        [Serializable]
        public struct EevCtrlInfo
        {
            // Current state of the Eev contrlol
            public string state;
            // Current error state
            public string error;
            // Current state of the Electrical expansion valve
            public int position;
            // Retrieved value from the suction sensor
            public double suctionTemperature;
            // Retrieved value from the Evap sensor
            public double evaporationTemperature;
            // Calculated value by the Eev control
            public double superHeatTemperature;

        }

        // Enum for EevCtrl state values
        public enum EevCtrlState { INIT, DISABLED, ACTIVE, ERROR}

        // Struct storing  the information of the Eev
        [Serializable]
        public struct EevInfo
        {
            public string motionState;
            public bool motionAllow;
            // Actual position
            public int electricPosition;
            // internal system position
            public int actualPosition;
            public int requestPosition;
            public int targetPosition;
            public string motorState;
        }

        // Struct for storing errorrs
        [Serializable]
        public struct Error
        {
            /// <summary>
            /// A default Error has priority Normal, error ErrorFanspeedZero and type Fan, because
            /// those are the 0 members of their enums. It does not read as Unknown, so set all
            /// fields explicitly when an unknown error is meant.
            /// </summary>
            public ErrorPriority priority;
            public int nodeNumber;
            public ErrorType error;
            public ErrorFunctionType type;
        }

        // Enum indicating the type of error
        public enum ErrorFunctionType { Fan, Calibration, Sensor, Communication, Ventilation, Unknown, Motor, Filter, General };

        // Enum indicating the Priority of the error
        public enum ErrorPriority { Normal, Info, Warning, Error, Unknown };

        // Enum indicating the errorType
        public enum ErrorType { ErrorFanspeedZero, ErrorTemperatureValueZero, ErrorTemperatureStripValueZero, ErrorTemperatureIncomingValueZero,
            ErrorCo2ValueZero, WarningCo2ValueTooHigh, ErrorRhValueZero, WarningRhValueTooHigh, ErrorConnectionLost, ErrorCalibrationFailed,
            WarningCalibrationOutOfRange, WarningConnectionBad, InfoEmptyHomeActive, InfoPermanentManualModeActive, InfoAlarmModeActive,
            InfoOverruled, Unknown, InfoCalibrationInProgress, ErrorMotorFailed, ErrorSettingsNotOk, ErrorTemperatureEtaNotOk, ErrorTemperatureEhaNotOk,
            ErrorTemperatureOdaNotOk, ErrorTemperatureSupNotOk, ErrorPressureEtaNotOk, ErrorPressureSupNotOk, WarningNotCalibrated, WarningFilterFull,
            WarningUnknownDeviceToDNT, ErrorUnknownDeviceToNornetixBox, WarningFlowOutOfRange };

        // Enum indicating the selection state for each individual fancalibration setting
        public enum FanCalib { All, Calib80, Valve2, Valve3, Valve4, Valve5, Valve6, Valve7, Valve8, Status, Oda, Eta1, Eta2, Valve9 };

        // Struct containing all the different fan calibration data
        [Serializable]
        public struct FanCalibRow
        {
            public int speed;
            public int dPf;
            public int qOut;
            public int kValue;
            public string Status;
        }

        // Enum indicating some extra options for fan configuration
        public enum FanConfigurationType { Default, Comfort, Premium };

        // Enum containing the pressure values of different components (measured as pascal in kpa)
        public enum FanPerform {
            /// <summary>
            /// PressureValve2 to PressureValve8 are pinned to 2–8 and PressureOut to 9, so
            /// PressureValveN equals N only for those. PowerNow restarts the count at 10, which
            /// puts PressureValve9 at 25 and PwmSup at 32. A member added right after
            /// PressureValve8 without a value would take 9 and share it with PressureOut.
            /// </summary>
            Unknown, PressureTotal, PressureOut = 9, PressureValve2 = 2, PressureValve3, PressureValve4, PressureValve5, PressureValve6,
            PressureValve7, PressureValve8, PowerNow = 10, PowerAverage, PowerMaximum, FanSpeed, PwmLevel, PressureFan, PressureMeasurement,
            FlowOut, FlowOda, FlowEta1, FlowEta2, FlowSup1, FlowSup2, PressureSup1, PressureSup2, PressureValve9, FlowEta, PressureEta, PressureSup,
            FanspeedEta, PwmEta, FanspeedSup, PwmSup};

        // Struct storing calibration information for the Pressure controller responsable for intaking air into the device
        [Serializable]
        public struct FanPressureCtrlInfo
        {
            public int pPidErrPrev;
        }

        // Enum indicating the fan type by name.
        public enum FanType {Default, Exhaust, Supply};

        // Struct for file information --> PDF report generation
        [Serializable]
        public struct FileInformation
        {
            public string nornetixSerialNumber;
            public string projectName;
            public string familyName;
            public string street;
            public string number;
            public string city;
            public string postalCode;
            public string country;
            public string phone;
            public string email;
            public string reportPerson;
            public string reportReferenceId;
            public string notes;
            /// <summary>
            /// The Image fields and startupControlInfo are references, so copies of this struct
            /// share the same Image objects and dictionary. Disposing a picture through one copy
            /// affects all copies. Fields that were never set are null.
            /// </summary>
            public Image picture1;
            public Image picture2;
            public Image picture3;
            public Image problemImage1;
            public Image problemImage2;
            public string dntVersion;
            public Image clientSignature;
            public Image installerSignature;
            public string clientName;
            public string installerName;
            public string installerCompany;
            public string interventionType;
            public ProblemCause problemCause;
            public ProblemType problemType;
            public string system;
            public Dictionary<string, object> startupControlInfo;
        }

        // Struct representing the filter information for ecogo/Flex filterboxes
        [Serializable]
        public struct FilterInfo
        {
            public int filterLifetime;
            public DateTime installTime;
            public DateTime bootTime;
            public DateTime currentTime;
            public int remainingLifetimeDays;
            public string remainingLifetimeString;

        }

        // Enum for stating which type of flashtool is availablle
        public enum FlashToolType {  NoUpdate, Csm, Stm }

        // Struct for storing frost protect information
        [Serializable]
        public struct FrostProtectInfo
        {
            public string state; // initializing, shutdown, ready, active, manual 
            public double pressureReductionPercentage; // used to override pressures ETA/SUP
            public int heaterLevel; // current hotengine modulation
            public int timeUntilNextEvaluation; // the mandatory override time between frost protect and hotengine confirming
            public int heaterTimeAt100percent; // the amount of time the heatengine has been modulated to 100% in the last 24 hours.
            public int tEhaMinActive;
            public int tEhaMinCounter;
            public DateTime lastStartTime; // last instance when frost protect was activated
            public DateTime lastEndTime; // last instance when frostprotect was deactivated


        }

        // Enum indicating the type of heatExchanger
        public enum HeatExchangerType { Default, Recair, Level, Recutech };

        // Struct storing HeatPump information
        [Serializable]
        public struct HeatPumpInfo
        {
            public string state; // State of the high level control
            public string error; // State of the faults
            public string subState; // state of the subsystems (compressoVH, applheatctrl and drvLvl)
            public int requestedPower; // requested power of the system
            public int actualPower; // actual power of the system
            public int averagePower; // average power of the system
            public int requestedAirFlow; // requested flow on the HP airside
            public int actualAirFlow; // actual flow on the HP airside
            public double requestedWaterFlow; // requested flow on the HP Waterside
            public double actualWaterFlow; // actual flow on the HP waterside
            public int requestedCompressorSpeed; // requested compressor level
            public int actualCompressorSpeed; // actual compressor level
        }

        // Struct storing heatpump node Monitoring information
        [Serializable]
        public struct HeatPumpMonitor
        {
            public string name;
            public string value;

        }

        // Input to Hybrid system to negotiate heat request between multiple systems (CH, DHW, etc..)
        [Serializable]
        public struct HeatingCtrlInput
        {
            // Central heating setpoint low
            public double ChSpL;
            // Domestic Hot water setpoint low/eco
            public double DhwSpL;
            // Value of onboard sensor 1
            public double Snst1Value;
            // Sensor 1 status
            public string Snst1Status;
            // Value of Onboard sensor 2
            public double Snst2Value;
            // Status of onboard sensor 2
            public string Snst2Status;
            // Amount of power demanded from the heatpump
            public int PowerDemandPowerHp;
            // value of Voltage free Contact 1 if central heating is active
            public bool BcbVfContact1Value;
            // Status of voltage free contact 1
            public bool BcbVfContact1Status;
            // Deprecated (heatpump is not using the variable, is a blank string
            public string HpErrorAirInputTemp;
            // Thermostat activity
            public bool Thermostat;
            // Measured boiler supply temperature
            public double TsupValue;
            // Status of the boiler supply Temperature servsor
            public string TsupStatus;
            // Whether or not it is permitted to heat up the domestic hot water storage tank
            public bool Aquastat;
            // State of the domestic hot water tank mode
            public string DhwMode;
            // Air input temperature of the heatpump (value given by stand alone sensor)
            public double HpAirInputTemp;
            // Value of the return temperature of the boiler
            public double TretValue;
            // Status of the boiler return temperature 
            public string TretStatus;
            // State of the current heatpump
            public string HeatpumpState;
            // HeatPump air input minimum temperature
            public double HpAirInputTempMin;
            // HeatPump air input maximum temperature
            public double HpAirInputTempMax;
            // Hysteresis value of the heatpump component
            public double HpAirInputTempHyst;
            // Deprecated
            public string HpInError;
            // Measures the temperature of the domestic hot water boiler (same as ACTTSENS_TDHWST)
            public bool AquastatDhw;
            // Time whne the call occurs -> timestamp
            public int TimeNow;
            // Not OEM?
            public string IbsMode;
            // Prevents the heatpump from accidentally cycling compressor due to measurementnoise / fluctuations
            public bool HpAvoidReqAirInputTemp;
            // Whether or not an overrule of the three way valve component is activated
            public bool Overrule3wayEna;
            // Central heating state
            public string ChMode;
            // DHW external sensor value
            public double SnstextDhwValue;
            // DHW external sensor status
            public string SnsTextDhwStatus;
            // CH external sensor value
            public double SnsTextChValue;
            // CH external sensor status
            public string SnsTextChStatus;
            // value of aquastat CH
            public bool AquastatCh;
        }

        // Struct storing de output variables of the heating control
        [Serializable]
        public struct HeatingCtrlOutput
        {
            // Requested power desired from the Heatpump
            public int PHp;
            // Requested state of the three way valve (either one or zero)
            public string Valve3way;
            // Relay state of the 1st switchable comboboard output
            public bool Re1;
            // Relay state of the 2nd switchable combobard output
            public bool Re2;
            // Central heating setpoint (desired setpoint of the central heating)
            public double ChSpH;
            // Domestic Hot Water setpoint (desired setpoint)
            public double DhwSpH;
            // Heat product (renewable, monovalent, bi-valent-parallal, bi-valent alternative. System with external gas input or external oil input, or electric resistor)
            public bool BuHyb;
            // Type of installation: heatpump hybrid, standalone,CH,etc..
            public string InstalledType;
            // State of the domestic hot water (boiler I think, unsure)
            public string DhwState;
            // State of the central Heating
            public string Chstate;
            // Bool can , or cannot avoid DHW mode
            public bool DhwAvoid;
            // Bool can , or cannot avoid CH mode
            public bool ChAvoid;
            // Inicates if transition timer has passed.
            public bool TransitionTimePassed;
            // Signal to indicate to the boiler, the heating is running
            public bool ThermostatOut;
            // indicates if the Antilegionella mode is active
            public bool AntiLegionellaActive;
            public bool BuFth;
            // Lower setpoint of the central heating
            public double ChSpLow;
            // Lower Setpoint of the domestic Hot Water
            public double DhwSpLow;
        }

        // Enum indicating the color of the nornetix housing
        public enum HousingColor {Unknown, Black, White};

        // Enum indicating the possible interventions on a NornetixBox Center/Pilot
        public enum InterventionType { Service, EcoStartupReport, EcoStartupWizard };


        /// <summary>
        /// Enum storing the ModBusParameter type
        /// </summary>
        public enum ModBusParameter
        { 
            /// <summary>
            /// Values are explicit, so members can be reordered but not renumbered without changing
            /// what stored or exchanged numbers mean. None = 0 is the "no parameter" marker that
            /// ModBusRow checks.
            /// </summary>
            None = 0, 
            ReadType = 1, 
            ReadStatus = 2, 
            ReadVentilation = 3, 
            ReadTemperature = 4, 
            ReadCo2 = 5, 
            ReadRh = 6, 
            ReadPwmIn = 7, 
            ReadZone = 8, 
            WriteOverrule = 9, 
            WriteSettingVentilationAutomaticMinimum = 10, 
            WriteSettingVentilationAutomaticMaximum = 11, 
            WriteSettingVentilationMaximumFlow = 12, 
            WriteSettingVentilationManualButton1 = 13, 
            WriteSettingVentilationManualButton2 = 14, 
            WriteSettingVentilationManualButton3 = 15, 
            WriteSettingVentilationManualTime = 16, 
            WriteSettingSensorCo2Setp = 17, 
            WriteSettingSensorRhSetp = 18, 
            WriteSettingSensorRhDelta = 19, 
            WriteSettingSwitchSensorSwitchMode = 20, 
            WriteSettingSwitchSensorSwitchValue = 21, 
            WriteSettingActuatorHybridValue = 22,
            WriteAction=23
        };

        // Enum storing the type of flap motor 
        public enum MotorType { Bypass, TwoZoneValve, Default, Bypass2 };

        // Struct to store the network health data
        [Serializable]
        public struct NetworkRow
        {
            public int node;
            public Communication netw;
            public int addr;
            public int sub;
            public string type;
            public int ptcl;
            public int cerr;
            public int prnt;
            public int asso;
            public string stts;
            public Status stat;
            public int cntdwn;
            public int dbt;
            public int trgt;
            public int cval;
            public int snsr;
            public int ovrl;
            public int capin;
            public int capout;
            public string tree;
            public double temp;
            public string info;
            public int blnc;
            public string error;

        }

        [Serializable]
        public struct NodeInfo
        {
            public string SoftwareVersion;

            // Hardware serial number --> Used for E-cofficient determination.
            public string SerialNumber;
        }

        /// <summary>
        /// Eu is 0, so a default PowerCordType is Eu, with no separate "unset" value.
        /// </summary>
        public enum PowerCordType {Eu,Uk,Perilex}

        // Struct storing the PressureInformation
        [Serializable]
        public struct PressureInfo
        {
            // Target exhaust pressure level --> goal
            public double exhaustTarget;
            // Actual exhaust pressure level --> present
            public double exhaustActual;
            // Offset in pressure units for the exhaust control
            public double exhaustPwm;
            // Target supply pressure level --> goal
            public double supplyTarget;
            // Actual Supply pressure level --> present
            public double supplyActual;
            // Offset in pressure units for the supply control
            public double supplyPwm;
        }

        // Enum indicating the problem cause for the scenario
        public enum ProblemCause { Installation, Product };

        // Enum indicating the type of problem for the scenario
        public enum ProblemType { Communication, Calibration, Ventilation, Software, Other };

        // Enumm indicating the device to perform the refresh function protocol on
        public enum RefreshFunctionType { UserSettings, ServiceSettings, Sensors, DeviceSpecific, Errors };

        /// <summary>
        /// Struct containing all RF information per node
        /// </summary>
        [Serializable]
        public struct RfStatistics
        {
            // Number of the node in question
            public int nodeNumber;
            public int address;
            public string HomeID;
            // Connection quality indicated by error priority (normal, info, warning, error)
            public ErrorPriority connectionStatus;
            public int rssiDBm;
            public string rssiHex;
            // Signal strength in steps of 10%
            public int rssiLevel;
            public int hopNode;
            public int hopAddress;
            public int rssiDBmHopNode;
            public string rssiHexHopNode;
            public int rssiLevelHopNode;

        }

        /// <summary>
        /// Struct containing information about the RF channels between nodes.
        /// </summary>
        [Serializable]
        public struct RfSwitchInfo
        {
            // Node number of the added node.
            public int node;
            // Channel used by default "Master" device from Wireless to wired communication (central to outbox)
            public int wired;
            // Channel used by the node to switch between networks in q certain zone (master - or first node - to second node)
            public int rf;
        };

        // Enum contianing the selection options for selecting sensors in sensor mode
        [Flags] public enum SensorGroup
        {
            /// <summary>
            /// EevCtrl is 0, so in this [Flags] enum it is also the empty combination.
            /// HasFlag(SensorGroup.EevCtrl) is true for every value, and (Eev | Fan).ToString()
            /// never mentions EevCtrl. Test for it with == instead. Value 2 is not assigned. A
            /// member added after Fan without an explicit value would take 5, which is the same as
            /// Eev | Fan.
            /// </summary>
            EevCtrl = 0,
            Eev = 1,
            Fan = 4
        }

        // Enum showing the possible sensor types
        public enum SensorType {Temperature,CO2,RH,TemperatureOutside,TemperatureIncoming,TemperatureStrip,FanspeedActual,
            FanspeedFiltered,PwmInValue,PwmInDuty,PwmInPeriod,WeatherStationTemperature,WeatherStationWindSpeed,
            WeatherStationRaining,WeatherStationSunLightSouth,WeatherStationSunLightEast,
            WeatherStationSunLightWest,WeatherStationLight,WeatherStationAzimuth, WeatherStationElevation,
            WeatherStationLongitude,WeatherStationLatitude, FanspeedAverage, PressureActual, PressureFiltered, Pwm, TemperatureEHA, TemperatureETA, TemperatureODA, TemperatureSUP, PressureETA,
            PressureSUP, TemperatureETA1, TemperatureETA2, TemperatureSuction, TemperatureLiquid, TemperatureDischarge, TemperatureWaterRetour, TemperatureWaterSupply,
            PressureFluid,PressureAir1,PressureAir2,HeaterLevel, Unknown, BypassPosition, BypassRequestedTemperature, NightBoostTemperatureOutside,
            NightBoostTemperatureEref, NightBoostTemperatureErefThreshold, CurrentValue, SensorRequest, FanspeedSupFiltered, FanspeedEhaFiltered, PressureODA,
            TemperatureBoiler1, TemperatureBoiler2, TemperatureEvapcoil, BarometricPressure,TemperatureExternalCh,TemperatureExternalDhw, TemperatureFlowThroughHeater,
            WeatherStationType,NightBoostTemperatureTinComfort,NightBoostTimeConditionOk
        };

        // Enum containing all different settings from over time.
        public enum Setting {
            /// <summary>
            /// Values are implicit here too: Unknown is 0 and the rest count up in order, so append
            /// new settings at the end. These numbers are not device parameter IDs. A setting's ID
            /// comes from one of the SettingParameter maps and differs between maps, for example
            /// FanAbsoluteMaximumFanspeed is 5 for Focus, 13 for Eco and 3 for Silent.
            /// default(Setting) is Unknown, which every map sends to -1.
            /// </summary>
            Unknown, NodeConfigAutomaticMinimum, NodeConfigAutomaticMaximum, NodeConfigMaximumFlow, NodeConfigManualButton1,
            NodeConfigManualButton2, NodeConfigManualButton3, NodeConfigManualTime, NodeConfigCo2Setpoint, NodeParaCo2Algoritme, NodeConfigRhSetpoint,
            NodeConfigRhDelta, NodeConfigTemperatureDependent, SensorCtrlCo2Setpoint, SensorCtrlRhSetpoint, SensorCtrlRhDelta,
            SensorCtrlTemperatureDependent, VentCtrlBalanceTreshold, VentCtrlTemperatureDependend, VentCtrlTemperatureLow, VentCtrlTemperatureHigh,
            ModBusAddress, ModBusOffset, NodeConfigSwitchSensorSwitchMode, NodeConfigSwitchSensorSwitchValue,
            NodeConfigActuatorHybridValue, NodeConfigActuatorRange, NodeConfigActuatorType, FanOutputAsPwm, FanPwmVoltage, FanPwmFrequency, FanAutoCalibrationActive, FanMaximumHighLevelOnSilentBox, FanAbsoluteMinimumFanspeed,
            FanKvalueLekBox, FanKvalueLekValve, FanAbsoluteMaximumFanspeed, FanKvalueLekFraction, FanCalibrationOnManual2Active, FanGroundBoundActive,
            FanGroundBoundHeadCount, FanCurve, VentCoolActiveOnMonday, VentCoolActiveOnTuesday, VentCoolActiveOnWednesday, VentCoolActiveOnThursday, VentCoolActiveOnFriday,
            VentCoolActiveOnSaturday, VentCoolActiveOnSunday, VentCoolStartTime, VentCoolStopTime, VentCoolMode, NightBoostStartMonth, NightBoostStopMonth,
            NightBoostStartTime, NightBoostStopTime, NightBoostTemperatureSetpoint, NightBoostActive, NodeParaOverrule, NodeParaMotionMaximumMotorSteps,
            NodeParaMotionHomingDirection, NodeParaMotionStepTime, NodeParaMotionStepSize, NodeParaMotionStepCurrent, NodeParaMotionOpenDirection, NodeParaClimaIncomingTemperatureRequest,
            NodeParaClimaExternalTemperatureTrigger, CommDllSetRegPower, NodeParaDeviceSubtype, FanHardwareVariant, FanMax325CubExhaustOutput, FanMax325CubSupplyOutput, FanMax400CubExhaustOutput, FanMax400CubSupplyOutput, FanKpExhaust, FanKiExhaust,
            FanKdExhaust, FanITermLimitExhaust, FanKpSupply, FanKiSupply, FanKdSupply, FanITermLimitSupply, ModBusSpeed, ModBusParity, ModBusStopbit,
            TcpIpStaticIpAddress, TcpIpStaticNetworkMask, TcpIpStaticDefaultGateway, TcpIpDhcpActive,TcpIpHostnameNumber, TcpIpIpAddress, TcpIpDefaultGateway, TcpIpMacAddress,
            IoBoardInfoProductVersion, IoBoardInfoSoftwareVersion, IoBoardInfoSoftwareRevision, IoBoardInfoSoftwareTest, NodeConfigActuatorKeepPoweredAtEnd,
            NodeConfigActuatorOutputAsPwm, BoardDeviceSubtype, EevOpenDirection, EevHomeDirection, EevStepTime, EevRange, EevCtrlSuperHeatTemperature, EevCtrlDeadbandTemperature,
            EevCtrlControlTime, EevCtrlKp, EevCtrlKi, EevCtrlBoostUnderSetpoint, EevCtrlMinimumPosition, EevCtrlMaximumPosition, FanPressureSensorMaximum, FanCvalueMaximum, FanNvalueLekBox,
            FanKvalueLekEtaValve, FanNvalueLekEtaValve, FanKvalueLekOdaValve, FanNvalueLekOdaValve, FanKvalueEta2Intern, FanKvalueFanIntern, FanEfficiency,
            HeatPumpCompressorSpeed1, HeatPumpCompressorSpeed2, HeatPumpCompressorSpeed3, HeatPumpCompressorSpeed4, HeatPumpCompressorSpeed5, HeatPumpCompressorSpeed6, HeatPumpRequiredAirFlow,
            HeatPumpMinimumAirFlow, HeatPumpRequiredWaterFlow, HeatPumpMinimumWaterFlow, HeatPumpMinimumDischargeTemperature, HeatPumpMaximumDischargeTemperature,
            HeatPumpMinimumLiquidTemperature, HeatPumpMaximumLiquidTemperature, HeatPumpMinimumSuctionTemperature, HeatPumpMaximumSuctionTemperature,
            HeatPumpMinimumOdaTemperature, HeatPumpMaximumOdaTemperature, HeatPumpMinimumEta1Temperature, HeatPumpMaximumEta1Temperature, HeatPumpMinimumEta2Temperature,
            HeatPumpMaximumEta2Temperature, HeatPumpMinimumEhaTemperature, HeatPumpMaximumEhaTemperature, HeatPumpMinimumSupplyTemperature, HeatPumpMaximumSupplyTemperature,
            HeatPumpMinimumReturnTemperature, HeatPumpMaximumReturnTemperature, HeatPumpInitialSpeedIndex, HeatPumpSpeedUpdateTime, HeatPumpPowerControlBand, HeatPumpRecoverTime,
            CHDemandTemperatureSetpoint, CHDemandTemperatureHysteresis, CHDemandMode, BypassMode, BypassAdaptiveControl, FrostProtectHeaterAllowed, FanQzone1Max, FanQzone2Max,
            FanQoutMax, FanPinMax, FanPoutMax, NodeParaSetRegPower, InitialSettingsInstallComplete, InitialSettingsLanguage, InitialSettingsCountry, NodeConfigSensorVisualisationLevel,
            FanPzone1Max, FanPzone2Max, CirculationPumpCapacity,InvertorSetReg, PressureLiquidSensor, InitialSettingsComfortTemperature_Z1, CHDemandHeatCurveMinusTen, CHDemandHeatCurvePlusTwenty, CHDemandBoostTemperature, CHDemandOffTemperature,
            CHDemandMaximumTemperatureSlope, CHDemandBoostTime, DHWDemandMode, DHWDemandComfortTemperature, DHWDemandEcoTemperature, DHWDemandBoostTemperature,
            DHWDemandOffTemperature, DHWDemandMaximumTemperatureSlope, DHWDemandBoostTime, NodeConfigSwitchSensorOverrunTime, DefrostTehaTreshold,
            DefrostTimeUnderTehaTreshold, DefrostDefrostActiveTime, DefrostTevapTreshold, DefrostTimeUnderTevapTreshold, DefrostStopPressureTreshold,
            DefrostTimeUnderStopPressureTreshold, HeatPumpManualControlActive, HeatPumpPumpdownEevPosition, HeatPumpPumpdownSpeedIndex, HeatPumpDefrostWithPumpdown,
            HeatPumpDefrostRampupTime, HeatPumpDefrostRampdownTime, HeatPumpDefrotEnterSpeed, HeatPumpDefrostExitSpeed, HeatPumpDefrostEevPostion, HeatPumpDefrostEevExitPostion,
            HeatPumpDefrostDpLiquid, HeatPumpStepupMinimumEevPosition, HeatPumpMinimumHeatpumpAirInputTemperature, HeatPumpMaximumHeatpumpAirInputTemperature,
            HeatPumpHeatpumpAirInputTemperatureHysteresis, HeatPumpTdiscHighTime, HeatPumpTdiscMaskTime, HeatingCtrlInstallationType, HeatingCtrlCentralHeatingSetpointHighOffset,
            HeatingCtrlCentralHeatingSetpointMarginLow, HeatingCtrlCentralHeatingSetpointMarginHigh, HeatingCtrlDomesticHotWaterSetpointHighOffset,
            HeatingCtrlDomesticHotWaterSetpointMarginLow, HeatingCtrlDomesticHotWaterSetpointMarginHigh, HeatingCtrlTransitionTime, HeatingCtrlMaximumAllowedTemperature,
            HeatingCtrlMaximumAllowedTemperatureHysteresis, HeatingCtrlMinimumHeatPumpPower, HeatingCtrlMaximumHeatPumpPower, HeatingCtrlHeatPumpPowerStep, HeatingCtrlCentralHeatingSetpointMaximumLowTime,
            HeatingCtrlDomesticHotWaterSetpointMaximumLowTime, BypassTsupplyHysteresis, BypassCtrlPeriod, InitialSettingsComfortTemperature_Z2, FanMaxExhaustOutput, 
            FanMaxSupplyOutput, FanStabilityBand,FanStabilityInterval, FanStabilitySamples, FanMinExhaustOutput, FanMinSupplyOutput, FanCalibByCodeStabilityMultiple, FanConstant,
            MotorOpenDirection, MotorHomeDirection, MotorStepTime, MotorRange, HygroNSet, HygroPFactor1, HygroIFactor1, HygroPFactor2, HygroIFactor2, HygroPwmPiTr, HygroNMode,
            HygroDpiSetLow, HygroDpiSetMedium1, HygroDpiSetMedium2, HygroDpiSetHigh, HygroCFan, HygroKo, HygroPwmSet, HygroQSwitch, HygroQHyst, HygroQStab, HygroFanSpeedMode,
            HygroPwmDpiLowTr,HygroPwmDpiMedium1Tr, HygroPwmDpiMedium2Tr, HygroPwmDpi3Tr, HygroPwmDpi4Tr, HygroDpiStable, HygroPwmStable, HygroQuadInterp, HygroPwmMax,
            FanCalibByCode, MotorMaxSpeed, BoilerCtrlHeaterRelay1, BoilerCtrlHeaterRelay2, 
            BoilerCtrlCircPumpPwmOutput, ModBusHoldingRegister, IoBoardInfoUptime, IoBoardInfoSerialnumber, FanActualAtmPressure,NightBoostCutoffRequest, VentCoolMaxWindSpeed,
            NodeConfigUserControllerErrorMode, RenoFanSpeedCalib, CentralHumCtrlEnabled, CentralHumCtrlDelta, CentralHumCtrlTrendWeight, CentralHumCtrlThresholdOn,
            CentralHumCtrlThresholdOff, CentralHumCtrlTimeout, HeatingCtrlAntiLegionellaEnabled, HeatingCtrlControlCh, HeatingCtrlControlDhw, HeatingCtrlBackupCh,
            HeatingCtrlBackupDhw,CVPumpControlOverrunTime, WeatherStationConfiguration, FilterLifeTime,InitialSettingsUserControlOnMainScreen,
            FrostProtectPassiveHouseEnable, FrostProtectPassiveHouseTempSupMin, FrostProtectPassiveHouseHoldOffTime, FrostProtectPassiveHouseReoccurenceTime,
            CSMAlarmMail, CSMUpstreamServer, CSMLanIP, UserControllerInfoLocation, UserControllerInfoMade, UserControllerInfoSerial,
            UserControllerBatteryInfoLocation, UserControllerBatteryInfoMade, UserControllerBatteryInfoSerial };

        // stating which setting is available from a certain management section in the UI
        [Flags]  public enum SettingType
        {
            /// <summary>
            /// None is 0, so HasFlag(SettingType.None) is true for every value. Test for "no
            /// section" with == SettingType.None.
            /// </summary>
            None,
            NodeConfig = 1 << 0,
            Fan = 1 << 1,
            SensorCtrl = 1 << 2,
            VentCtrl = 1 << 3,
            VentCool = 1 << 4,
            NightBoost = 1 << 5,
            ModBus = 1 << 6,
            Overrule = 1 << 7,
            ParaSet = 1 << 8,
            Time = 1 << 9,
            CommDll = 1 << 10,
            TcpIpPara = 1 << 11,
            TcpIpInfo = 1 << 12,
            BoardInfo = 1 << 13,
            Eev = 1 << 14,
            EevCtrl = 1 << 15,
            HeatPump = 1 << 16,
            CentralHeatingDemand = 1 << 17,
            Bypass = 1 << 18,
            FrostProtect = 1 << 19,
            InitialSettings = 1 << 20,
            CirculationPump = 1 << 21,
            Pressure = 1 << 22,
            DomesticHotWaterDemand = 1 << 23,
            Defrost = 1 << 24,
            HeatingCtrl = 1 << 25,
            Motor = 1 << 26,
            Hygro = 1 << 27,
            BoilerCtrl = 1 << 28,
            CentralHumCtrl = 1 << 29,
            CVPumpControl = 1 << 30,
            /// <summary>
            /// WeatherStation and Filter are not single bits. Shift binds tighter than |, so 1
            /// &lt;&lt; 30 | 1 is (1 &lt;&lt; 30) | 1 = 1073741825, which equals CVPumpControl |
            /// NodeConfig. Filter is 1073741826, which equals CVPumpControl | Fan. A mask test such
            /// as (x &amp; SettingType.Fan) != 0, or HasFlag(SettingType.CVPumpControl), is
            /// therefore also true for these two members. Compare with == when the exact section
            /// matters. Bit 31 is the only single bit still free, and 1 &lt;&lt; 31 is negative as
            /// an int.
            /// </summary>
            WeatherStation  = 1 << 30 | 1,
            Filter = 1 << 30 | 2
        };

        // Struct storing information regarding an ongoing software upload initiated by the HID process.
        [Serializable]
        public struct SoftwareUpload
        {
            public UploadStatus status;
            /// <summary>
            /// The dictionary is null in a default SoftwareUpload and is shared by every copy of
            /// the struct.
            /// </summary>
            public Dictionary<int, string> softwareVersions;
            public int uploadingProductVersion;
            public int uploadingNode;
            public int uploadingPercentage;
        }

        // Enum indicating the current status of the system.
        public enum Status {AutomaticMode,Boost10min,Boost20min,Boost30min,ManualMode1,ManualMode2,ManualMode3,EmptyHouse,PermanentManualMode1,
            /// <summary>
            /// AutomaticMode through PermanentManualMode3 take 0–10 implicitly, AlarmMode is 128
            /// and None is 999. default(Status), as held by a new NetworkRow.stat, is
            /// AutomaticMode, not None.
            /// </summary>
            PermanentManualMode2,PermanentManualMode3,AlarmMode=128,None=999}

        // Struct storing the status error log.
        [Serializable]
        public struct StatusMonitor
        {
            // List of status errors, and the status components
            public List<StatusError> statusErrors;
            // list of status components
            public List<StatusComponent> statusComponents;
            // current time for the status monitor
            public int currentStatusMonitorTime;

        }

        // Second generation statusmonitor errors.
        public struct StatusMonitorError
        {
            // Index of the error; 
            public int idx;
            // Node where the error is applicable to.
            public int node;
            // timestamp of the last moment the fault occured
            public DateTime lastTimeFault;
            // Codes of the fault
            public string sts;
            public string flt_now;
            public string flt_prev;
            public int cnt;
            public int timlast;
            public int timtot;
            // name of the component or Node affecting the system
            public string name;

        }

        // Struct storing the status error log.
        [Serializable]
        public struct StatusMonitorErrorLog
        {
            // Last time the error log was cleared
            public DateTime timeLastClear;
            public int timeSinceClear;
            // timestamp of when the DNT and the host device were last deitched.
            public int timeSinceStartup;
            // counter stating the amount of reboots since the clerance
            public int startupCounter;
            // timestamps indicating the start/reboots of the device since the clearance.
            public List<DateTime> startupTimes;
            // List of problems relay to the host print device itself, and the list of problems related to the connected devices.
            public List<StatusMonitorError> localFaults;
            /// <summary>
            /// Both lists, like startupTimes, are null in a default instance and are shared by
            /// every copy of the struct.
            /// </summary>
            public List<StatusMonitorError> deviceFaults;
        }

        /// <summary>
        /// StatusUnknown is 0, so it is the status of a default SoftwareUpload.
        /// </summary>
        public enum UploadStatus {StatusUnknown,NotAvailable,Idle,MasterUpdate,SlaveUpdate,NetworkUpdate ,DownloadSdcard};

        [Serializable]
        public struct WeatherStationInfo
        {
            public bool present;
            public string type;
            public double temperature;
            public int windSpeed;
            public bool gpsFix;
            public bool raining;
            public int sunLightSouth;
            public int sunLightEast;
            public int sunLightWest;
            public int light;
            /// <summary>
            /// Date and time are separate ints, not a DateTime. In a default instance they are all
            /// 0, and new DateTime(year, month, day, …) throws ArgumentOutOfRangeException for
            /// year, month or day 0. Check present or the values before building a DateTime from
            /// them.
            /// </summary>
            public int year;
            public int month;
            public int day;
            public int hour;
            public int minute;
            public int second;
            public double azimuth;
            public double elevation;
            public double longitude;
            public double latitude;

        }

        #endregion
    }
}
