/*
 * Holds one sensor reading as a table row: a type label and its raw value.
 */
namespace WeldaVo.GUI {

    public class TableSensor {
        public string sensorType;
        public double sensorValue;

        public string SensorType => sensorType;

        public double SensorValue => sensorValue;
    }
}
