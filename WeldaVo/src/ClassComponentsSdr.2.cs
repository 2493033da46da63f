/*
 * Models a switch-contact sensor. Nodes whose network-row id is "132" or "133" are treated as the
 * switch built into the master unit: they take the master's image and an on-board name, report
 * "On-board" communication, and get no service settings. The image comes from the master kind set
 * by the master component's setup, so the master must be set up first for it to match. User
 * settings come from the node configs, and service settings come from an overrule row plus the
 * parameters in Constants.sdr_paraList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WeldaVo;
using WeldaVo.Properties;


namespace WeldaVo
{
    [Serializable]
    class ClassComponentsSdr : ClassComponentsBase
    {
        public static string classDescription = "switch";
        private List<string[]> configs;

        /// <summary>
        /// Default image and name; setupComponent overrides both for on-board switches.
        /// </summary>
        public ClassComponentsSdr()
        {
            child = this;
            componentImage = Resources.Component_Schakelcontact;
            componentName = "Switch sensor";

            modBusAddressList = new string[,]
            { 
                {"Type module","18","Every kind of component has it's own typenumber.","Overrule ventilation level (%)","","Overrule associated ventilation intake levels with the desired level (100% is open)."},
                {"Status","","Zone status:  \n0: Automatic; 1: Automatic timer 10min; 2: Automatic timer 20min; 3: Automatic timer 30min; 4: Manual 1; 5: Manual 2; 6: Manual 3; 7: Empty House; Hoogste bit 1: alarm active","Setting: Switch mode","","Indicates what the use is for the switching contact: Overrule, Heat pump or Presence (Toilet detection).  \nDefault: Presence"},
                {"Ventilation level (%)","","Percentage of ventilation which is needed in this zone (0-100%).","Setting: Switch value (%)","","This is the value to which the ventilation level rises when the switch sensor is activated.  \nDefault: 100% (overrule;prescence), 150m³/h (heatpump)"},
                {"","","","","",""},
                {"","","","","",""},
                {"","","","","",""},
                {"","","","","",""},
                {"","","","","",""},
                {"","","","","",""},
                {"Zone","","Identification of zone.  Node address of parent component (e.g. Valve, NornetixBox...).","Action","","Parameter to change the status of a component: -1: neutral (permanent); 0: Identify for 15 min. (Blue LED); 1: Manual 1; 2: Manual 2; 3: Manual 3; 4: Automatic; 5: Manual 1 (permanent)/Empty Home; 6: Manual 2 (permanent); 7: Manual 3 (permanent)"},
            };                
        }

        public override void setupComponent(ModuleDriver_2013 driver, string[] nodeNetworkRow)
        {
            base.setupComponent(driver, nodeNetworkRow);
            // For an on-board switch, the image follows the registered master kind. If that kind
            // is none of the three cases, the default switch image stays, but the name still
            // changes.
            if (nodeNetworkRow[0] == "132" || nodeNetworkRow[0] == "133")
            {
                switch (ClassComponents.getKindOfMaster())
                {
                    case "NornetixBox Focus":
                        componentImage = Resources.Component_NornetixBox;
                        break;
                    case "NornetixBox Silent":
                        componentImage = Resources.Component_NornetixBox;
                        break;
                    case "IQ-unit":
                        componentImage = Resources.Component_IQdin;
                        break;
                }
                    
                componentName = "Switch sensor (on-board)";
            }
        }
        protected override void getDriverValues()
        {
            configs = new List<string[]>();

            // Only on-board switches set communication here; for other switches the field keeps
            // whatever value it already has.
            if (nodeNetworkRow[0] == "132" || nodeNetworkRow[0] == "133")
            {
                communication = "On-board";
            }
            configs = driver.node_configGet(getNodenumber());
            // Converts each config row in place and appends {key, name, value}, giving the
            // positions setParamUserSettings indexes into configs.
            for (int i = 0; i < configs.Count; i++)
            {
                configs[i][1] = valueConverting(configs[i][1]);
                configs[i][2] = convertSettingsName(configs[i][2]);
                userSettings.Add(new string[] { configs[i][0], configs[i][2], configs[i][1] });

            }
        }
        protected override void refreshModBusParams()
        {
            base.refreshModBusParams();
                
            // Fills the switch mode and switch value slots from the first two user-settings rows,
            // or leaves them blank if those rows are missing.
            modBusAddressList[1, 4] = userSettings.Count > 0 ? userSettings[0][2] : "";
            modBusAddressList[2, 4] = userSettings.Count > 1 ? userSettings[1][2] : "";
            
        }

        protected override void refreshServiceParams()
        {
            // On-board switches get no service rows at all, so setParamServiceSettings positions
            // have no matching rows for them.
            if (!(nodeNetworkRow[0] == "132" || nodeNetworkRow[0] == "133"))
            {
                serviceSettings.Add(new string[] { "NODE_SET_OVERRULE", "W", nodeNetworkRow[14] });

                // Reads each parameter by the key in column 0. It uses the uppercased column 1 as
                // the row name and the uppercased column 2 as the second field; a parameter whose
                // read returns "" is not listed.
                for (int i = 0; i < Constants.sdr_paraList.GetLength(0); i++)
                {
                    string result = driver.node_paraGet(getNodenumber(), Constants.sdr_paraList[i, 0]);
                    if (result != "")
                    {
                        serviceSettings.Add(new string[] { Constants.sdr_paraList[i, 1].ToUpper(), Constants.sdr_paraList[i, 2].ToUpper(), result });
                    }
                }
            }
        }

        protected override void refreshErrors()
        {
            
        }

        public override void setParamUserSettings(int pos, string value)
        {
            base.setParamUserSettings(pos, value);
            // Positions at or beyond configs.Count are ignored; the value is converted before
            // being written.
            if (pos < configs.Count)
            {
                driver.node_configSet(getNodenumber(), configs[pos][0], valueConverting(value));
            }
        }

        public override void setParamServiceSettings(int pos, string value)
        {
            base.setParamServiceSettings(pos, value);
            // Position 0 writes the overrule. Position p from 1 up to the list length writes
            // sdr_paraList row p − 1, so with three list rows, position 3 writes row 2 and
            // position 4 or higher does nothing.
            if (pos == 0)
            { 
                //overrule
                driver.node_overruleSet(getNodenumber(), value);
            }
            else if (pos >= 1 && pos < Constants.sdr_paraList.GetLength(0) + 1)
            { 
                //rest
                driver.node_paraSet(getNodenumber(), Constants.sdr_paraList[pos - 1, 0], valueConverting(value));
            }

        }
    }
}
