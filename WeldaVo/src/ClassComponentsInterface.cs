
/*
 * Declares the members a component node offers to the older network tree window. These are a setup
 * call from a driver and a raw row, a call that builds the node's page, and display strings and
 * images for network, RF, sensor and version data. Tables come back as lists of string arrays. A
 * few commands write user or service settings, set the location or RF connection data, reset the
 * node to defaults or restart it. Several values are declared both as a property and as a get
 * method, and the interface itself does not tie the two together.
 */
namespace WeldaVo
{
    // Basic class for all nodes
    public interface ClassComponentsInterface
    {
        void refreshParams(bool serviceParameters);

        // The older version's window sets each component up and builds its page (ClassComponents.cs).
        void setupComponent(ModuleDriver_2013 driver, string[] nodeNetworkRow);
        /// <summary>
        /// Takes the FormNetworkTree the page is built for. Its companion setupComponent reads a
        /// raw string[] row through ModuleDriver_2013, not the parsed NetworkRow and NornetixDriver
        /// used by InterfaceComponentsV2.
        /// </summary>
        void buildComponentUserControl(FormNetworkTree fnt);

        bool IsLoaded();

        // Network status information
        string getNodenumber();

        string Nodenumber { get; }
        System.Drawing.Image Image { get; }
        string Name { get; }
        string Communication { get; }

        // Connection information
        int ConnectionStrength { get; }
        string getCommunication();

        System.Drawing.Image ConnectionStrengthImg { get; } // RF strength image
        string ConnectionStrengthDBm { get; } // RSSI DBM value
        string ConnectionStrengthHex { get; } // RSSI HEX value
        string ConnectionHop { get; }
        System.Drawing.Image ConnectionHopStrengthImg { get; } // RF Hop strength image
        string ConnectionHopStrengthDBm { get; } // RSSI Hop DBM value
        string ConnectionHopStrengthHex { get; } // RSSI Hop HEX value
        string Parent { get; }
        string Association { get; }
        string Status { get; }
        string Ventilation { get; }
        string CurrentValue { get; }

        // Serial information
        string ProductVersion { get; }
        string SoftwareVersion { get; }

        string ProductSerial { get; }
        void setParamServiceSettings(string settingName, string value); // Service settings setter
        string getParent();
        string getComponentName();
        string getProductVersion();
        string getProductSerial();
        string getSoftwareVersion();
        System.Drawing.Image getImage();
        /// <summary>
        /// These tables and the ones below return each row as a string array, so the meaning of
        /// each column is set by the implementing class, not by this interface.
        /// </summary>
        System.Collections.Generic.List<string[]> getErrors();
        System.Collections.Generic.List<string[]> getStatus();
        System.Collections.Generic.List<string[]> getSensorValues();
        System.Collections.Generic.List<string[]> getFanPerform();

        System.Collections.Generic.List<string[]> getFanCalib();
        System.Collections.Generic.List<string[]> getUserSettings();
        System.Collections.Generic.List<string[]> getServiceSettings();
        void setParamUserSettings(string paraName, string value);

        string NetworkStatus { get; }
        string Temperature { get; }
        string Co2 { get; }
        string Rh { get; }
        string SensorRequest { get; }
        string Overrule { get; }
        string Countdown { get; }

        /// <summary>
        /// Returns a two-dimensional string table, so row and column meaning again depend on the
        /// implementation.
        /// </summary>
        string[,] getModBusAddressList();

        string Location { get; set; }
        string getLocation();
        void setLocation(string location);

        /// <summary>
        /// RSSI values for the direct link and for the hop are passed as strings in both dBm and
        /// hex form, and the call reports its outcome as a bool.
        /// </summary>
        bool setConnectionRf(string hopNode, string rssi, string rssiHex, string rssiHoppunt, string rssiHexHoppunt);
        void setToDefaults();
        void restart();
        /// <summary>
        /// Returns object, so callers must cast to the grid type they expect.
        /// </summary>
        object createPropertyGrid();
    }
}
