/*
 * Keeps one shared module driver and the list of network components found through it. Each network
 * row becomes one component object, picked by matching text in the row's third field against each
 * component class's description. Callers connect first, then scan, then pass the result to
 * updateComponentsList. That method carries locations over by node number and stores the list that
 * setLocation, setServiceSetting and createComponentClass search. networkList holds the raw rows
 * from the last scan and backs getParentStatus and getValveFlows. visualiseComponent remembers the
 * lit node so it can switch that node off before lighting another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace WeldaVo
{
  internal static class ClassComponents
  {
    /// <summary>
    /// Created when the class is initialised, so isConnected and the other calls have an object
    /// before connectToDriver runs; connectToDriver replaces it.
    /// </summary>
    static ModuleDriver_2013 driver = new ModuleDriver_2013();
    /// <summary>
    /// "-1" means no node is lit, and is the same value visualiseComponent takes to switch
    /// everything off.
    /// </summary>
    static string lastIdentifiedNodeNumber = "-1";
    /// <summary>
    /// Stays null until the first updateComponentsList, which must run before the lookups that loop
    /// over it.
    /// </summary>
    static List<ClassComponentsInterface> components;
    /// <summary>
    /// Each row is a string array; below, index 0 is the node number, 2 the description text, 8 the
    /// parent status and 15 the value summed for valves.
    /// </summary>
    static List<string[]> networkList;
    static string kindOfMaster;

    #region public methods
    public static bool connectToDriver()
    {
      // Each call builds a fresh driver; on success all board logging is switched off before true
      // is returned.
      driver = new ModuleDriver_2013();
      if (driver.connection_connect())
      {
        driver.board_turnOffAllLogging();
        return true;
      }
      return false;
    }

    /// <summary>
    /// Disconnect the driver from the modules and the network.
    /// </summary>
    public static void disconnectDriver()
    {
      // Passing "-1" switches off the previously lit node and every known component before the
      // connection closes.
      visualiseComponent("-1");
      driver.connection_disconnect();
    }

    public static List<ClassComponentsInterface> scanCompleteNetwork(bool onlyUserParams)
    {
      // Scans, then refreshes each new component with the same onlyUserParams flag.
      List<ClassComponentsInterface> newList =  scanNetwork();
      for(int x=0; x<newList.Count; x++)
      {
        newList[x].refreshParams(onlyUserParams);
      }

      return newList;
    }

    /// <summary>
    /// Scans the network for network components in the network and creates the corresponding classes. 
    /// This call has to be followed by a refreshparams, to get the detailed data.
    /// </summary>
    public static List<ClassComponentsInterface> scanNetwork()
    {
      // Overwrites the shared networkList, so getParentStatus and getValveFlows then read this
      // scan's rows.
      networkList = driver.netw_networkGet();
      List<ClassComponentsInterface> newComponents = new List<ClassComponentsInterface>();

      for (int x = 0; x < networkList.Count; x++)
      {
        // Order matters: Bmb, Vcb, Ucb, Sdr, Acb and Ccb are tried in turn and the first
        // description contained in the row wins; rows matching none become Unknown.
        if (networkList[x][2].Contains(ClassComponentsBmb.classDescription))
        {
          ClassComponentsBmb component = new ClassComponentsBmb();
          component.setupComponent(driver, networkList[x]);

          newComponents.Add(component);
        }
        else if (networkList[x][2].Contains(ClassComponentsVcb.classDescription))
        {
          ClassComponentsVcb component = new ClassComponentsVcb();
          component.setupComponent(driver, networkList[x]);

          newComponents.Add(component);
        }
        else if (networkList[x][2].Contains(ClassComponentsUcb.classDescription))
        {
          ClassComponentsUcb component = new ClassComponentsUcb();
          component.setupComponent(driver, networkList[x]);

          newComponents.Add(component);
        }
        else if (networkList[x][2].Contains(ClassComponentsSdr.classDescription))
        {
          ClassComponentsSdr component = new ClassComponentsSdr();
          component.setupComponent(driver, networkList[x]);

          newComponents.Add(component);
        }
        else if (networkList[x][2].Contains(ClassComponentsAcb.classDescription))
        {
          ClassComponentsAcb component = new ClassComponentsAcb();
          component.setupComponent(driver, networkList[x]);

          newComponents.Add(component);
        }
        else if (networkList[x][2].Contains(ClassComponentsCcb.classDescription))
        {
          ClassComponentsCcb component = new ClassComponentsCcb();
          component.setupComponent(driver, networkList[x]);

          newComponents.Add(component);
        }
        else
        {
          ClassComponentsUnknown component = new ClassComponentsUnknown();
          component.setupComponent(driver, networkList[x]);

          newComponents.Add(component);
        }
      }

      return newComponents;
    }

    public static void refreshComponent(ClassComponentsInterface component, bool onlyUserParams)
    {
      // Fetches fresh rows without touching networkList; the matching component is set up again
      // from its row before refreshing, and a node not found leaves the component unchanged.
      List<string[]> tmpNetworkL = driver.netw_networkGet();
      //LOOP ALL COMPONENTS IN NETWORK, COMPARE NODENUMBER, IF MATCH RUN REFRESHPARAMS
      for (int x = 0; x < tmpNetworkL.Count; x++)
      {
        if (tmpNetworkL[x][0] == component.getNodenumber())
        {
          component.setupComponent(driver, tmpNetworkL[x]);
          component.refreshParams(onlyUserParams);
          
          break;
        }
      }
    }

    public static void createComponentClass(FormNetworkTree fnt, string nodeNumber)
    {
      // Only the first component with this node number builds its control; no match does nothing.
      for (int x = 0; x < components.Count; x++)
      {
        if (components[x].getNodenumber() == nodeNumber)
        {
          components[x].buildComponentUserControl(fnt);
          break;
        }
      }
    }

    /// <summary>
    /// If connected return true.
    /// </summary>
    /// <returns>True if connected.</returns>
    public static bool isConnected()
    {
      return driver.connection_isConnected();
    }

    public static bool modBusCapable()
    {
      try
      {
        // False only when the master kind equals this one name; a null kind counts as capable.
        return kindOfMaster != "NornetixBox Silent";
      }
      catch (Exception)
      {
        return false;
      }
    }

    public static string getParentStatus(string nodenumber)
    {
      // Returns field 8 of the first row with this node number, or null when none matches.
      for (int x = 0; x < networkList.Count; x++)
        if (networkList[x][0] == nodenumber)
          return networkList[x][8];
      return null;
    }

    public static double getValveFlows()
    {
      double sum = 0;
      for (int x = 0; x < networkList.Count; x++)
      {
        // Matches "vlv" in any letter case; unparsable values are skipped, e.g. rows "2.5", "x"
        // and "1" sum to 3.5, and parsing follows the current culture.
        if (networkList[x][2].ToLower().Contains("vlv"))
          try { sum += Double.Parse(networkList[x][15]); }
          catch (Exception) { }
      }
      return sum;
    }

    #region getters / setters
    public static string getKindOfMaster()
    {
      return kindOfMaster;
    }

    public static void setKindOfMaster(string kindOfMaster)
    {
      ClassComponents.kindOfMaster = kindOfMaster;
    }

    public static List<string[]> getNetworkList()
    {
      return networkList;
    }

    public static void setNetworkList(List<string[]> networkL)
    {
      ClassComponents.networkList = networkL;
    }

    /// <summary>
    /// Mode true will only show components in network.
    /// </summary>
    public static bool installer
    {
      // Write-only; the value goes straight to the driver.
      set { driver.netw_installerSet(value); }
    }

    public static void updateComponentsList(List<ClassComponentsInterface> newComponents)
    {
      // For each new component, the location of the first old one with the same node number is
      // copied over; new nodes keep their own, and on the first call the list is just stored.
      if (components != null)
      {
        for (int x = 0; x < newComponents.Count; x++)
        {
          for (int y = 0; y < components.Count; y++)
          {
            if (components[y].getNodenumber() == newComponents[x].getNodenumber())
            {
              newComponents[x].setLocation(components[y].getLocation());
              break;
            }
          }
        }
      }
      components = newComponents;
    }

    public static List<ClassComponentsInterface> getComponents()
    {
      return components;
    }

    public static void setLocation(string nodeNumber, string location)
    {
      for (int x = 0; x < components.Count; x++)
      {
        if (components[x].getNodenumber() == nodeNumber)
        {
          components[x].setLocation(location);
          break;
        }
      }
    }

    public static void setServiceSetting(string nodeNumber, string settingName, string value)
    {
      for (int x = 0; x < components.Count; x++)
      {
        if (components[x].getNodenumber() == nodeNumber)
        {
          components[x].setParamServiceSettings(settingName, value);
          break;
        }
      }
    }
    #endregion

    public static void visualiseComponent(string nodeNumber)
    {
      // Lighting a node first switches off the one lit before; "-1" switches off the last node and
      // every component, and does nothing if the list is null or empty.
      if (nodeNumber != "-1")
      {
        if (lastIdentifiedNodeNumber != "-1")
          driver.node_showSet(lastIdentifiedNodeNumber, false);

        driver.node_showSet(nodeNumber, true);
        lastIdentifiedNodeNumber = nodeNumber;
      }
      else if (components != null && components.Count > 0)
      {
        driver.node_showSet(lastIdentifiedNodeNumber, false);
        for (int x = 0; x < components.Count; x++)
        {
          driver.node_showSet(components[x].getNodenumber(), false);
        }
      }
    }
    #endregion
  }

  [Serializable]
  public class ClassComponentsUnknown : ClassComponentsBase
  {
    /// <summary>
    /// Left empty; scanNetwork never tests it because Unknown is the fallback branch.
    /// </summary>
    public static string classDescription = "";

    //CONSTRUCTOR
    public ClassComponentsUnknown()
    {
      // No image and no ModBus address list, so there is nothing to read or write for this
      // component.
      child = this;
      componentImage = null;
      componentName = "UNKNOWN";
      modBusAddressList = null;
    }

    //SETUP COMPONENT
    //already in baseclass

    //REFRESH
    protected override void getDriverValues()
    {
    }

    /// <summary>
    /// The refresh hooks are empty, so refreshing an unknown component fetches no data.
    /// </summary>
    protected override void refreshModBusParams()
    {
    }

    protected override void refreshServiceParams()
    {
    }

    protected override void refreshErrors()
    {
    }

    /// <summary>
    /// Both setters ignore the position and value given.
    /// </summary>
    public override void setParamServiceSettings(int pos, string value)
    {
    }

    public override void setParamUserSettings(int pos, string value)
    {
    }

    #region UI
    public override object createPropertyGrid()
    {
      // Unknown components offer no property grid; callers get null.
      return null;
    }
    #endregion
  }
}
