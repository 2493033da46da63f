/*
 * Represents a weather station or external temperature sensor attached through the driver rather
 * than a per-node device. IsComponent decides the kind from the driver's weather-station type
 * string and stores it in a static field, which the constructor then copies. IsComponent must
 * therefore run before an instance is created. The refresh methods read the station record again
 * and fill user settings and sensor values according to that kind. The Modbus block holds only
 * empty placeholder rows.
 */
namespace WeldaVo.Components
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class ComponentChildWxsensor : ComponentBase
    {
        private static int[] productVersions = new int[] { };
        private static string[] networkNames = new string[] { "wxsensor" };

        /// <summary>
        /// Shared by every instance and overwritten by each successful IsComponent call; a false
        /// result leaves the value from any earlier call in place.
        /// </summary>
        private static Constants.ComponentType initType = Constants.ComponentType.Unknown;
        public ComponentChildWxsensor()
        {
            this.type = initType;
        }

        /// <summary>
        /// Ignores productVersion and row and looks only at the driver's weather-station type. The
        /// type is lowercased and must be non-empty and not "none". A type containing "elsner" is
        /// classed as a full weather station, and one containing "papouch" as a temperature-only
        /// sensor. Any other type returns false.
        /// </summary>
        public static bool IsComponent(int productVersion, Constants.NetworkRow row, NornetixDriver driver)
        {
            Constants.WeatherStationInfo weatherStationInfo = driver.WeatherStation_get();
            if (!string.IsNullOrEmpty(weatherStationInfo.type?.ToLower()) && weatherStationInfo.type?.ToLower() != "none")
            {
                if (weatherStationInfo.type.ToLower().Contains("elsner"))
                {
                    initType = Constants.ComponentType.WeatherStation;
                    return true;
                }
                if (weatherStationInfo.type.ToLower().Contains("papouch"))
                {
                    initType = Constants.ComponentType.ExternalTemperatureSensor;
                    return true;
                }
            }

            return false;
        }

        public override void refreshUserSettings()
        {
            base.refreshUserSettings();

            // Serial and software version are fixed to "N/A" rather than read from the device.
            productSerial = "N/A";
            softwareVersion = "N/A";
            Dictionary<Constants.Setting, Constants.ConfigRow> data = this.driver.WeatherStation_paraGet();
            // Only the WeatherStationConfiguration setting is copied. The WeatherStation group is
            // still added when that setting is absent, as an empty dictionary. Because
            // Dictionary.Add is used, the group must not already exist in userSettings.
            Dictionary<Constants.Setting, Constants.ConfigRow> newData = new Dictionary<Constants.Setting, Constants.ConfigRow>();
            if (data.ContainsKey(Constants.Setting.WeatherStationConfiguration))
            {
                newData.Add(Constants.Setting.WeatherStationConfiguration, data[Constants.Setting.WeatherStationConfiguration]);
            }
            this.userSettings.Add(Constants.SettingType.WeatherStation, newData);
        }

        public override void refreshServiceSettings()
        {
            base.refreshServiceSettings();
        }

        public override void refreshSensors()
        {
            base.refreshSensors();

            // Reads the station record again on every refresh and keeps it in the shared
            // weatherStationInfo field; no values are added when the station reports it is not
            // present.
            weatherStationInfo = this.driver.WeatherStation_get();

            if (weatherStationInfo.present)
            {
                // The type chosen at construction selects which readings are stored; an Unknown
                // type stores none.
                switch (this.type)
                {
                    case Constants.ComponentType.WeatherStation:
                        this.sensorValues.Add(Constants.SensorType.WeatherStationTemperature, weatherStationInfo.temperature);
                        this.sensorValues.Add(Constants.SensorType.WeatherStationWindSpeed, weatherStationInfo.windSpeed);
                        // The raining flag is stored as 1 or 0.
                        this.sensorValues.Add(Constants.SensorType.WeatherStationRaining, Convert.ToInt32(weatherStationInfo.raining));
                        this.sensorValues.Add(Constants.SensorType.WeatherStationSunLightSouth, weatherStationInfo.sunLightSouth);
                        this.sensorValues.Add(Constants.SensorType.WeatherStationSunLightEast, weatherStationInfo.sunLightEast);
                        this.sensorValues.Add(Constants.SensorType.WeatherStationSunLightWest, weatherStationInfo.sunLightWest);
                        this.sensorValues.Add(Constants.SensorType.WeatherStationLight, weatherStationInfo.light);
                        this.sensorValues.Add(Constants.SensorType.WeatherStationAzimuth, weatherStationInfo.azimuth);
                        this.sensorValues.Add(Constants.SensorType.WeatherStationElevation, weatherStationInfo.elevation);
                        this.sensorValues.Add(Constants.SensorType.WeatherStationLongitude, weatherStationInfo.longitude);
                        this.sensorValues.Add(Constants.SensorType.WeatherStationLatitude, weatherStationInfo.latitude);
                        break;
                    case Constants.ComponentType.ExternalTemperatureSensor:
                        // A temperature-only sensor reuses the weather-station temperature key, so
                        // consumers read the same key for both kinds.
                        this.sensorValues.Add(Constants.SensorType.WeatherStationTemperature, weatherStationInfo.temperature);
                        break;
                }
            }
        }

        public override void refreshDeviceSpecific(Constants_DNT.DeviceSpecificType deviceSpecificType = Constants_DNT.DeviceSpecificType.All)
        {
            base.refreshDeviceSpecific(deviceSpecificType);
        }

        public override void refreshErrors(bool doCheckAlive = true)
        {
            base.refreshErrors(doCheckAlive);
        }

        /// <summary>
        /// Returns ten rows keyed Nodenumber * 10 + index, all set to None and -1. This keeps the
        /// same block layout as other components without exposing any reading or write target.
        /// </summary>
        public override Dictionary<int, Constants.ModBusRow> ModBusAddressList
        {
            get
            {
                return new Dictionary<int, Constants.ModBusRow>
                {
                    { this.Nodenumber * 10 + 0, new Constants.ModBusRow { index = 0, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 1, new Constants.ModBusRow { index = 1, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 2, new Constants.ModBusRow { index = 2, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 3, new Constants.ModBusRow { index = 3, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 4, new Constants.ModBusRow { index = 4, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 5, new Constants.ModBusRow { index = 5, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 6, new Constants.ModBusRow { index = 6, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 7, new Constants.ModBusRow { index = 7, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 8, new Constants.ModBusRow { index = 8, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                    { this.Nodenumber * 10 + 9, new Constants.ModBusRow { index = 9, ReadParameter = Constants.ModBusParameter.None, ReadValue = -1, WriteParameter = Constants.ModBusParameter.None, WriteValue = -1 } },
                };
            }
        }
    }
}
