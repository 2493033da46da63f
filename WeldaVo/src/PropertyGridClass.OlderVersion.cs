/*
 * Holds the editable settings of a ventilation component as properties shown in a WinForms
 * PropertyGrid. Each setter clamps its value to a range, and most numeric setters also snap it to
 * the nearest step of 5 (10 for the CO2 setpoint). Every property starts hidden through
 * [Browsable(false)]; clearAllParameterVisible and setParameterVisible rewrite those Browsable
 * attributes at runtime so that only the wanted parameters appear. Enum settings are displayed and
 * parsed by descriptionEnumConverter through each member's Description text, and
 * InheritedPropertyGrid copies a property's TagAttribute text onto the changed grid item before
 * the change event is raised.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WeldaVo
{

    public partial class PropertyGridClass
    {
        #region Fields

        /// <summary>
        /// Backing fields for the automatic range. A value of 0 counts as not yet set, so each
        /// setter skips its cross-check against the other while the other is still 0.
        /// </summary>
        int p_minAuto;
        int p_maxAuto;

        /// <summary>
        /// Backing fields for the capacity variants. Each setter has its own clamp range: general
        /// 0–100, box 5–500, and the CO2, RH and sensorless variants 20–200.
        /// </summary>
        int p_capacity; //general
        int p_capacityBox;
        int p_capacityCo2;
        int p_capacityRh;
        int p_capacitySensorless;

        /// <summary>
        /// The setters keep the three manual levels in the order man1 ≤ man2 ≤ man3, ignoring any
        /// neighbour that is still 0. p_manTime is in minutes.
        /// </summary>
        int p_man1;
        int p_man2;
        int p_man3;
        int p_manTime;

        int p_co2Setpoint;
        co2Algoritmes p_co2Algoritme;
        int p_rhSetpoint;
        onOffModes p_rhDelta;
        onOffModes p_tempDep;

        /// <summary>
        /// ModBus settings: an address kept within 1–99 and an offset chosen from
        /// modbusOffsetModes.
        /// </summary>
        int p_modBusAddress;
        modbusOffsetModes p_modBusOffset;

        switchModes p_switchMode;
        int p_switchValue;
        
        /// <summary>
        /// p_range is in seconds and p_hybrid is a percentage; both are kept on the 5 grid by their
        /// setters.
        /// </summary>
        int p_range;
        int p_hybrid;
        actTypes p_actType;

        #endregion

        /// <summary>The older components (ClassComponentsBase.SetupAndRefresh.cs) build the grid without a node number.</summary>
        public PropertyGridClass() { }

        #region Properties
        
        //Ventilation

        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Automatic minimum level (%)")]
        [Category("Ventilation")]
        [Description("Minimum ventilation level in Automatic mode.\nDefault: 10%")]
        [Tag("Automatic minimum level (%)")]
        public int minAuto
        {
            get { return p_minAuto; }
            // The order of the checks matters: the floor of 10 is applied first, then the cap at
            // maxAuto, and only an in-range value is rounded. While maxAuto is still 0 there is no
            // upper bound, so setting minAuto=50 first and then maxAuto=30 leaves both at 50.
            set
            {
                if (value < 10)
                    p_minAuto = 10;
                else if (p_maxAuto != 0 && value > p_maxAuto)
                    p_minAuto = p_maxAuto;
                else
                {
                    // Rounds to the nearest multiple of 5: a remainder of 0 keeps the value, 1 or
                    // 2 round down, and 3 or 4 round up, so 12 → 10 and 13 → 15. The numeric
                    // setters below repeat this rounding.
                    if (value % 5 == 0)
                        p_minAuto = value;
                    else if (value % 5 < 3)
                        p_minAuto = value - (value % 5);
                    else
                        p_minAuto = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Automatic maximum level (%)")]
        [Category("Ventilation")]
        [Description("Maximum ventilation level in Automatic mode.\nDefault: 100%")]
        [Tag("Automatic maximum level (%)")]
        public int maxAuto
        {
            get { return p_maxAuto; }
            set
            {
                // Mirror of minAuto: a cap of 100 comes first, then a floor at minAuto once that
                // is set. maxAuto has no floor of its own, so while minAuto is 0 a small value is
                // only rounded.
                if (value > 100)
                    p_maxAuto = 100;
                else if (p_minAuto != 0 && value < p_minAuto)
                    p_maxAuto = p_minAuto;
                else
                {
                    if (value % 5 == 0)
                        p_maxAuto = value;
                    else if (value % 5 < 3)
                        p_maxAuto = value - (value % 5);
                    else
                        p_maxAuto = value + (5 - (value % 5));
                }
            }
        }

        //capacity
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Flow capacity (m³/h)")]
        [Category("Ventilation")]
        [Description("Maximum capacity of the component in his zone.  When 0, the capacity is automatically determined during ventilation configuration.  \nDefault: 0m³/h")]
        [Tag("Flow capacity (m³/h)")]
        public int capacity
        {
            get { return p_capacity; }
            set
            {
                // Range 0–100. Both limits are multiples of 5, so a clamped value already lies on
                // the 5 grid and skips rounding.
                if (value > 100)
                    p_capacity = 100;
                else if (value < 0)
                    p_capacity = 0;
                else
                {
                    if (value % 5 == 0)
                        p_capacity = value;
                    else if (value % 5 < 3)
                        p_capacity = value - (value % 5);
                    else
                        p_capacity = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Flow capacity (m³/h)")]
        [Category("Ventilation")]
        [Description("Maximum capacity of the component.  This value is only correct when the NornetixBox is calibrated (= the yellow LED time during startup or after pressing High) and nothing in his duct configuration or ventils is changed afterwards.  \nDefault: 215m³/h")]
        [Tag("Flow capacity (m³/h)")]
        public int capacityBox
        {
            get { return p_capacityBox; }
            set
            {
                // Range 5–500. For example, 212 → 210, 213 → 215, 503 → 500 and 2 → 5.
                if (value > 500)
                    p_capacityBox = 500;
                else if (value < 5)
                    p_capacityBox = 5;
                else
                {
                    if (value % 5 == 0)
                        p_capacityBox = value;
                    else if (value % 5 < 3)
                        p_capacityBox = value - (value % 5);
                    else
                        p_capacityBox = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Flow capacity (m³/h)")]
        [Category("Ventilation")]
        [Description("Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 75m³/h or 30m³/h")]
        [Tag("Flow capacity (m³/h)")]
        public int capacityCo2
        {
            get { return p_capacityCo2; }
            set
            {
                // Range 20–200. For example, 18 is raised to 20, and 198 has remainder 3 so it
                // rounds up to 200 without passing the cap.
                if (value > 200)
                    p_capacityCo2 = 200;
                else if (value < 20)
                    p_capacityCo2 = 20;
                else
                {
                    if (value % 5 == 0)
                        p_capacityCo2 = value;
                    else if (value % 5 < 3)
                        p_capacityCo2 = value - (value % 5);
                    else
                        p_capacityCo2 = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Flow capacity (m³/h)")]
        [Category("Ventilation")]
        [Description("Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 50m³/h")]
        [Tag("Flow capacity (m³/h)")]
        public int capacityRh
        {
            get { return p_capacityRh; }
            set
            {
                // Same 20–200 range and rounding as capacityCo2.
                if (value > 200)
                    p_capacityRh = 200;
                else if (value < 20)
                    p_capacityRh = 20;
                else
                {
                    if (value % 5 == 0)
                        p_capacityRh = value;
                    else if (value % 5 < 3)
                        p_capacityRh = value - (value % 5);
                    else
                        p_capacityRh = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Flow capacity (m³/h)")]
        [Category("Ventilation")]
        [Description("Maximum capacity of the component in his zone.  Typical values: Bathroom=50m³/h, Kitchen=75m³/h, Toilet=25m³/h, Bedroom and other=30m³/h \nDefault: 25m³/h")]
        [Tag("Flow capacity (m³/h)")]
        public int capacitySensorless
        {
            get { return p_capacitySensorless; }
            set
            {
                // Same 20–200 range and rounding as capacityCo2 and capacityRh.
                if (value > 200)
                    p_capacitySensorless = 200;
                else if (value < 20)
                    p_capacitySensorless = 20;
                else
                {
                    if (value % 5 == 0)
                        p_capacitySensorless = value;
                    else if (value % 5 < 3)
                        p_capacitySensorless = value - (value % 5);
                    else
                        p_capacitySensorless = value + (5 - (value % 5));
                }
            }
        }

        //Manual values

        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Manual button 1 level (%)")]
        [Category("Ventilation")]
        [Description("Manual ventilation extract level of button 1.\nDefault: 10%")]
        [Tag("Manual button 1 level (%)")]
        public int man1
        {
            get { return p_man1; }
            set
            {
                // Capped at man2 once man2 is set, and floored at 0. There is no fixed cap of 100
                // here, so while man2 is still 0 a value such as 140 is kept.
                if (p_man2 != 0 && value > p_man2)
                    p_man1 = p_man2;
                else if (value < 0)
                    p_man1 = 0;
                else
                {
                    if (value % 5 == 0)
                        p_man1 = value;
                    else if (value % 5 < 3)
                        p_man1 = value - (value % 5);
                    else
                        p_man1 = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Manual button 2 level (%)")]
        [Category("Ventilation")]
        [Description("Manual ventilation extract level of button 2.\nDefault: 50%")]
        [Tag("Manual button 2 level (%)")]
        public int man2
        {
            get { return p_man2; }
            set
            {
                // man3 is checked first, then man1, then 0. With man1=10 and man3=100, an input of
                // 57 rounds to 55 and an input of 120 becomes 100.
                if (p_man3 != 0 && value > p_man3)
                    p_man2 = p_man3;
                else if (p_man1 != 0 && value < p_man1)
                    p_man2 = p_man1;
                else if (value < 0)
                    p_man2 = 0;
                else
                {
                    if (value % 5 == 0)
                        p_man2 = value;
                    else if (value % 5 < 3)
                        p_man2 = value - (value % 5);
                    else
                        p_man2 = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Manual button 3 level (%)")]
        [Category("Ventilation")]
        [Description("Manual ventilation extract level of button 3.\nDefault: 100%")]
        [Tag("Manual button 3 level (%)")]
        public int man3
        {
            get { return p_man3; }
            set
            {
                // The fixed cap of 100 is applied first, then the floor at man2. For example, with
                // man2=50 an input of 40 is stored as 50.
                if (value > 100)
                    p_man3 = 100;
                else if (p_man2 != 0 && value < p_man2)
                    p_man3 = p_man2;
                else if (value < 0)
                    p_man3 = 0;
                else
                {
                    if (value % 5 == 0)
                        p_man3 = value;
                    else if (value % 5 < 3)
                        p_man3 = value - (value % 5);
                    else
                        p_man3 = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Manual time (min)")]
        [Category("Ventilation")]
        [Description("Time before the Manual mode returns to Auto mode.\nDefault: 15 min or 480 min (in NornetixTronic)")]
        [Tag("Manual time (min)")]
        public int manTime
        {
            get { return p_manTime; }
            set
            {
                // Range 5–9995 minutes. Because 9995 is itself a multiple of 5, 9993 rounds up to
                // exactly 9995 and never past the cap.
                if (value > 9995)
                    p_manTime = 9995;
                else if (value < 5)
                    p_manTime = 5;
                else
                {
                    if (value % 5 == 0)
                        p_manTime = value;
                    else if (value % 5 < 3)
                        p_manTime = value - (value % 5);
                    else
                        p_manTime = value + (5 - (value % 5));
                }
            }
        }

        //Sensor

        //co2
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("CO2 setpoint (ppm)")]
        [Category("Sensor")]
        [Description("The setpoint for the CO2 algorithm. The algorithm will try to get the CO2 in this room below this value.  \nDefault: 800ppm")]
        [Tag("CO2 setpoint (ppm)")]
        public int co2Setpoint
        {
            get { return p_co2Setpoint; }
            set
            {
                // Range 0–2000 ppm on a grid of 10. A remainder below 5 rounds down and 5 or more
                // rounds up, so 804 → 800 and 805 → 810.
                if (value > 2000)
                    p_co2Setpoint = 2000;
                else if (value < 0)
                    p_co2Setpoint = 0;
                else
                {
                    if (value % 10 == 0)
                        p_co2Setpoint = value;
                    else if (value % 10 < 5)
                        p_co2Setpoint = value - (value % 10);
                    else
                        p_co2Setpoint = value + (10 - (value % 10));
                }
            }
        }
        /// <summary>
        /// The grid shows and accepts the Description texts of co2Algoritmes through
        /// descriptionEnumConverter. The setter stores any value without checks.
        /// </summary>
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("CO2 algoritme")]
        [Category("Sensor")]
        [Description("CO2 used as a toilet detection or as the standard air quality detection (at every other room).   \nDefault: Dependend on valve")]
        [Tag("CO2 algoritme")]
        [TypeConverter(typeof(descriptionEnumConverter))]
        public co2Algoritmes co2Algoritme
        {
            get { return p_co2Algoritme; }
            set { p_co2Algoritme = value; }
        }

        //RH
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("RH setpoint (%)")]
        [Category("Sensor")]
        [Description("The setpoint for the RH algorithm. The algorithm will try to get the RH in this room below this value.  \nDefault: 60%")]
        [Tag("RH setpoint (%)")]
        public int rhSetpoint
        {
            get { return p_rhSetpoint; }
            set
            {
                // Range 0–90 %. For example, 88 rounds up to 90 and 87 rounds down to 85.
                if (value > 90)
                    p_rhSetpoint = 90;
                else if (value < 0)
                    p_rhSetpoint = 0;
                else
                {
                    if (value % 5 == 0)
                        p_rhSetpoint = value;
                    else if (value % 5 < 3)
                        p_rhSetpoint = value - (value % 5);
                    else
                        p_rhSetpoint = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("RH delta")]
        [Category("Sensor")]
        [Description("An option for the RH algorithm. The algorithm will take action when there is a delta-rise of the relative humidity value.  \nDefault: OFF (0)")]
        [Tag("RH delta")]
        [TypeConverter(typeof(descriptionEnumConverter))]
        public onOffModes rhDelta
        {
            get { return p_rhDelta; }
            set { p_rhDelta = value; }
        }

        //temp
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Temperature dependent")]
        [Category("Sensor")]
        [Description("The automatic ventilation takes in account the outside temperature in orde to determine the ventilation level. \nDefault: ON (1)")]
        [Tag("Temperature dependent")]
        [TypeConverter(typeof(descriptionEnumConverter))]
        public onOffModes tempDep
        {
            get { return p_tempDep; }
            set { p_tempDep = value; }
        }

        //External

        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("ModBus address")]
        [Category("Extern")]
        [Description("Change the ModBus address (1-99).\nDefault: 1")]
        [Tag("ModBus address")]
        public int modBusAddress
        {
            get { return p_modBusAddress; }
            set
            {
                // Clamped to 1–99 and kept as an exact integer without rounding, so 0 → 1 and 150
                // → 99.
                if (value < 1)
                    p_modBusAddress = 1;
                else if (value > 99)
                    p_modBusAddress = 99;
                else
                    p_modBusAddress = value;
            }
        }
        /// <summary>
        /// Through the converter, m0 and m1 appear and are typed as the texts "0" and "1".
        /// </summary>
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("ModBus parameter address offset")]
        [Category("Extern")]
        [Description("The offset of ModBus read- and write-parameters (0-1).  In many implementations of ModBus, an downard offset is needed (e.g. ModBus parameter '34' => '33').\nDefault: 1")]
        [Tag("ModBus parameter address offset")]
        [TypeConverter(typeof(descriptionEnumConverter))]
        public modbusOffsetModes modBusOffset
        {
            get { return p_modBusOffset; }
            set { p_modBusOffset = value; }
        }

        //Switch
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Switch mode")]
        [Category("Switch")]
        [Description("Indicates what the use is for the switching contact: Overrule, Heat pump or Presence (Toilet detection).  \nDefault: Presence")]
        [Tag("Switch mode")]
        [TypeConverter(typeof(descriptionEnumConverter))]
        public switchModes switchMode
        {
            get { return p_switchMode; }
            set { p_switchMode = value; }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Switch value (%)")]
        [Category("Switch")]
        [Description("This is the value to which the ventilation level rises when the switch sensor is activated.  \nDefault: 100% (overrule;prescence), 150m³/h (heatpump)")]
        [Tag("Switch value (%)")]
        public int switchValue
        {
            get { return p_switchValue; }
            set
            {
                // Range 0–100 on the 5 grid; the setter does not look at switchMode.
                if (value > 100)
                    p_switchValue = 100;
                else if (value < 0)
                    p_switchValue = 0;
                else
                {
                    if (value % 5 == 0)
                        p_switchValue = value;
                    else if (value % 5 < 3)
                        p_switchValue = value - (value % 5);
                    else
                        p_switchValue = value + (5 - (value % 5));
                }
            }
        }

        //Actuator
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Range (s)")]
        [Category("Actuator")]
        [Description("The time between completely open and closed.  This value calculates the positions between by the percentage of the range-time.  \nDefault: 130s")]
        [Tag("Range (s)")]
        public int range
        {
            get { return p_range; }
            set
            {
                // Range 0–1000 seconds on the 5 grid. For example, 132 → 130 and 1003 → 1000.
                if (value > 1000)
                    p_range = 1000;
                else if (value < 0)
                    p_range = 0;
                else
                {
                    if (value % 5 == 0)
                        p_range = value;
                    else if (value % 5 < 3)
                        p_range = value - (value % 5);
                    else
                        p_range = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Hybride value (%)")]
        [Category("Actuator")]
        [Description("This value gives the balance between 2/3point output and PWM output. 0% indicates only the 2/3point output is used, 100% takes care only the PWM output is used.  50% let's the output of 2/3point from 0% to 100% between 0% and 50% of ventilation, from 50% till 100% ventilation, the PWM output is used.  \nDefault: 0%")]
        [Tag("Hybride value (%)")]
        public int hybrid
        {
            get { return p_hybrid; }
            set
            {
                // Range 0–100 %. For example, 47 → 45 and 48 → 50.
                if (value > 100)
                    p_hybrid = 100;
                else if (value < 0)
                    p_hybrid = 0;
                else
                {
                    if (value % 5 == 0)
                        p_hybrid = value;
                    else if (value % 5 < 3)
                        p_hybrid = value - (value % 5);
                    else
                        p_hybrid = value + (5 - (value % 5));
                }
            }
        }
        [ReadOnly(false)]
        [Browsable(false)]
        [DisplayName("Type")]
        [Category("Actuator")]
        [Description("Sets the purpose of the Actuator.  \nDefault: Input")]
        [Tag("Type")]
        [TypeConverter(typeof(descriptionEnumConverter))]
        public actTypes actType
        {
            get { return p_actType; }
            set { p_actType = value; }
        }
        #endregion

        /// <summary>
        /// Makes one property visible by taking the BrowsableAttribute that TypeDescriptor returns
        /// for it and using reflection to set the attribute's private browsable field to true. The
        /// lookup is by type, not by this instance. An unknown propertyName gives a null
        /// descriptor, so the next line throws NullReferenceException.
        /// </summary>
        public void setParameterVisible(string propertyName)
        {
            PropertyDescriptor pd = TypeDescriptor.GetProperties(GetType())[propertyName];
            BrowsableAttribute attr = (BrowsableAttribute)pd.Attributes[typeof(BrowsableAttribute)];
            // Finds the non-public instance field named "browsable" on the attribute's runtime
            // type; SetValue then overwrites the flag that the grid reads.
            System.Reflection.FieldInfo fieldToChange = attr.GetType().GetField("browsable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldToChange.SetValue(attr, true);
        }
        /// <summary>
        /// Hides every property of the type by setting each descriptor's Browsable flag to false in
        /// the same way. Call it before setParameterVisible, because calling it afterwards would
        /// hide the properties just shown.
        /// </summary>
        public void clearAllParameterVisible()
        {
            PropertyDescriptorCollection pdList = TypeDescriptor.GetProperties(GetType());
            foreach (PropertyDescriptor pd in pdList)
            {
                BrowsableAttribute attr = (BrowsableAttribute)pd.Attributes[typeof(BrowsableAttribute)];
                System.Reflection.FieldInfo fieldToChange = attr.GetType().GetField("browsable", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                fieldToChange.SetValue(attr, false);
            }
        }

        #region Modes

        /// <summary>
        /// Member order gives off=0 and on=1. The grid shows and parses the Description texts "OFF"
        /// and "ON".
        /// </summary>
        public enum onOffModes
        {
            [Description("OFF")]
            off,
            [Description("ON")]
            on
        }
        /// <summary>
        /// m0, m1 and m2 have the values 0, 1 and 2, matching the numbers written in their
        /// Description texts.
        /// </summary>
        public enum switchModes
        {
            [Description("Overrule (0)")]
            m0,
            [Description("Heatpump (1)")]
            m1,
            [Description("Presence (2)")]
            m2
        }
        /// <summary>
        /// The Description texts "0" and "1" equal the underlying values of m0 and m1.
        /// </summary>
        public enum modbusOffsetModes
        {
            [Description("0")]
            m0,
            [Description("1")]
            m1
        }
        public enum co2Algoritmes
        {
            [Description("Standard Air Quality detection (0)")]
            m0,
            [Description("Toilet Detection (1)")]
            m1
        }
        /// <summary>
        /// As with switchModes, m0, m1 and m2 have the values 0, 1 and 2, matching their
        /// Description texts.
        /// </summary>
        public enum actTypes
        {
            [Description("Input (0)")]
            m0,
            [Description("Transit (1)")]
            m1,
            [Description("Output (2)")]
            m2
        }
        
        #endregion

    }

    /// <summary>
    /// Converts enum values to and from the Description text of each member, for the properties
    /// marked with this TypeConverter.
    /// </summary>
    class descriptionEnumConverter : EnumConverter
    {
        /// <summary>
        /// The enum type passed to the constructor when the converter is created from a
        /// [TypeConverter] attribute; every lookup below reflects over it.
        /// </summary>
        private Type _enumType;
        public descriptionEnumConverter(Type type) : base(type)
        {
            _enumType = type;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            // Declares string as the only target type.
            return destType == typeof(string);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
        {
            // Maps the value to its member name, then reads that field's DescriptionAttribute, so
            // onOffModes.on → "ON". A member without a Description falls back to its name through
            // ToString.
            System.Reflection.FieldInfo fi = _enumType.GetField(Enum.GetName(_enumType, value));
            DescriptionAttribute dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));

            if (dna != null)
                return dna.Description;
            else
                return value.ToString();
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type srcType)
        {
            return srcType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Scans the enum's public fields for a Description equal to the text, so "Presence
            // (2)" parses to switchModes.m2. The comparison is exact and case-sensitive.
            foreach (System.Reflection.FieldInfo fi in _enumType.GetFields())
            {
                DescriptionAttribute dna = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));                

                if ((dna != null) && ((string)value == dna.Description))
                    return Enum.Parse(_enumType, fi.Name);
            }

            // When no Description matches, Enum.Parse reads the text as a member name or number
            // and throws ArgumentException for anything else.
            return Enum.Parse(_enumType, (string)value);
        }
    }

    /// <summary>
    /// The name PropertyGridClass.cs uses for the same converter.
    /// </summary>
    class DescriptionEnumConverter : descriptionEnumConverter
    {
        public DescriptionEnumConverter(Type type) : base(type) { }
    }

    /// <summary>
    /// An attribute that carries one string, which InheritedPropertyGrid reads back. In this file
    /// each tag equals the property's DisplayName.
    /// </summary>
    public class TagAttribute : Attribute
    {
        public string TagValue { get; set; }

        public TagAttribute(string tagValue)
        {
            TagValue = tagValue;
        }
    }

    public class InheritedPropertyGrid : PropertyGrid
    {
        /// <summary>
        /// Before the grid raises PropertyValueChanged, finds the CLR property behind the changed
        /// item by name on the selected object and stores its TagAttribute text in the item's Tag.
        /// Handlers can then read it from e.ChangedItem.Tag.
        /// </summary>
        protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
        {
            System.Reflection.PropertyInfo pi = this.SelectedObject.GetType().GetProperty(e.ChangedItem.PropertyDescriptor.Name);
            // Reads only attributes declared directly on the property (inherit=false). Each
            // property in this part of PropertyGridClass carries exactly one Tag, so attrs[0] is
            // its text.
            object[] attrs = pi.GetCustomAttributes(typeof(TagAttribute), false);

            if (attrs != null)
                e.ChangedItem.Tag = ((TagAttribute)attrs[0]).TagValue;

            // The base call raises the event, so it has to come after the tag is set.
            base.OnPropertyValueChanged(e);
        }
    }
}
