/*
 * Defines the message vocabulary for talking to devices and turns a device-independent command
 * into the list and index a given component expects. GetCsmCommandByComponentType matches the
 * command by name. It tries the Board list first, whatever the component, then the Nornetix list
 * chosen by component type. The matched entry's number becomes the index. Unmatched commands come
 * back as the Base list with index -1.
 */
using System;

namespace ZenveRa
{
    public class Constants
    {
        /// <summary>
        /// Names which device list a command addresses. In this class, Base appears only as the
        /// not-found result of GetCsmCommandByComponentType.
        /// </summary>
        public enum CsmList
        {
            Base,
            Board,
            Nornetix,
            Update
        }

        public enum CsmAction
        {
            ItemAllGet,
            CountGet,
            CountResponse,
            ItemGet,
            ItemSet,
            ItemGetSetResponse,
            MetadataAllGet,
            MetadataItemGet,
            MetadataResponse
        }

        /// <summary>
        /// A superset of every per-device command name. GetCsmCommandByComponentType uses only an
        /// entry's name, not its number, so each name must be spelled exactly as in the Board or
        /// Nornetix enums, because Enum.TryParse here is case-sensitive.
        /// </summary>
        public enum CsmCommands
        {
            SOFTWARE = 0,
            HARDWARE = 1,
            SERIALNB = 2,
            BOOTSW = 3,
            SUBTYPE = 4,
            UNLOCKED = 5,
            ISTESTED = 6,
            DATADEFAULT = 7,
            DATASAVE = 8,
            REBOOT = 9,
            TEMPERATURE = 10,
            RH = 11,
            POSITION = 12,
            PRESSURE = 13,
            HALL_X = 14,
            HALL_Y = 15,
            HALL_Z = 16,
            ENCODER = 17,
            MOTOR_ENABLE = 18,
            MOTOR_DIRECTION = 19,
            MOTOR_DIR2OPEN = 20,
            MOTOR_CURRENT = 21,
            MOTOR_STEPSIZE = 22,
            MOTOR_STEPTIME = 23,
            MOTOR_ERROR = 24,
            MOTOR_REQSTEPS = 25,
            CO2_VALUE = 26,
            CO2_SERIAL_NUMBER = 27,
            TEMP_CORRECTION = 28,
            RF_LOG_ENABLE = 29,
            RF_MSG = 30,
            LAST_BUTTON = 31,
            LED_MASK = 32,
            VF_CONTACT_1 = 33,
            VF_CONTACT_2 = 34,
            TEMPERATURE_1 = 35,
            TEMPERATURE_2 = 36,
            TEMPERATURE_3 = 37,
            TEMPERATURE_4 = 38,
            CIRCPUMP_STATE = 39,
            CIRCPUMP_FLOW = 40,
            HEATER_RELAY_1 = 41,
            HEATER_RELAY_2 = 42,
            CIRCPUMP_PWM_OUTPUT = 43,
            AH_DEVICE_TYPE = 44,
            DUCOSERIAL = 45,
            RH_SERIAL_NUMBER = 46,
            MOTION_ALLOW = 47,
            MOTION_HOMING = 48,
            UPGRADE_PREPARE = 49,
        };

        /// <summary>
        /// Entries found here win over any Nornetix list, so SOFTWARE maps to Board index 0 for
        /// every component type.
        /// </summary>
        public enum CsmCommands_Board
        {
            SOFTWARE = 0,
            HARDWARE = 1,
            SERIALNB = 2,
            BOOTSW = 3,
        };

        /// <summary>
        /// The number of each entry is its index in the device's Nornetix list, so reordering or
        /// inserting entries changes what is sent on the wire.
        /// </summary>
        private enum CsmCommands_Nornetix_Tronic
        {
            SUBTYPE = 0,
            UNLOCKED = 1,
            ISTESTED = 2,
            DATADEFAULT = 3,
            DATASAVE = 4,
            REBOOT = 5,
            TEMPERATURE = 6,
            RH = 7,
            POSITION = 8,
            PRESSURE = 9,
            HALL_X = 10,
            HALL_Y = 11,
            HALL_Z = 12,
            ENCODER = 13,
            MOTOR_ENABLE = 14,
            MOTOR_DIRECTION = 15,
            MOTOR_DIR2OPEN = 16,
            MOTOR_CURRENT = 17,
            MOTOR_STEPSIZE = 18,
            MOTOR_STEPTIME = 19,
            MOTOR_ERROR = 20,
            MOTOR_REQSTEPS = 21,
            DUCOSERIAL = 22,
            RH_SERIAL_NUMBER = 23,
        };

        /// <summary>
        /// Shares names with the Tronic list but at different indices: RH is 7 there and 8 here, so
        /// the same command yields different numbers per component.
        /// </summary>
        private enum CsmCommands_Nornetix_UcbWrf
        {
            SUBTYPE = 0,
            UNLOCKED = 1,
            ISTESTED = 2,
            DATADEFAULT = 3,
            DATASAVE = 4,
            REBOOT = 5,
            TEMPERATURE = 6,
            TEMP_CORRECTION = 7,
            RH = 8,
            CO2_VALUE = 9,
            CO2_SERIAL_NUMBER = 10,
            RF_LOG_ENABLE = 11,
            RF_MSG = 12,
            LAST_BUTTON = 13,
            LED_MASK = 14,
            DUCOSERIAL = 15,
        };

        /// <summary>
        /// Has no RH or TEMPERATURE entry, so those commands map to Base and -1 for a Bcb
        /// component.
        /// </summary>
        private enum CsmCommands_Nornetix_Bcb
        {
            SUBTYPE = 0,
            UNLOCKED = 1,
            ISTESTED = 2,
            DATADEFAULT = 3,
            DATASAVE = 4,
            REBOOT = 5,
            VF_CONTACT_1 = 6,
            VF_CONTACT_2 = 7,
            TEMPERATURE_1 = 8,
            TEMPERATURE_2 = 9,
            TEMPERATURE_3 = 10,
            TEMPERATURE_4 = 11,
            CIRCPUMP_STATE = 12,
            CIRCPUMP_FLOW = 13,
            HEATER_RELAY_1 = 14,
            HEATER_RELAY_2 = 15,
            CIRCPUMP_PWM_OUTPUT = 16,
        };

        /// <summary>
        /// POSITION is 8 here as in the Tronic list, but MOTION_ALLOW and MOTION_HOMING exist only
        /// here.
        /// </summary>
        private enum CsmCommands_Nornetix_Eav
        {
            SUBTYPE = 0,
            UNLOCKED = 1,
            ISTESTED = 2,
            DATADEFAULT = 3,
            DATASAVE = 4,
            REBOOT = 5,
            MOTION_ALLOW = 6,
            MOTION_HOMING = 7,
            POSITION = 8,
            DUCOSERIAL = 9,
            UPGRADE_PREPARE = 10,
        };

        /// <summary>
        /// Holds only the six entries that open every Nornetix list, and is used for component
        /// types the switch does not name.
        /// </summary>
        private enum CsmCommands_Nornetix_Unknown
        {
            SUBTYPE = 0,
            UNLOCKED = 1,
            ISTESTED = 2,
            DATADEFAULT = 3,
            DATASAVE = 4,
            REBOOT = 5,
        };

        /// <summary>
        /// Result of the mapping; csmCommand is -1 together with CsmList.Base when no list holds
        /// the command.
        /// </summary>
        public struct CsmCommand
        {
            public CsmList csmList;
            public int csmCommand;
        }

        /// <summary>
        /// Carries one message's addressing and payload; the parameter value is kept as a string
        /// whatever its type.
        /// </summary>
        public struct CsmMessage
        {
            public bool validMessage;
            public CsmList CsmList;
            public CsmAction CsmAction;
            public string serialNumber;
            public int parameterId;
            public string parameterName;
            public string value;
        }

        public enum UpgradeState
        {
            PREPARE,
            BUFFERSIZE,
            UPGRADE_START,
            UPGRADE_SENDNEXTLINE,
            UPGRADE_CHECK,
            UPGRADE_END,
            WAIT_FOR_REBOOT,
            FINISH
        };

        public static CsmCommand GetCsmCommandByComponentType(NornetixCommunication.Constants.ComponentType componentType, CsmCommands command)
        {
            // Checked before the switch so the four identity entries resolve to Board whatever the
            // component. For an undefined command value, ToString returns digits, which TryParse
            // accepts, so (CsmCommands)99 returns Board index 99.
            CsmCommands_Board boardCommand;
            if (Enum.TryParse(command.ToString(), out boardCommand))
            {
                return new CsmCommand { csmList = CsmList.Board, csmCommand = (int)boardCommand };
            }
            // Each case parses the same name into that component's Nornetix enum; a failed parse
            // breaks out to the fallback below.
            switch (componentType)
            {
                case NornetixCommunication.Constants.ComponentType.NornetixTronic:
                    CsmCommands_Nornetix_Tronic ducotronicCommand;
                    if (Enum.TryParse(command.ToString(), out ducotronicCommand))
                    {
                        return new CsmCommand { csmList = CsmList.Nornetix, csmCommand = (int)ducotronicCommand };
                    }
                    break;

                // The three UCB variants share one list. Example: RH (11) for NornetixUcbWC parses
                // to UcbWrf.RH and returns Nornetix index 8.
                case NornetixCommunication.Constants.ComponentType.NornetixUcbWR:
                case NornetixCommunication.Constants.ComponentType.NornetixUcbWC:
                case NornetixCommunication.Constants.ComponentType.NornetixUcbWV:
                    CsmCommands_Nornetix_UcbWrf accessoryUcbRemoteCommand;
                    if (Enum.TryParse(command.ToString(), out accessoryUcbRemoteCommand))
                    {
                        return new CsmCommand { csmList = CsmList.Nornetix, csmCommand = (int)accessoryUcbRemoteCommand };
                    }
                    break;

                case NornetixCommunication.Constants.ComponentType.NornetixBcb:
                    CsmCommands_Nornetix_Bcb accessoryBcbCommand;
                    if (Enum.TryParse(command.ToString(), out accessoryBcbCommand))
                    {
                        return new CsmCommand { csmList = CsmList.Nornetix, csmCommand = (int)accessoryBcbCommand };
                    }
                    break;

                // The PWM actuator and both numbered actuator types share the Eav list.
                case NornetixCommunication.Constants.ComponentType.NornetixActuatorPWM:
                case NornetixCommunication.Constants.ComponentType.NornetixActuator0:
                case NornetixCommunication.Constants.ComponentType.NornetixActuator1:
                    CsmCommands_Nornetix_Eav actuatorCommand;
                    if (Enum.TryParse(command.ToString(), out actuatorCommand))
                    {
                        return new CsmCommand { csmList = CsmList.Nornetix, csmCommand = (int)actuatorCommand };
                    }
                    break;

                default:
                    CsmCommands_Nornetix_Unknown unknownCommand;
                    if (Enum.TryParse(command.ToString(), out unknownCommand))
                    {
                        return new CsmCommand { csmList = CsmList.Nornetix, csmCommand = (int)unknownCommand };
                    }
                    break;
            }

            // Reached when no list has the name, for example RH for a Bcb component or
            // MOTION_HOMING for a Tronic one.
            return new CsmCommand {csmList = CsmList.Base, csmCommand = -1};
        }
    }
}
