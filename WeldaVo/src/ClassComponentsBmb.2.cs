/*
 * Models the ventilation master unit and chooses its variant from the driver's board kind: Focus
 * by default, IQ-unit for "bmbdin", Silent for "bmbbasic". setupComponent sets kindOfComponent,
 * and getDriverValues and refreshErrors then branch on it, so setupComponent has to run before
 * them. getDriverValues fills status, sensor values and fan data, and builds userSettings from
 * node configs followed by modbus parameters. refreshServiceParams builds serviceSettings as the
 * overrule row, then the fan parameters, then the vent-control parameters. The two setParam
 * methods turn a position back into a driver call by walking those same concatenated lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WeldaVo;
using WeldaVo.Properties;


namespace WeldaVo
{
    [Serializable]
    public class ClassComponentsBmb : ClassComponentsBase
    {
        public static string classDescription = "box";
        /// <summary>
        /// Variant code used by every branch below: 0 is Focus (the default), 1 is IQ-unit and 2 is
        /// Silent.
        /// </summary>
        private int kindOfComponent = 0;
        /// <summary>
        /// configs, modbus, fan and ventCtrl are kept after the refresh methods build the setting
        /// rows, so that a row position can later be traced back to its driver key in column 0.
        /// </summary>
        private List<string[]> configs;
        private List<string[]> modbus;
        private List<string[]> ventCool;
        private List<string[]> fan;
        private List<string[]> ventCtrl;
        /// <summary>
        /// Starts as a Focus and registers that as the master kind; setupComponent may later
        /// overwrite both the name and the master kind.
        /// </summary>
        public ClassComponentsBmb()
        {
            child = this;
            componentImage = Resources.Component_NornetixBox;
            componentName = "NornetixBox Focus";
            ClassComponents.setKindOfMaster("NornetixBox Focus");

            // Ten rows, each holding two name/value/description triples. The value columns (1 and
            // 4) are blank apart from the type number "10"; refreshModBusParams fills column 4 of
            // rows 5 and 6.
            modBusAddressList = new string[,]
            { 
                {"Type module","10","Every kind of component has it's own typenumber.","Overrule ventilation level (%)","","Overrule associated ventilation intake levels with the desired level (100% is open)."},
                {"Status","","Zone status:  \n0: Automatic; 1: Automatic timer 10min; 2: Automatic timer 20min; 3: Automatic timer 30min; 4: Manual 1; 5: Manual 2; 6: Manual 3; 7: Empty House; Hoogste bit 1: alarm active","","",""},
                {"Ventilation level (%)","","Percentage of ventilation which is needed in this zone (0-100%).","","",""},
                {"","","","","",""},
                {"","","","","",""},
                {"","","","Setting: Automatic minimum level (%)","","Minimum ventilation level in Automatic mode.\nDefault: 10%"},
                {"","","","Setting: Automatic maximum level (%)","","Maximum ventilation level in Automatic mode.\nDefault: 100%"},
                {"","","","","",""},
                {"","","","","",""},
                {"Zone","","Identification of zone.  Node address of parent component (e.g. Valve, NornetixBox...).","Action","","Parameter to change the status of a component: -1: neutral (permanent); 0: Identify for 15 min. (Blue LED); 1: Manual 1; 2: Manual 2; 3: Manual 3; 4: Automatic; 5: Manual 1 (permanent)/Empty Home; 6: Manual 2 (permanent); 7: Manual 3 (permanent)"}
            };
        }

        public override void setupComponent(ModuleDriver_2013 driver, string[] nodeNetworkRow)
        {
            // Any other board kind matches neither case, so the Focus defaults from the
            // constructor stay in place.
            base.setupComponent(driver, nodeNetworkRow);

            switch (driver.board_kindOfBmbGet())
            {
                case "bmbdin" :
                    kindOfComponent = 1;
                    componentImage = Resources.Component_IQdin;
                    componentName = "IQ-unit";
                    ClassComponents.setKindOfMaster("IQ-unit");
                    break;
                case "bmbbasic":
                    kindOfComponent = 2;
                    componentImage = Resources.Component_NornetixBox;
                    componentName = "NornetixBox Silent";
                    ClassComponents.setKindOfMaster("NornetixBox Silent");
                    break;
            }
        }

        protected override void getDriverValues()
        {
            configs = new List<string[]>();
            modbus = new List<string[]>();
            ventCool = new List<string[]>();

            if (kindOfComponent == 2) //NornetixBox Silent
            {
                communication = "RF";
            }
            else
            {
                communication = "RF/Wired";
            }
            try
            {
                // Takes the Home-ID from row 3, column 1 of the network info. If that read throws,
                // the exception is swallowed and the status row is simply left out.
                status.Add(new string[] { "RF Home-ID", driver.comm_nlinfo()[3][1]});
            }
            catch (Exception)
            { 
                
            }
            // IQ-unit has no fan, so only Focus and Silent read the fan speed, calibration and
            // performance. fanCalib is read here and checked later in refreshErrors.
            if (kindOfComponent != 1)
            {
                //sensoren
                sensorValues.Add(new string[] { "Fan speed (rpm)", driver.fan_speed()[0] });

                //extra
                fanCalib = driver.fan_calibGet();
                fanPerform = driver.fan_performGet();
                foreach (string[] rij in fanPerform)
                {
                    rij[0] = convertSettingsName(rij[0]);

                }
            }
            // Silent has no PWM input or modbus. For it, modbus stays the empty list created
            // above, so the modbus loop adds nothing and every user position maps to configs.
            if (kindOfComponent != 2)
            {
                string[] pwmParams = driver.pwmIn_info();
                sensorValues.Add(new string[] { "PWM IN value", pwmParams[0] });
                sensorValues.Add(new string[] { "PWM IN period", pwmParams[1] });
                sensorValues.Add(new string[] { "PWM IN duty-cycle", pwmParams[2] });


                modbus = driver.modbus_paraGet();
            }
            configs = driver.node_configGet(getNodenumber());


            

            // Converts each config row in place: the value in column 1 and the name in column 2.
            // It then appends {key, name, value}, so configs keeps the converted text. With 3
            // configs and 2 modbus rows, these appended rows run configs 0–2 and then modbus 3–4,
            // which is the order setParamUserSettings expects.
            for (int i = 0; i < configs.Count; i++)
            {
                configs[i][1] = valueConverting(configs[i][1]);
                configs[i][2] = convertSettingsName(configs[i][2]);
                userSettings.Add(new string[] { configs[i][0], configs[i][2], configs[i][1] });

            }
            for (int i = 0; i < modbus.Count; i++)
            {
                modbus[i][1] = valueConverting(modbus[i][1]);
                modbus[i][2] = convertSettingsName(modbus[i][2]);

                userSettings.Add(new string[] { modbus[i][0], modbus[i][2], modbus[i][1] });
            }

        }
        protected override void refreshModBusParams()
        {
            base.refreshModBusParams();
            //settings
            modBusAddressList[5, 4] = userSettings.Count > 0 ? userSettings[0][2] : "";
            modBusAddressList[6, 4] = userSettings.Count > 1 ? userSettings[1][2] : "";

        }

        protected override void refreshServiceParams()
        {
            // The overrule row always takes service position 0, and its value comes from column 14
            // of the node's network row.
            serviceSettings.Add(new string[] { "NODE_SET_OVERRULE", "W", nodeNetworkRow[14] });

            // fan names are not converted, unlike configs. For example, with 4 fan rows and 3
            // ventCtrl rows, position 0 is the overrule, positions 1–4 are fan[0..3] and positions
            // 5–7 are ventCtrl[0..2].
            fan = driver.fan_paraGet();
            for (int i = 0; i < fan.Count; i++)
            {
                fan[i][1] = valueConverting(fan[i][1]);
                serviceSettings.Add(new string[] { fan[i][2], "W", fan[i][1] });
            }
            ventCtrl = driver.ventCtrl_paraGet();

            for (int i = 0; i < ventCtrl.Count; i++)
            {
                ventCtrl[i][1] = valueConverting(ventCtrl[i][1]);
                serviceSettings.Add(new string[] { ventCtrl[i][2], "W", ventCtrl[i][1] });
            }

        }

        protected override void refreshErrors()
        {
            try
            {
                // The lowercase comparison catches "EMPT" in any case in column 8 and reports it
                // at level "1".
                if (nodeNetworkRow[8].ToLower() == "empt")
                {
                    errors.Add(new string[] { "1", getNodenumber(), getComponentName(), "Empty Home is ON (complete network is permanent low)","Press AUTO or an other manual button on a random user controller." });
                }
                if (kindOfComponent != 1)
                {
                    // Calibration fails if any cell in any fanCalib row is "0"; the break only
                    // leaves the inner loop.
                    Boolean calibError = false;
                    for (int i = 0; i < fanCalib.Count; i++)
                    {
                        for (int j = 0; j < fanCalib[i].Length; j++)
                        {
                            if (fanCalib[i][j] == "0")
                            {
                                calibError = true;
                                break;
                            }
                        }
                    }
                    if (calibError)
                    {
                        errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "Flow calibration has failed!","Reboot the NornetixBox while lid is closed to retry the flow calibration.  Check for large leaks or very high resistances in air ducts (also in the outside-exhaust duct)!" });
                    }
                    // Expects the first sensor row to be the fan speed that getDriverValues adds
                    // for Focus and Silent.
                    if (sensorValues[0][1] == "0")
                    {
                        errors.Add(new string[] { "3", getNodenumber(), getComponentName(), "Actual fan speed is 0 rpm!","Check fan connector." });
                    }
                }
            }
            catch (Exception e)
            { 
                
            }

        }






        public override void setParamUserSettings(int pos, string value)
        {
            base.setParamUserSettings(pos, value);
            // Positions follow getDriverValues' order. Positions below configs.Count write a node
            // config with the value as given; the next modbus.Count positions write modbus[pos -
            // configs.Count]. For example, with 3 configs and 2 modbus rows, position 4 writes
            // modbus[1], and position 5 or higher does nothing.
            if (pos < configs.Count)
            {
                driver.node_configSet(getNodenumber(), configs[pos][0], value);
            }
            else if (pos >= configs.Count && pos < modbus.Count + configs.Count)
            { 
                driver.modbus_paraSet(modbus[(pos-configs.Count)][0],value);
            }
        }

        public override void setParamServiceSettings(int pos, string value)
        {
            base.setParamServiceSettings(pos, value);
            // Mirrors refreshServiceParams. Position 0 sends the raw value as the overrule; fan
            // and vent-control writes pass the value through valueConverting first. Positions past
            // the last vent-control row are ignored.
            if (pos == 0) 
            {
                driver.node_overruleSet(getNodenumber(), value);
            }
            else if (pos >= 1 && pos < fan.Count + 1)
            {
                driver.fan_paraSet(fan[pos - 1][0], valueConverting(value));
            }
            else if (pos >= fan.Count + 1 && pos < ventCtrl.Count + fan.Count + 1)
            { 
                //ventctrl
                driver.ventCtrl_paraSet(ventCtrl[pos - 1 - fan.Count][0], valueConverting(value));
            }
            
        }
    }
}
