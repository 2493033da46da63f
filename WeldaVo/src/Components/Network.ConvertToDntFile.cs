/*
 * Builds a DntFile snapshot of the whole network from the components map in one loop over its
 * entries. The component stored under key 1 supplies the box-level Info and Config trees, with
 * heat-pump sections added only when its Type marks an Eco box. Every component, key 1 included,
 * appends one InfoNode and one ConfigNode. Values are copied from each component's dictionaries
 * only when their key is present, so absent readings or settings leave fields null, and several
 * numbers are truncated or scaled to tenths on the way. Each component's work runs inside its own
 * try, and the DntFile is returned whether or not every component finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static WeldaVo.Constants;
using DorvoVan;
using DorvoVan.BusinessObjects;

namespace WeldaVo.Components
{
    public partial class Network
    {
        /// <summary>
        /// This function converts the network to the DntFile format
        /// </summary>
        public DntFile ConvertNetworkToJsonDntFile()
        {
            // The result is returned whatever happened in the loop. With an empty components map,
            // every section of the file stays null.
            DntFile dntFile = new DntFile();


            // Key 1 is the main box. Only that pass creates Info, Config and the two node lists,
            // so every pass relies on key 1 having been enumerated first. A component reached
            // before it throws on the node-list Add, and the catch skips it.
            foreach (KeyValuePair<int, InterfaceComponentsV2> pair in components)
            {
                // The try covers both the key-1 box block and the node block after it. An
                // exception inside the box data therefore also stops key 1's own InfoNode and
                // ConfigNode from being appended. Other components run only the node block, so for
                // them the try guards just their node entries.
                try
                {
                    // The value is used without a null check. A null entry throws at its first
                    // member access and the catch skips it. For key 1 that first access comes
                    // after the node lists and the Info shell already exist, so later components
                    // can still be appended.
                    InterfaceComponentsV2 component = pair.Value;

                    // Key 1 is recognised by its number alone, and the component's Type is not
                    // looked at here. Whatever component is stored under key 1 supplies every
                    // box-level Info and Config value, and no other key does.
                    if (pair.Key == 1)
                    {
                        // The node lists are built first in the key-1 block and not before the
                        // loop, so a failure later in the box's data leaves them in place. Each
                        // component's own InfoNode and ConfigNode, including key 1's, is appended
                        // to them.
                        dntFile.InfoNodes = new InfoNodesOverview();
                        dntFile.InfoNodes.Nodes = new List<InfoNode>();
                        dntFile.ConfigNodes = new ConfigNodeOverview();
                        dntFile.ConfigNodes.Nodes = new List<ConfigNode>();

                        #region Info General
                        // Info, like Config further down, is created only in this block. If the
                        // map has no key 1 at all, Info, Config and both node lists stay null.
                        // Every component then throws at its node Add and is skipped, and the
                        // method returns a DntFile with every section null.
                        dntFile.Info = new Info();
                        dntFile.Info.General = new General();
                        dntFile.Info.General.Board = new Board();
                        // The API versions are fixed literals in this exporter and are not read
                        // from the device.
                        dntFile.Info.General.Board.ApiVersion = new ApiVersion() { Val = "2.0.1.0" };
                        dntFile.Info.General.Board.PublicApiVersion = new PublicApiVersion() { Val = "2.0" };
                        // The two name fields are set to the empty string and take nothing from
                        // the component, unlike the version and serial fields that follow.
                        dntFile.Info.General.Board.BoxName = new BoxName() { Val = "" };
                        dntFile.Info.General.Board.BoxSubTypeName = new BoxSubTypeName() { Val = "" };
                        // Product and software version are joined with a dot. For example, 2 and
                        // 14 give "2.14".
                        dntFile.Info.General.Board.SwVersionBox = new SwVersionBox() { Val = $"{component.ProductVersion}.{component.SoftwareVersion}" };
                        // Explicit nulls mark fields this export never fills.
                        dntFile.Info.General.Board.SwVersionBoxBoot = new SwVersionBoxBoot() { Val = null };
                        // ProductSerial is copied unchanged. The same property fills SerialBoard
                        // on key 1's own InfoNode, so the box serial appears in both places.
                        dntFile.Info.General.Board.SerialBoardBox = new SerialBoardBox() { Val = component.ProductSerial };
                        dntFile.Info.General.Board.SerialNornetixBox = new SerialNornetixBox() { Val = null };
                        // Time is always written as 0 and is not read from the board clock.
                        dntFile.Info.General.Board.Time = new Time2() { Val = 0 };
                        // When BmbIoInfo is null, the comm version, comm serial and uptime all
                        // stay null, while the box's own fields above are still set.
                        if (component.BmbIoInfo != null)
                        {
                            if (component.BmbIoInfo.ContainsKey(Setting.IoBoardInfoProductVersion) && component.BmbIoInfo.ContainsKey(Setting.IoBoardInfoSoftwareVersion) && component.BmbIoInfo.ContainsKey(Setting.IoBoardInfoSoftwareRevision) && component.BmbIoInfo.ContainsKey(Setting.IoBoardInfoSoftwareTest))
                            {
                                dntFile.Info.General.Board.SwVersionComm = new SwVersionComm()
                                {
                                    Val = $"{component.BmbIoInfo[Setting.IoBoardInfoProductVersion]}" + $".{component.BmbIoInfo[Setting.IoBoardInfoSoftwareVersion]}" + $".{component.BmbIoInfo[Setting.IoBoardInfoSoftwareRevision]}" + $".{component.BmbIoInfo[Setting.IoBoardInfoSoftwareTest]}"
                                };
                            }

                            // The comm serial needs only its own key and is copied as the raw
                            // string, whether or not the version keys above were present.
                            if (component.BmbIoInfo.ContainsKey(Setting.IoBoardInfoSerialnumber))
                            {
                                dntFile.Info.General.Board.SerialBoardComm = new SerialBoardComm() { Val = component.BmbIoInfo[Setting.IoBoardInfoSerialnumber] };
                            }

                            // Besides FormatException, int.Parse throws OverflowException for a
                            // value outside the int range. That exception also reaches the catch
                            // and ends the box's pass at this point.
                            if (component.BmbIoInfo.ContainsKey(Setting.IoBoardInfoUptime))
                            {
                                // int.Parse throws FormatException on a non-numeric uptime string.
                                // The catch then drops everything after this point for the box.
                                dntFile.Info.General.Board.UpTime = new InfoValue() { Val = int.Parse(component.BmbIoInfo[Setting.IoBoardInfoUptime]) };
                            }
                        }

                        dntFile.Info.General.Lan = new Lan();
                        // Mode is written only when BmbIoInfo is present. Without it, Lan exists
                        // with every field null.
                        if (component.BmbIoInfo != null)
                        {
                            // The mode is a fixed enum member and is not read from the device.
                            dntFile.Info.General.Lan.Mode = new Mode2() { Val = Mode2Val.Item3 };
                            // Ip, NetMask, DefaultGateway and Mac each test their own key, so any
                            // subset of them can appear. The strings are copied without parsing or
                            // format checks.
                            if (component.BmbIoInfo.ContainsKey(Setting.TcpIpIpAddress))
                            {
                                dntFile.Info.General.Lan.Ip = new Ip() { Val = component.BmbIoInfo[Setting.TcpIpIpAddress] };
                            }

                            // The static network mask key read here also fills
                            // Config.General.Lan.StaticNetMask further down, so the runtime mask
                            // and the config mask carry the same string when the key exists.
                            if (component.BmbIoInfo.ContainsKey(Setting.TcpIpStaticNetworkMask))
                            {
                                dntFile.Info.General.Lan.NetMask = new NetMask() { Val = component.BmbIoInfo[Setting.TcpIpStaticNetworkMask] };
                            }

                            // This reads the plain default gateway key. The config section below
                            // reads the separate static default gateway key, so the two gateway
                            // fields can hold different values.
                            if (component.BmbIoInfo.ContainsKey(Setting.TcpIpDefaultGateway))
                            {
                                dntFile.Info.General.Lan.DefaultGateway = new DefaultGateway() { Val = component.BmbIoInfo[Setting.TcpIpDefaultGateway] };
                            }

                            if (component.BmbIoInfo.ContainsKey(Setting.TcpIpMacAddress))
                            {
                                dntFile.Info.General.Lan.Mac = new Mac() { Val = component.BmbIoInfo[Setting.TcpIpMacAddress] };
                            }

                            // Only the key's presence is checked before parsing. int.Parse accepts
                            // leading zeros, so a stored "007" parses to 7 and gives the same host
                            // name as "7".
                            if (component.BmbIoInfo.ContainsKey(Setting.TcpIpHostnameNumber))
                            {
                                // The number is zero-padded to four digits: 7 gives
                                // "nornetix0007", 123 gives "nornetix0123". Five or more digits
                                // are kept in full, so 12345 gives "nornetix12345". A non-numeric
                                // value throws and ends this component's pass.
                                dntFile.Info.General.Lan.HostName = new HostName() { Val = "nornetix" + int.Parse(component.BmbIoInfo[Setting.TcpIpHostnameNumber]).ToString("0000") };
                            }
                        }

                        // Only HomeIdRf is set on the box's network object. The per-node RSSI and
                        // hop values, read from the same RfStatistics property, are written later
                        // in the node block.
                        dntFile.Info.General.NetworkNornetix = new NetworkNornetix2();
                        // RfStatistics must be non-null; a null object throws and ends the box's
                        // pass.
                        dntFile.Info.General.NetworkNornetix.HomeIdRf = new HomeIdRf() { Val = component.RfStatistics.HomeID };

                        dntFile.Info.General.Power = new Power();
                        // Power is created even when FanPerformance is null, and its fields then
                        // stay null. The ventilation fan block further down reads FanPerformance
                        // without this guard.
                        if (component.FanPerformance != null)
                        {
                            // Each power reading is copied only when its own key is present, with
                            // no cast or scaling. A FanPerformance map that is present but empty
                            // leaves all three fields null.
                            if (component.FanPerformance.ContainsKey(FanPerform.PowerNow))
                            {
                                dntFile.Info.General.Power.PowerNow = new InfoValue() { Val = component.FanPerformance[FanPerform.PowerNow] };
                            }

                            if (component.FanPerformance.ContainsKey(FanPerform.PowerAverage))
                            {
                                dntFile.Info.General.Power.PowerAvg = new InfoValue() { Val = component.FanPerformance[FanPerform.PowerAverage] };
                            }

                            if (component.FanPerformance.ContainsKey(FanPerform.PowerMaximum))
                            {
                                dntFile.Info.General.Power.PowerMax = new InfoValue() { Val = component.FanPerformance[FanPerform.PowerMaximum] };
                            }
                        }

                        #endregion
                        #region Info Diag
                        // The box Diag uses typed Errors entries that carry a node number. Each
                        // node's Diag2 further down holds plain strings instead, and both are
                        // filled from the same statusErrors list.
                        dntFile.Info.Diag = new Diag();
                        // Both lists are created before the error check, so a box without errors
                        // yields empty lists rather than null.
                        dntFile.Info.Diag.Errors = new List<Errors>();
                        dntFile.Info.Diag.SubSystems = new List<SubSystems>();
                        if (component.StatusMonitor.statusErrors != null && component.StatusMonitor.statusErrors.Count > 0)
                        {
                            // Errors keep the order of statusErrors with no de-duplication, so two
                            // identical warnings give two "W12" entries. A null level passes the
                            // "-" test, then throws at ToLower and ends the box's pass.
                            foreach (StatusError error in component.StatusMonitor.statusErrors)
                            {
                                // Entries with level "-" are left out of the box error list. The
                                // per-node list further down keeps them.
                                if (error.level != "-")
                                {
                                    // Every box error is attributed to node 1. A level of "error"
                                    // in any case gives prefix "E", and any other level gives "W".
                                    // For example, level "Warning" with code 12 gives "W12".
                                    dntFile.Info.Diag.Errors.Add(new Errors() { Node = 1, Error = $"{(error.level.ToLower() == "error" ? "E" : "W")}" + error.code });
                                }
                            }

                            // Subsystems are listed only inside the error check, so an empty or
                            // null error list also leaves SubSystems empty. The subsystem status
                            // list itself is not checked for null.
                            foreach (StatusComponent error1 in component.StatusMonitor.statusComponents)
                            {
                                // Both names are matched ignoring case. An entry is kept only when
                                // both the component and the status parse. Enum.TryParse also
                                // accepts a numeric string, even one with no matching member.
                                if (Enum.TryParse(error1.component, true, out SubSystemsSubSystem SubSystemType) &&
                                    Enum.TryParse(error1.Status, true, out SubSystemsStatus StatusType))
                                {
                                    // Each pair that parses adds one SubSystems entry, in
                                    // statusComponents order. Entries are not merged, so a
                                    // subsystem listed twice appears twice.
                                    dntFile.Info.Diag.SubSystems.Add(new SubSystems
                                    {
                                        SubSystem = SubSystemType,
                                        Status = StatusType
                                    });
                                }

                            }
                        }
                        #endregion
                        #region Info Ventilation

                        // SensorValues is read here without a null check. A null map throws and
                        // the catch drops the rest of this component.
                        dntFile.Info.Ventilation = new Ventilation();
                        // Sensor2 and Fan are created before any key is tested. A box without
                        // these readings therefore still writes both objects, with all their
                        // fields null.
                        dntFile.Info.Ventilation.Sensor = new Sensor2();
                        dntFile.Info.Ventilation.Fan = new Fan();
                        if (component.SensorValues.ContainsKey(SensorType.TemperatureODA))
                        {
                            // Scaled to tenths before the cast: 21.7 gives 217.
                            dntFile.Info.Ventilation.Sensor.TempOda = new InfoValue() { Val = (int)(component.SensorValues[SensorType.TemperatureODA] * 10) };
                        }
                        // SUP, ETA and EHA use the same multiply-then-cast as ODA. The cast
                        // truncates toward zero, so a negative reading of -3.25 gives (int)(-32.5)
                        // = -32, not -33.
                        if (component.SensorValues.ContainsKey(SensorType.TemperatureSUP))
                        {
                            dntFile.Info.Ventilation.Sensor.TempSup = new InfoValue() { Val = (int)(component.SensorValues[SensorType.TemperatureSUP] * 10) };
                        }
                        if (component.SensorValues.ContainsKey(SensorType.TemperatureETA))
                        {
                            dntFile.Info.Ventilation.Sensor.TempEta = new InfoValue() { Val = (int)(component.SensorValues[SensorType.TemperatureETA] * 10) };
                        }
                        if (component.SensorValues.ContainsKey(SensorType.TemperatureEHA))
                        {
                            dntFile.Info.Ventilation.Sensor.TempEha = new InfoValue() { Val = (int)(component.SensorValues[SensorType.TemperatureEHA] * 10) };
                        }

                        // Fan speed and supply pressure are truncated without scaling, so a
                        // filtered speed of 1234.8 gives 1234.
                        if (component.SensorValues.ContainsKey(SensorType.FanspeedSupFiltered))
                        {
                            dntFile.Info.Ventilation.Fan.SpeedSup = new InfoValue() { Val = (int)component.SensorValues[SensorType.FanspeedSupFiltered] };
                        }
                        if (component.SensorValues.ContainsKey(SensorType.PressureSUP))
                        {
                            dntFile.Info.Ventilation.Fan.PressSup = new InfoValue() { Val = (int)component.SensorValues[SensorType.PressureSUP] };
                        }
                        // This is the first FanPerformance access without a null guard. A null map
                        // throws here, after the temperatures and fan readings above are already
                        // written, and the catch drops the rest of the box data.
                        if (component.FanPerformance.ContainsKey(FanPerform.PwmSup))
                        {
                            dntFile.Info.Ventilation.Fan.PwmSup = new InfoValue() { Val = component.FanPerformance[FanPerform.PwmSup] };
                        }
                        if (component.SensorValues.ContainsKey(SensorType.FanspeedEhaFiltered))
                        {
                            dntFile.Info.Ventilation.Fan.SpeedEha = new InfoValue() { Val = (int)component.SensorValues[SensorType.FanspeedEhaFiltered] };
                        }
                        if (component.FanPerformance.ContainsKey(FanPerform.PressureEta))
                        {
                            dntFile.Info.Ventilation.Fan.PressEha = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureEta] };
                        }
                        if (component.FanPerformance.ContainsKey(FanPerform.PwmEta))
                        {
                            dntFile.Info.Ventilation.Fan.PwmEha = new InfoValue() { Val = component.FanPerformance[FanPerform.PwmEta] };
                        }
                        if (component.FanPerformance.ContainsKey(FanPerform.PressureEta))
                        {
                            dntFile.Info.Ventilation.Fan.PressEta = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureEta] };
                        }

                        // Air flows are copied from FanPerformance without a cast or scaling, and
                        // each only when its own key is present.
                        if (component.FanPerformance.ContainsKey(FanPerform.FlowEta))
                        {
                            dntFile.Info.Ventilation.Fan.FlowEha = new InfoValue() { Val = component.FanPerformance[FanPerform.FlowEta] };
                        }

                        if (component.FanPerformance.ContainsKey(FanPerform.FlowOda))
                        {
                            dntFile.Info.Ventilation.Fan.FlowOda = new InfoValue() { Val = component.FanPerformance[FanPerform.FlowOda] };
                        }

                        // Only two zone extract flows are exported, taken from FlowEta1 and
                        // FlowEta2 in order.
                        if (component.FanPerformance.ContainsKey(FanPerform.FlowEta1))
                        {
                            dntFile.Info.Ventilation.Fan.FlowEtaZone1 = new InfoValue() { Val = component.FanPerformance[FanPerform.FlowEta1] };
                        }

                        if (component.FanPerformance.ContainsKey(FanPerform.FlowEta2))
                        {
                            dntFile.Info.Ventilation.Fan.FlowEtaZone2 = new InfoValue() { Val = component.FanPerformance[FanPerform.FlowEta2] };
                        }

                        // Calibration is created for every box, and Valid is always written, even
                        // when none of the calibration keys below is present.
                        dntFile.Info.Ventilation.Calibration = new Calibration();
                        // Valid is true only when the calibration status is exactly
                        // ErrorPriority.Normal. Any other priority reports false.
                        dntFile.Info.Ventilation.Calibration.Valid = new InfoValueBool() { Val = component.FanCalibrationStatus == ErrorPriority.Normal };

                        // FanCalibration is read without a null check, so a null map throws here
                        // and the catch drops everything from this point on for the box. Each
                        // entry that is present is dereferenced for its kValue, so a key mapped to
                        // a null entry throws the same way.
                        if (component.FanCalibration.ContainsKey(FanCalib.All))
                        {
                            // FanCalib.All feeds ResistEha. The valve entries are shifted by one,
                            // so Valve2 fills zone 1 and Valve9 fills zone 8.
                            dntFile.Info.Ventilation.Calibration.ResistEha = new InfoValue() { Val = component.FanCalibration[FanCalib.All].kValue };
                        }

                        // Only kValue is taken from each calibration entry. One missing valve key
                        // leaves just its own zone null, and the other zones are still filled.
                        if (component.FanCalibration.ContainsKey(FanCalib.Valve2))
                        {
                            dntFile.Info.Ventilation.Calibration.ResistEtaZone1 = new InfoValue() { Val = component.FanCalibration[FanCalib.Valve2].kValue };
                        }

                        if (component.FanCalibration.ContainsKey(FanCalib.Valve3))
                        {
                            dntFile.Info.Ventilation.Calibration.ResistEtaZone2 = new InfoValue() { Val = component.FanCalibration[FanCalib.Valve3].kValue };
                        }

                        if (component.FanCalibration.ContainsKey(FanCalib.Valve4))
                        {
                            dntFile.Info.Ventilation.Calibration.ResistEtaZone3 = new InfoValue() { Val = component.FanCalibration[FanCalib.Valve4].kValue };
                        }

                        if (component.FanCalibration.ContainsKey(FanCalib.Valve5))
                        {
                            dntFile.Info.Ventilation.Calibration.ResistEtaZone4 = new InfoValue() { Val = component.FanCalibration[FanCalib.Valve5].kValue };
                        }

                        if (component.FanCalibration.ContainsKey(FanCalib.Valve6))
                        {
                            dntFile.Info.Ventilation.Calibration.ResistEtaZone5 = new InfoValue() { Val = component.FanCalibration[FanCalib.Valve6].kValue };
                        }

                        if (component.FanCalibration.ContainsKey(FanCalib.Valve7))
                        {
                            dntFile.Info.Ventilation.Calibration.ResistEtaZone6 = new InfoValue() { Val = component.FanCalibration[FanCalib.Valve7].kValue };
                        }

                        if (component.FanCalibration.ContainsKey(FanCalib.Valve8))
                        {
                            dntFile.Info.Ventilation.Calibration.ResistEtaZone7 = new InfoValue() { Val = component.FanCalibration[FanCalib.Valve8].kValue };
                        }

                        if (component.FanCalibration.ContainsKey(FanCalib.Valve9))
                        {
                            dntFile.Info.Ventilation.Calibration.ResistEtaZone8 = new InfoValue() { Val = component.FanCalibration[FanCalib.Valve9].kValue };
                        }

                        // The outdoor-air entry fills ResistOda and is not part of the shifted
                        // zone numbering.
                        if (component.FanCalibration.ContainsKey(FanCalib.Oda))
                        {
                            dntFile.Info.Ventilation.Calibration.ResistOda = new InfoValue() { Val = component.FanCalibration[FanCalib.Oda].kValue };
                        }

                        //internal pressure zone


                        if (component.FanPerformance.ContainsKey(FanPerform.PressureValve2))
                        {
                            // The same shift applies here: PressureValve2 to PressureValve9 fill
                            // zones 1 to 8.
                            dntFile.Info.Ventilation.Calibration.PressEtaZone1 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureValve2] };
                        }

                        // Each zone pressure tests its own key, so a box that reports only some
                        // valves leaves gaps among PressEtaZone1 to PressEtaZone8.
                        if (component.FanPerformance.ContainsKey(FanPerform.PressureValve3))
                        {
                            dntFile.Info.Ventilation.Calibration.PressEtaZone2 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureValve3] };
                        }

                        if (component.FanPerformance.ContainsKey(FanPerform.PressureValve4))
                        {
                            dntFile.Info.Ventilation.Calibration.PressEtaZone3 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureValve4] };
                        }

                        if (component.FanPerformance.ContainsKey(FanPerform.PressureValve5))
                        {
                            dntFile.Info.Ventilation.Calibration.PressEtaZone4 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureValve5] };
                        }

                        if (component.FanPerformance.ContainsKey(FanPerform.PressureValve6))
                        {
                            dntFile.Info.Ventilation.Calibration.PressEtaZone5 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureValve6] };
                        }

                        if (component.FanPerformance.ContainsKey(FanPerform.PressureValve7))
                        {
                            dntFile.Info.Ventilation.Calibration.PressEtaZone6 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureValve7] };
                        }

                        if (component.FanPerformance.ContainsKey(FanPerform.PressureValve8))
                        {
                            dntFile.Info.Ventilation.Calibration.PressEtaZone7 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureValve8] };
                        }

                        if (component.FanPerformance.ContainsKey(FanPerform.PressureValve9))
                        {
                            dntFile.Info.Ventilation.Calibration.PressEtaZone8 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureValve9] };
                        }

                        // PressEha and PressEhaSensor both take the PressureEta reading, so when
                        // that key exists the two fields carry the same value.
                        if (component.FanPerformance.ContainsKey(FanPerform.PressureEta))
                        {
                            dntFile.Info.Ventilation.Calibration.PressEha = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureEta] };
                        }
                        if (component.FanPerformance.ContainsKey(FanPerform.PressureEta))
                        {
                            dntFile.Info.Ventilation.Calibration.PressEhaSensor = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureEta] };
                        }
                        // PressSupSensor takes FanPerform.PressureSup from FanPerformance. That is
                        // a separate source from the SensorType.PressureSUP reading that filled
                        // Fan.PressSup above.
                        if (component.FanPerformance.ContainsKey(FanPerform.PressureSup))
                        {
                            dntFile.Info.Ventilation.Calibration.PressSupSensor = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureSup] };
                        }

                        // The two supply sub-pressures fill the internal delta zones in order:
                        // PressureSup1 goes to zone 1 and PressureSup2 to zone 2.
                        if (component.FanPerformance.ContainsKey(FanPerform.PressureSup1))
                        {
                            dntFile.Info.Ventilation.Calibration.PressDeltaInternZone1 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureSup1] };
                        }

                        if (component.FanPerformance.ContainsKey(FanPerform.PressureSup2))
                        {
                            dntFile.Info.Ventilation.Calibration.PressDeltaInternZone2 = new InfoValue() { Val = component.FanPerformance[FanPerform.PressureSup2] };
                        }

                        #endregion
                        #region Eco Component Data
                        // The heat-pump section exists only for Eco boxes, so for any other type
                        // dntFile.Info.HeatPump stays null. The cast relies on Type matching the
                        // runtime class; a mismatch throws InvalidCastException and ends this
                        // component's pass.
                        if (component.Type == ComponentType.NornetixBoxEco)
                        {
                            // This variable is scoped to this if block. The cast changes only the
                            // static type, so ChildComponent and component refer to the same
                            // object.
                            ComponentChildBmbEco ChildComponent = (ComponentChildBmbEco)component;

                            #region Info HeatPump
                            // All heat-pump info below is written from this one Eco component. Its
                            // sub-objects are created unconditionally, so on an Eco box every
                            // heat-pump sub-section exists even when its readings are absent.
                            dntFile.Info.HeatPump = new HeatPump();
                            dntFile.Info.HeatPump.General = new General4();
                            // HeatPumpInfo is dereferenced without a null check. A null object
                            // throws here, before any heat-pump sensor value is written. The air
                            // flow goes in without a cast.
                            dntFile.Info.HeatPump.General.FlowAirReq = new InfoValue() { Val = ChildComponent.HeatPumpInfo.requestedAirFlow };
                            // The requested water flow is truncated to a whole number before
                            // export.
                            dntFile.Info.HeatPump.General.FlowWaterReq = new InfoValue() { Val = (int)ChildComponent.HeatPumpInfo.requestedWaterFlow };
                            dntFile.Info.HeatPump.Sensor = new Sensor3();
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.TemperatureEvapcoil))
                            {
                                // Here the cast binds before the ×10, so the fraction is dropped
                                // first: 45.6 gives 45 × 10 = 450, not 456. The same order holds
                                // for every heat-pump temperature in this block.
                                dntFile.Info.HeatPump.Sensor.TempEvapCoil = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.TemperatureEvapcoil] * 10 };
                            }
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.TemperatureDischarge))
                            {
                                dntFile.Info.HeatPump.Sensor.TempDischarge = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.TemperatureDischarge] * 10 };
                            }
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.TemperatureSuction))
                            {
                                dntFile.Info.HeatPump.Sensor.TempSuction = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.TemperatureSuction] * 10 };
                            }
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.TemperatureETA1))
                            {
                                dntFile.Info.HeatPump.Sensor.TempEta1 = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.TemperatureETA1] * 10 };
                            }
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.TemperatureETA2))
                            {
                                dntFile.Info.HeatPump.Sensor.TempEta2 = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.TemperatureETA2] * 10 };
                            }
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.TemperatureWaterRetour))
                            {
                                dntFile.Info.HeatPump.Sensor.TempWaterReturn = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.TemperatureWaterRetour] * 10 };
                            }
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.TemperatureWaterSupply))
                            {
                                dntFile.Info.HeatPump.Sensor.TempWaterSup = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.TemperatureWaterSupply] * 10 };
                            }
                            // Heat-pump pressures are truncated without scaling. PressureAir1
                            // fills PressRsrv and PressureAir2 fills PressEvap.
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.PressureETA))
                            {
                                dntFile.Info.HeatPump.Sensor.PressEta = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.PressureETA] };
                            }
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.PressureAir1))
                            {
                                dntFile.Info.HeatPump.Sensor.PressRsrv = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.PressureAir1] };
                            }
                            if (ChildComponent.SensorValues.ContainsKey(SensorType.PressureAir2))
                            {
                                dntFile.Info.HeatPump.Sensor.PressEvap = new InfoValue() { Val = (int)ChildComponent.SensorValues[SensorType.PressureAir2] };
                            }
                            dntFile.Info.HeatPump.Heating = new Heating();
                            // Convert.ToInt32 is used here rather than a cast. For a fractional
                            // value it rounds to the nearest integer with ties to even, so 2.5
                            // gives 2, whereas the (int) casts elsewhere truncate. A bool gives 1
                            // for true and 0 for false.
                            dntFile.Info.HeatPump.Heating.CtrlRelayAB = new InfoValue() { Val = Convert.ToInt32(ChildComponent.HeatPumpHeatingCtrlOutput.Re1) };
                            dntFile.Info.HeatPump.Heating.CtrlRelayCD = new InfoValue() { Val = Convert.ToInt32(ChildComponent.HeatPumpHeatingCtrlOutput.Re2) };
                            dntFile.Info.HeatPump.Heating.ThermostatOut = new InfoValue() { Val = Convert.ToInt32(ChildComponent.HeatPumpHeatingCtrlOutput.ThermostatOut) };
                            dntFile.Info.HeatPump.ChCtrl = new ChCtrl();
                            // CvPumpControlOutput is dereferenced without a check. The pump output
                            // is exported as a bool through InfoValueBool and is not turned into a
                            // number like the relay outputs above.
                            dntFile.Info.HeatPump.ChCtrl.CtrlPump = new InfoValueBool() { Val = ChildComponent.CvPumpControlOutput.OutputCvPump };
                            // This parse is case-sensitive, unlike the node and subsystem parses.
                            // A state string that differs only in case leaves ChCtrl.State unset.
                            if (Enum.TryParse(ChildComponent.HeatPumpHeatingCtrlOutput.Chstate, out DHwChState enumVal))
                            {
                                // The enum's integer value is exported, so the file carries a
                                // number rather than the state's name.
                                dntFile.Info.HeatPump.ChCtrl.State = new InfoValue() { Val = (int)enumVal };
                            }

                            dntFile.Info.HeatPump.ChCtrl.Avoid = new InfoValueBool() { Val = ChildComponent.HeatPumpHeatingCtrlOutput.ChAvoid };
                            dntFile.Info.HeatPump.ChDemand = new ChDemand();
                            // The low set point is truncated toward zero and not scaled to tenths,
                            // so 35.9 gives 35. The DHW set point further down is handled the same
                            // way.
                            dntFile.Info.HeatPump.ChDemand.SetPointLow = new InfoValue() { Val = (int)ChildComponent.HeatPumpHeatingCtrlOutput.ChSpLow };
                            // The thermostat input goes through Convert.ToInt32 like the outputs
                            // above, while the DHW aquastat input below stays a bool.
                            dntFile.Info.HeatPump.ChDemand.ThermostatIn = new InfoValue() { Val = Convert.ToInt32(ChildComponent.HeatPumpHeatingCtrlInput.Thermostat) };
                            // DhwCtrl is filled the same way as ChCtrl: a case-sensitive state
                            // parse, then the avoid flag, which is written even when the parse
                            // fails.
                            dntFile.Info.HeatPump.DhwCtrl = new DhwCtrl();
                            // The DHW state is also parsed case-sensitively into the same
                            // DHwChState enum as the CH state.
                            if (Enum.TryParse(ChildComponent.HeatPumpHeatingCtrlOutput.DhwState, out DHwChState enumVal1))
                            {
                                dntFile.Info.HeatPump.DhwCtrl.State = new InfoValue() { Val = (int)enumVal1 };
                            }

                            // The avoid flags for CH and DHW are both copied as bools, so the two
                            // sides export them the same way.
                            dntFile.Info.HeatPump.DhwCtrl.Avoid = new InfoValueBool() { Val = ChildComponent.HeatPumpHeatingCtrlOutput.DhwAvoid };
                            dntFile.Info.HeatPump.DhwDemand = new DhwDemand();
                            dntFile.Info.HeatPump.DhwDemand.SetPointLow = new InfoValue() { Val = (int)ChildComponent.HeatPumpHeatingCtrlOutput.DhwSpLow };
                            dntFile.Info.HeatPump.DhwDemand.Aquastat = new InfoValueBool() { Val = ChildComponent.HeatPumpHeatingCtrlInput.Aquastat };
                            // The state, position and both temperatures all come from EevCtrlInfo.
                            // A null EevCtrlInfo throws at the state parse, before the position is
                            // reached.
                            dntFile.Info.HeatPump.Eev = new Eev();
                            // Case-sensitive. An unknown EEV state leaves Eev.State unset, while
                            // position and temperatures are still written.
                            if (Enum.TryParse(ChildComponent.EevCtrlInfo.state, out EevCtrlState enumVal2))
                            {
                                dntFile.Info.HeatPump.Eev.State = new InfoValue() { Val = (int)enumVal2 };
                            }

                            dntFile.Info.HeatPump.Eev.Pos = new InfoValue() { Val = ChildComponent.EevCtrlInfo.position };
                            // Evaporation and superheat drop their fraction before the ×10. For
                            // example, -7.5 gives -70.
                            dntFile.Info.HeatPump.Eev.TempEvap = new InfoValue() { Val = (int)ChildComponent.EevCtrlInfo.evaporationTemperature * 10 };
                            dntFile.Info.HeatPump.Eev.TempSuperHeat = new InfoValue() { Val = (int)ChildComponent.EevCtrlInfo.superHeatTemperature * 10 };
                            // CircPump takes its state and flow from CirculationPumpInfo. Only the
                            // state depends on the parse succeeding.
                            dntFile.Info.HeatPump.CircPump = new CircPump();
                            // Case-sensitive. An unknown pump state leaves CircPump.State unset,
                            // while the flow is still written.
                            if (Enum.TryParse(ChildComponent.CirculationPumpInfo.state, out CircpumpState enumVal3))
                            {
                                dntFile.Info.HeatPump.CircPump.State = new InfoValue() { Val = (int)enumVal3 };
                            }

                            // The pump flow is truncated toward zero before export.
                            dntFile.Info.HeatPump.CircPump.Flow = new InfoValue() { Val = (int)ChildComponent.CirculationPumpInfo.flow };
                            dntFile.Info.HeatPump.Invertor = new Invertor();
                            #endregion
                        }
                        #endregion
                        #region Info HeatRecovery
                        // HeatRecovery is built for every box type, Eco or not. It runs after the
                        // heat-pump block, so a throw inside the Eco section also leaves
                        // HeatRecovery, WeatherHandler and all of Config unset.
                        dntFile.Info.HeatRecovery = new HeatRecovery();
                        dntFile.Info.HeatRecovery.General = new General5();
                        // FilterInfo, BypassInfo and FrostProtectInfo must be non-null. A null
                        // object throws and the catch drops the rest of the box data.
                        dntFile.Info.HeatRecovery.General.TimeFilterRemain = new InfoValue() { Val = component.FilterInfo.remainingLifetimeDays };
                        // Both the bypass position and the target temperature come from
                        // BypassInfo. The position is copied unscaled, unlike the target
                        // temperature.
                        dntFile.Info.HeatRecovery.Bypass = new Bypass();
                        dntFile.Info.HeatRecovery.Bypass.Pos = new InfoValue() { Val = component.BypassInfo.bypassPosition };
                        // Here the multiplication happens inside the parentheses before the cast,
                        // so tenths survive. For example, 21.74 gives (int)217.4 = 217.
                        dntFile.Info.HeatRecovery.Bypass.TempSupTgt = new InfoValue() { Val = (int)(component.BypassInfo.requestedTemperature * 10) };
                        dntFile.Info.HeatRecovery.ProtectFrost = new ProtectFrost();
                        // Val is fixed at -1. The frost-protection state itself is carried in
                        // AdditionalProperties under the key "state", so it reaches the file without
                        // passing through the numeric Val.
                        dntFile.Info.HeatRecovery.ProtectFrost.State = new InfoValue() { Val = -1, AdditionalProperties = new Dictionary<string, object>() { { "state", component.FrostProtectInfo.state } } };
                        // The reduction percentage is truncated. For example, 37.9 gives 37.
                        dntFile.Info.HeatRecovery.ProtectFrost.PressReduct = new InfoValue() { Val = (int)component.FrostProtectInfo.pressureReductionPercentage };
                        // The heater level is copied without a cast or scaling.
                        dntFile.Info.HeatRecovery.ProtectFrost.LvlHeater = new InfoValue() { Val = component.FrostProtectInfo.heaterLevel };
                        #endregion
                        #region Info WeatherHandler
                        // WeatherHandler and its General are always created for the box. Each
                        // reading below is optional on its own SensorValues key.
                        dntFile.Info.WeatherHandler = new WeatherHandler();
                        dntFile.Info.WeatherHandler.General = new General8();
                        if (component.SensorValues.ContainsKey(SensorType.WeatherStationWindSpeed))
                        {
                            // Wind speed and the three irradiance readings are truncated toward
                            // zero without scaling. For example, 3.9 gives 3.
                            dntFile.Info.WeatherHandler.General.SpeedWind = new InfoValue() { Val = (int)component.SensorValues[SensorType.WeatherStationWindSpeed] };
                        }
                        if (component.SensorValues.ContainsKey(SensorType.WeatherStationSunLightEast))
                        {
                            dntFile.Info.WeatherHandler.General.IrradEast = new InfoValue() { Val = (int)component.SensorValues[SensorType.WeatherStationSunLightEast] };
                        }
                        if (component.SensorValues.ContainsKey(SensorType.WeatherStationSunLightSouth))
                        {
                            dntFile.Info.WeatherHandler.General.IrradSouth = new InfoValue() { Val = (int)component.SensorValues[SensorType.WeatherStationSunLightSouth] };
                        }
                        if (component.SensorValues.ContainsKey(SensorType.WeatherStationSunLightWest))
                        {
                            dntFile.Info.WeatherHandler.General.IrradWest = new InfoValue() { Val = (int)component.SensorValues[SensorType.WeatherStationSunLightWest] };
                        }
                        if (component.SensorValues.ContainsKey(SensorType.WeatherStationTemperature))
                        {
                            // The same cast-then-scale order as the ventilation temperatures
                            // applies: 4.8 gives 40.
                            dntFile.Info.WeatherHandler.General.TempOutside = new InfoValue() { Val = (int)component.SensorValues[SensorType.WeatherStationTemperature] * 10 };
                        }
                        if (component.SensorValues.ContainsKey(SensorType.WeatherStationRaining))
                        {
                            // The comparison is strict, so a rain reading of exactly 1 reports no
                            // precipitation. Only values above 1 report true.
                            dntFile.Info.WeatherHandler.General.Precip = new InfoValueBool() { Val = (component.SensorValues[SensorType.WeatherStationRaining] > 1) };
                        }
                        #endregion

                        #region Config General
                        // Config is created only at this point, after every Info section. If
                        // nothing threw before here, the non-Eco Config sections below all exist
                        // on return, even when their settings are missing.
                        dntFile.Config = new Config();
                        dntFile.Config.General = new General3();
                        // Setup, Modbus and Lan are created before their keys are checked, so each
                        // of them appears in the file even when all its fields are null.
                        dntFile.Config.General.Setup = new Setup();

                        // InitialSettings is read without a null check. Missing keys only leave
                        // the matching Setup fields null.
                        if (component.InitialSettings.ContainsKey(Setting.InitialSettingsInstallComplete))
                        {
                            // Each InitialSettings entry is dereferenced for its value, so a key
                            // mapped to a null entry throws here and ends the box's pass.
                            dntFile.Config.General.Setup.Complete = new Complete() { Val = component.InitialSettings[Setting.InitialSettingsInstallComplete].value };
                        }

                        if (component.InitialSettings.ContainsKey(Setting.InitialSettingsLanguage))
                        {
                            dntFile.Config.General.Setup.Language = new Language() { Val = component.InitialSettings[Setting.InitialSettingsLanguage].value };
                        }
                        if (component.InitialSettings.ContainsKey(Setting.InitialSettingsCountry))
                        {
                            dntFile.Config.General.Setup.Country = new DorvoVan.BusinessObjects.Country() { Val = component.InitialSettings[Setting.InitialSettingsCountry].value };
                        }


                        dntFile.Config.General.Modbus = new Modbus();
                        // Both the group and the setting are checked first, so a missing group or
                        // key just leaves the field null and never throws KeyNotFoundException.
                        // The same pattern runs through every config block below.
                        if (component.UserSettings.ContainsKey(SettingType.ModBus) &&
                            component.UserSettings[SettingType.ModBus].ContainsKey(Setting.ModBusAddress)
                            )
                        {
                            dntFile.Config.General.Modbus.Addr = new ConfigValue() { Val = component.UserSettings[SettingType.ModBus][Setting.ModBusAddress].value };
                        }
                        if (component.UserSettings.ContainsKey(SettingType.ModBus) &&
                            component.UserSettings[SettingType.ModBus].ContainsKey(Setting.ModBusOffset)
                            )
                        {
                            dntFile.Config.General.Modbus.Offset = new ConfigValue() { Val = component.UserSettings[SettingType.ModBus][Setting.ModBusOffset].value };
                        }

                        dntFile.Config.General.Lan = new Lan2();
                        // The LAN mode is fixed at 2 regardless of the DHCP flag read below.
                        dntFile.Config.General.Lan.Mode = new Mode3() { Val = 2 };
                        // BmbIoInfo must be non-null from here on, because this block has no null
                        // guard. TryParse means a non-numeric DHCP flag only leaves Dhcp unset and
                        // does not abort the pass.
                        if (component.BmbIoInfo.ContainsKey(Setting.TcpIpDhcpActive) &&
                            int.TryParse(component.BmbIoInfo[Setting.TcpIpDhcpActive], out int DhcpParse))
                        {
                            // The parsed integer is written unchanged. For example, "1" gives 1,
                            // while "true" fails TryParse and leaves Dhcp null.
                            dntFile.Config.General.Lan.Dhcp = new Dhcp() { Val = DhcpParse };
                        }
                        // The static address, mask and gateway strings are copied without parsing,
                        // each only when its own key exists.
                        if (component.BmbIoInfo.ContainsKey(Setting.TcpIpStaticIpAddress))
                        {
                            dntFile.Config.General.Lan.StaticIp = new StaticIp() { Val = component.BmbIoInfo[Setting.TcpIpStaticIpAddress] };
                        }
                        if (component.BmbIoInfo.ContainsKey(Setting.TcpIpStaticNetworkMask))
                        {
                            dntFile.Config.General.Lan.StaticNetMask = new StaticNetMask() { Val = component.BmbIoInfo[Setting.TcpIpStaticNetworkMask] };
                        }
                        if (component.BmbIoInfo.ContainsKey(Setting.TcpIpStaticDefaultGateway))
                        {
                            dntFile.Config.General.Lan.StaticDefaultGateway = new StaticDefaultGateway() { Val = component.BmbIoInfo[Setting.TcpIpStaticDefaultGateway] };
                        }

                        #endregion
                        #region Config Ventilation

                        // All four controller settings come from the VentCtrl group. Each is
                        // copied as the setting's value without conversion.
                        dntFile.Config.Ventilation = new Ventilation3();
                        dntFile.Config.Ventilation.Ctrl = new Ctrl();
                        if (component.UserSettings.ContainsKey(SettingType.VentCtrl) &&
                            component.UserSettings[SettingType.VentCtrl].ContainsKey(Setting.VentCtrlBalanceTreshold))
                        {
                            dntFile.Config.Ventilation.Ctrl.TreeBalanceThs = new ConfigValue { Val = component.UserSettings[SettingType.VentCtrl][Setting.VentCtrlBalanceTreshold].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCtrl) &&
                            component.UserSettings[SettingType.VentCtrl].ContainsKey(Setting.VentCtrlTemperatureDependend))
                        {
                            dntFile.Config.Ventilation.Ctrl.TempDepEnable = new ConfigValue() { Val = component.UserSettings[SettingType.VentCtrl][Setting.VentCtrlTemperatureDependend].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCtrl) &&
                            component.UserSettings[SettingType.VentCtrl].ContainsKey(Setting.VentCtrlTemperatureLow))
                        {
                            dntFile.Config.Ventilation.Ctrl.TempDepThsLow = new ConfigValue() { Val = component.UserSettings[SettingType.VentCtrl][Setting.VentCtrlTemperatureLow].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCtrl) &&
                            component.UserSettings[SettingType.VentCtrl].ContainsKey(Setting.VentCtrlTemperatureHigh))
                        {
                            dntFile.Config.Ventilation.Ctrl.TempDepThsHigh = new ConfigValue() { Val = component.UserSettings[SettingType.VentCtrl][Setting.VentCtrlTemperatureHigh].value };
                        }

                        // Every calibration config field below comes from the Fan group of
                        // UserSettings and is guarded by both the group and its own key.
                        dntFile.Config.Ventilation.Calibration = new Calibration2();
                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanMaximumHighLevelOnSilentBox))
                        {
                            dntFile.Config.Ventilation.Calibration.PwmEhaCfg = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanMaximumHighLevelOnSilentBox].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanCalibrationOnManual2Active))
                        {
                            dntFile.Config.Ventilation.Calibration.CalibOnMan2 = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanCalibrationOnManual2Active].value };
                        }
                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanGroundBoundActive))
                        {
                            dntFile.Config.Ventilation.Calibration.GroundBound = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanGroundBoundActive].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanGroundBoundHeadCount))
                        {
                            dntFile.Config.Ventilation.Calibration.HeadCount = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanGroundBoundHeadCount].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanPzone1Max))
                        {
                            dntFile.Config.Ventilation.Calibration.PressSupCfgZone1 = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanPzone1Max].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanPzone2Max))
                        {
                            dntFile.Config.Ventilation.Calibration.PressSupCfgZone2 = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanPzone2Max].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanPoutMax))
                        {
                            dntFile.Config.Ventilation.Calibration.PressEhaCfg = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanPoutMax].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanQzone1Max))
                        {
                            dntFile.Config.Ventilation.Calibration.FlowSupCfgZone1 = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanQzone1Max].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanQzone2Max))
                        {
                            dntFile.Config.Ventilation.Calibration.FlowSupCfgZone2 = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanQzone2Max].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanQoutMax))
                        {
                            dntFile.Config.Ventilation.Calibration.FlowEhaCfg = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanQoutMax].value };
                        }

                        // FlowEtaCfgZone1 reads the same FanQoutMax setting as FlowEhaCfg above,
                        // so both carry one value when the key exists.
                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanQoutMax))
                        {
                            dntFile.Config.Ventilation.Calibration.FlowEtaCfgZone1 = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanQoutMax].value };
                        }

                        // PressEtaCfgZone1 also reads FanPoutMax, the setting that fills
                        // PressEhaCfg, so those two fields match as well.
                        if (component.UserSettings.ContainsKey(SettingType.Fan) &&
                            component.UserSettings[SettingType.Fan].ContainsKey(Setting.FanPoutMax))
                        {
                            dntFile.Config.Ventilation.Calibration.PressEtaCfgZone1 = new ConfigValue() { Val = component.UserSettings[SettingType.Fan][Setting.FanPoutMax].value };
                        }
                        #endregion
                        #region Config HeatRecovery
                        // The bypass settings come from the Bypass group and the heater permission
                        // from the FrostProtect group. Each field is optional on its own key.
                        dntFile.Config.HeatRecovery = new HeatRecovery2();
                        dntFile.Config.HeatRecovery.Bypass = new Bypass2();
                        if (component.UserSettings.ContainsKey(SettingType.Bypass) &&
                            component.UserSettings[SettingType.Bypass].ContainsKey(Setting.BypassMode))
                        {
                            dntFile.Config.HeatRecovery.Bypass.Mode = new ConfigValue() { Val = component.UserSettings[SettingType.Bypass][Setting.BypassMode].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.Bypass) &&
                            component.UserSettings[SettingType.Bypass].ContainsKey(Setting.BypassAdaptiveControl))
                        {
                            dntFile.Config.HeatRecovery.Bypass.Adaptive = new ConfigValue() { Val = component.UserSettings[SettingType.Bypass][Setting.BypassAdaptiveControl].value };
                        }

                        dntFile.Config.HeatRecovery.ProtectFrost = new ProtectFrost2();
                        if (component.UserSettings.ContainsKey(SettingType.FrostProtect) &&
                            component.UserSettings[SettingType.FrostProtect].ContainsKey(Setting.FrostProtectHeaterAllowed))
                        {
                            dntFile.Config.HeatRecovery.ProtectFrost.HeaterAllow = new ConfigValue() { Val = component.UserSettings[SettingType.FrostProtect][Setting.FrostProtectHeaterAllowed].value };
                        }

                        #endregion
                        #region Eco Config Data
                        // Same Eco-only rule for the heat-pump config. For other boxes,
                        // Config.HeatPump stays null.
                        if (component.Type == ComponentType.NornetixBoxEco)
                        {
                            // The cast is repeated because the earlier ChildComponent is scoped to
                            // the Info block's if. The same Type test guards both Eco blocks.
                            ComponentChildBmbEco ChildComponent = (ComponentChildBmbEco)component;
                            #region Config HeatPump
                            // All heat-pump config sub-objects are created unconditionally, so on
                            // an Eco box every section exists even when none of its settings is
                            // present.
                            dntFile.Config.HeatPump = new HeatPump2();
                            dntFile.Config.HeatPump.General = new General9();
                            // HeatPumpPara is indexed by Setting alone. Each general heat-pump
                            // limit is optional on its own key, but the map itself must be
                            // non-null or this throws.
                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpRequiredAirFlow))
                            {
                                dntFile.Config.HeatPump.General.FlowAirReq = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpRequiredAirFlow].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumAirFlow))
                            {
                                dntFile.Config.HeatPump.General.FlowAirThs = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumAirFlow].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpRequiredWaterFlow))
                            {
                                dntFile.Config.HeatPump.General.FlowWaterReq = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpRequiredWaterFlow].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumWaterFlow))
                            {
                                dntFile.Config.HeatPump.General.FlowWaterThs = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumWaterFlow].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumDischargeTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempDischargeMin = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumDischargeTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMaximumDischargeTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempDischargeMax = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMaximumDischargeTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumLiquidTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempLiquidMin = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumLiquidTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMaximumLiquidTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempLiquidMax = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMaximumLiquidTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumSuctionTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempSuctionMin = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumSuctionTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMaximumSuctionTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempSuctionMax = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMaximumSuctionTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumOdaTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempOdaMin = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumOdaTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMaximumOdaTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempOdaMax = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMaximumOdaTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumEta1Temperature))
                            {
                                dntFile.Config.HeatPump.General.TempEtaMinZone1 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumEta1Temperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMaximumEta1Temperature))
                            {
                                dntFile.Config.HeatPump.General.TempEtaMaxZone1 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMaximumEta1Temperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumEta2Temperature))
                            {
                                dntFile.Config.HeatPump.General.TempEtaMinZone2 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumEta2Temperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMaximumEta2Temperature))
                            {
                                dntFile.Config.HeatPump.General.TempEtaMaxZone2 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMaximumEta2Temperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumEhaTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempEhaMin = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumEhaTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMaximumEhaTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempEhaMax = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMaximumEhaTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumSupplyTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempWaterSupMin = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumSupplyTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMaximumSupplyTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempWaterSupMax = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMaximumSupplyTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMinimumReturnTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempWaterReturnMin = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMinimumReturnTemperature].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpMaximumReturnTemperature))
                            {
                                dntFile.Config.HeatPump.General.TempWaterReturnMax = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpMaximumReturnTemperature].value };
                            }

                            dntFile.Config.HeatPump.Heating = new Heating2();
                            // HeatPumpHeatingCtrl and HeatPumpPara are single-level maps, so only
                            // the setting key is checked. UserSettings needs both the group and
                            // the key checked.
                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlTransitionTime))
                            {
                                dntFile.Config.HeatPump.Heating.TimeThreeWayValveMove = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlTransitionTime].value };
                            }

                            // ChCtrl draws on three sources: slope and boost time from the
                            // CentralHeatingDemand group, the pump overrun time from
                            // CVPumpControl, and the remaining times, offsets and control types
                            // from HeatPumpHeatingCtrl.
                            dntFile.Config.HeatPump.ChCtrl = new ChCtrl2();
                            if (ChildComponent.UserSettings.ContainsKey(SettingType.CentralHeatingDemand) &&
                                ChildComponent.UserSettings[SettingType.CentralHeatingDemand].ContainsKey(Setting.CHDemandMaximumTemperatureSlope))
                            {
                                dntFile.Config.HeatPump.ChCtrl.TempSlopeMax = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.CentralHeatingDemand][Setting.CHDemandMaximumTemperatureSlope].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.CentralHeatingDemand) &&
                                ChildComponent.UserSettings[SettingType.CentralHeatingDemand].ContainsKey(Setting.CHDemandBoostTime))
                            {
                                dntFile.Config.HeatPump.ChCtrl.TimeBoost = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.CentralHeatingDemand][Setting.CHDemandBoostTime].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlCentralHeatingSetpointMaximumLowTime))
                            {
                                dntFile.Config.HeatPump.ChCtrl.TimeBefBackup = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlCentralHeatingSetpointMaximumLowTime].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlCentralHeatingSetpointHighOffset))
                            {
                                dntFile.Config.HeatPump.ChCtrl.TempSetPointOffs = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlCentralHeatingSetpointHighOffset].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlCentralHeatingSetpointMarginLow))
                            {
                                dntFile.Config.HeatPump.ChCtrl.TempSetPointHystLow = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlCentralHeatingSetpointMarginLow].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlCentralHeatingSetpointMarginHigh))
                            {
                                dntFile.Config.HeatPump.ChCtrl.TempSetPointHystHigh = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlCentralHeatingSetpointMarginHigh].value };
                            }

                            // The overrun time is read from the CVPumpControl group, although it
                            // is stored under ChCtrl.
                            if (ChildComponent.UserSettings.ContainsKey(SettingType.CVPumpControl) &&
                                ChildComponent.UserSettings[SettingType.CVPumpControl].ContainsKey(Setting.CVPumpControlOverrunTime))
                            {
                                dntFile.Config.HeatPump.ChCtrl.TimeOverrunPumpExt = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.CVPumpControl][Setting.CVPumpControlOverrunTime].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlControlCh))
                            {
                                dntFile.Config.HeatPump.ChCtrl.TypeCtrl = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlControlCh].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlBackupCh))
                            {
                                dntFile.Config.HeatPump.ChCtrl.TypeBackup = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlBackupCh].value };
                            }

                            // All five CH demand fields come from the CentralHeatingDemand group.
                            dntFile.Config.HeatPump.ChDemand = new ChDemand2();
                            if (ChildComponent.UserSettings.ContainsKey(SettingType.CentralHeatingDemand) &&
                                ChildComponent.UserSettings[SettingType.CentralHeatingDemand].ContainsKey(Setting.CHDemandMode))
                            {
                                dntFile.Config.HeatPump.ChDemand.Mode = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.CentralHeatingDemand][Setting.CHDemandMode].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.CentralHeatingDemand) &&
                                ChildComponent.UserSettings[SettingType.CentralHeatingDemand].ContainsKey(Setting.CHDemandHeatCurveMinusTen))
                            {
                                dntFile.Config.HeatPump.ChDemand.TempHeatCurveLow = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.CentralHeatingDemand][Setting.CHDemandHeatCurveMinusTen].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.CentralHeatingDemand) &&
                                ChildComponent.UserSettings[SettingType.CentralHeatingDemand].ContainsKey(Setting.CHDemandHeatCurvePlusTwenty))
                            {
                                dntFile.Config.HeatPump.ChDemand.TempHeatCurveHigh = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.CentralHeatingDemand][Setting.CHDemandHeatCurvePlusTwenty].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.CentralHeatingDemand) &&
                                ChildComponent.UserSettings[SettingType.CentralHeatingDemand].ContainsKey(Setting.CHDemandBoostTemperature))
                            {
                                dntFile.Config.HeatPump.ChDemand.TempBoost = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.CentralHeatingDemand][Setting.CHDemandBoostTemperature].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.CentralHeatingDemand) &&
                                ChildComponent.UserSettings[SettingType.CentralHeatingDemand].ContainsKey(Setting.CHDemandOffTemperature))
                            {
                                dntFile.Config.HeatPump.ChDemand.TempOff = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.CentralHeatingDemand][Setting.CHDemandOffTemperature].value };
                            }

                            // DhwCtrl follows ChCtrl field for field, taking the DHW settings from
                            // DomesticHotWaterDemand and HeatPumpHeatingCtrl. It has no pump
                            // overrun field.
                            dntFile.Config.HeatPump.DhwCtrl = new DhwCtrl2();
                            if (ChildComponent.UserSettings.ContainsKey(SettingType.DomesticHotWaterDemand) &&
                                ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand].ContainsKey(Setting.DHWDemandMaximumTemperatureSlope))
                            {
                                dntFile.Config.HeatPump.DhwCtrl.TempSlopeMax = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand][Setting.DHWDemandMaximumTemperatureSlope].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.DomesticHotWaterDemand) &&
                                ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand].ContainsKey(Setting.DHWDemandBoostTime))
                            {
                                dntFile.Config.HeatPump.DhwCtrl.TimeBoost = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand][Setting.DHWDemandBoostTime].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlDomesticHotWaterSetpointMaximumLowTime))
                            {
                                dntFile.Config.HeatPump.DhwCtrl.TimeBefBackup = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlDomesticHotWaterSetpointMaximumLowTime].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlDomesticHotWaterSetpointHighOffset))
                            {
                                dntFile.Config.HeatPump.DhwCtrl.TempSetPointOffs = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlDomesticHotWaterSetpointHighOffset].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlDomesticHotWaterSetpointMarginLow))
                            {
                                dntFile.Config.HeatPump.DhwCtrl.TempSetPointHystLow = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlDomesticHotWaterSetpointMarginLow].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlDomesticHotWaterSetpointMarginHigh))
                            {
                                dntFile.Config.HeatPump.DhwCtrl.TempSetPointHystHigh = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlDomesticHotWaterSetpointMarginHigh].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlControlDhw))
                            {
                                dntFile.Config.HeatPump.DhwCtrl.TypeCtrl = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlControlDhw].value };
                            }

                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlBackupDhw))
                            {
                                dntFile.Config.HeatPump.DhwCtrl.TypeBackup = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlBackupDhw].value };
                            }

                            // The DHW demand adds a comfort and an eco temperature, which the CH
                            // demand block does not have, and has no heat-curve fields.
                            dntFile.Config.HeatPump.DhwDemand = new DhwDemand2();
                            if (ChildComponent.UserSettings.ContainsKey(SettingType.DomesticHotWaterDemand) &&
                                ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand].ContainsKey(Setting.DHWDemandMode))
                            {
                                dntFile.Config.HeatPump.DhwDemand.Mode = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand][Setting.DHWDemandMode].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.DomesticHotWaterDemand) &&
                                ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand].ContainsKey(Setting.DHWDemandComfortTemperature))
                            {
                                dntFile.Config.HeatPump.DhwDemand.TempComfort = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand][Setting.DHWDemandComfortTemperature].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.DomesticHotWaterDemand) &&
                                ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand].ContainsKey(Setting.DHWDemandEcoTemperature))
                            {
                                dntFile.Config.HeatPump.DhwDemand.TempEco = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand][Setting.DHWDemandEcoTemperature].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.DomesticHotWaterDemand) &&
                                ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand].ContainsKey(Setting.DHWDemandBoostTemperature))
                            {
                                dntFile.Config.HeatPump.DhwDemand.TempBoost = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand][Setting.DHWDemandBoostTemperature].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.DomesticHotWaterDemand) &&
                                ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand].ContainsKey(Setting.DHWDemandOffTemperature))
                            {
                                dntFile.Config.HeatPump.DhwDemand.TempOff = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.DomesticHotWaterDemand][Setting.DHWDemandOffTemperature].value };
                            }

                            // All eight EEV settings come from the Eev group and are copied
                            // unchanged.
                            dntFile.Config.HeatPump.Eev = new Eev2();
                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Eev) &&
                                ChildComponent.UserSettings[SettingType.Eev].ContainsKey(Setting.EevCtrlSuperHeatTemperature))
                            {
                                dntFile.Config.HeatPump.Eev.TempSuperHeat = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Eev][Setting.EevCtrlSuperHeatTemperature].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Eev) &&
                                ChildComponent.UserSettings[SettingType.Eev].ContainsKey(Setting.EevCtrlDeadbandTemperature))
                            {
                                dntFile.Config.HeatPump.Eev.TempDeadBand = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Eev][Setting.EevCtrlDeadbandTemperature].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Eev) &&
                                ChildComponent.UserSettings[SettingType.Eev].ContainsKey(Setting.EevCtrlControlTime))
                            {
                                dntFile.Config.HeatPump.Eev.Period = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Eev][Setting.EevCtrlControlTime].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Eev) &&
                                ChildComponent.UserSettings[SettingType.Eev].ContainsKey(Setting.EevCtrlKp))
                            {
                                dntFile.Config.HeatPump.Eev.Kp = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Eev][Setting.EevCtrlKp].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Eev) &&
                                ChildComponent.UserSettings[SettingType.Eev].ContainsKey(Setting.EevCtrlKi))
                            {
                                dntFile.Config.HeatPump.Eev.Ki = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Eev][Setting.EevCtrlKi].value };
                            }

                            // The EevCtrlBoostUnderSetpoint setting fills TempSuperHeatMin.
                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Eev) &&
                                ChildComponent.UserSettings[SettingType.Eev].ContainsKey(Setting.EevCtrlBoostUnderSetpoint))
                            {
                                dntFile.Config.HeatPump.Eev.TempSuperHeatMin = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Eev][Setting.EevCtrlBoostUnderSetpoint].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Eev) &&
                                ChildComponent.UserSettings[SettingType.Eev].ContainsKey(Setting.EevCtrlMinimumPosition))
                            {
                                dntFile.Config.HeatPump.Eev.PosMin = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Eev][Setting.EevCtrlMinimumPosition].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Eev) &&
                                ChildComponent.UserSettings[SettingType.Eev].ContainsKey(Setting.EevCtrlMaximumPosition))
                            {
                                dntFile.Config.HeatPump.Eev.PosMax = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Eev][Setting.EevCtrlMaximumPosition].value };
                            }

                            // The circulation pump has a single config setting, its flow capacity,
                            // taken from the CirculationPump group.
                            dntFile.Config.HeatPump.CircPump = new CircPump2();
                            if (ChildComponent.UserSettings.ContainsKey(SettingType.CirculationPump) &&
                                ChildComponent.UserSettings[SettingType.CirculationPump].ContainsKey(Setting.CirculationPumpCapacity))
                            {
                                dntFile.Config.HeatPump.CircPump.FlowCapacity = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.CirculationPump][Setting.CirculationPumpCapacity].value };
                            }

                            // Compressor speeds 1 to 6 come from HeatPumpPara in order, each
                            // optional on its own key.
                            dntFile.Config.HeatPump.Compressor = new Compressor();
                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpCompressorSpeed1))
                            {
                                dntFile.Config.HeatPump.Compressor.Speed1 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpCompressorSpeed1].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpCompressorSpeed2))
                            {
                                dntFile.Config.HeatPump.Compressor.Speed2 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpCompressorSpeed2].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpCompressorSpeed3))
                            {
                                dntFile.Config.HeatPump.Compressor.Speed3 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpCompressorSpeed3].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpCompressorSpeed4))
                            {
                                dntFile.Config.HeatPump.Compressor.Speed4 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpCompressorSpeed4].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpCompressorSpeed5))
                            {
                                dntFile.Config.HeatPump.Compressor.Speed5 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpCompressorSpeed5].value };
                            }

                            if (ChildComponent.HeatPumpPara.ContainsKey(Setting.HeatPumpCompressorSpeed6))
                            {
                                dntFile.Config.HeatPump.Compressor.Speed6 = new ConfigValue() { Val = ChildComponent.HeatPumpPara[Setting.HeatPumpCompressorSpeed6].value };
                            }

                            // All six defrost fields come from the Defrost group of UserSettings.
                            dntFile.Config.HeatPump.ProtectFrost = new ProtectFrost3();
                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Defrost) &&
                                ChildComponent.UserSettings[SettingType.Defrost].ContainsKey(Setting.DefrostTimeUnderStopPressureTreshold))
                            {
                                dntFile.Config.HeatPump.ProtectFrost.PrsBlwThsCtr = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Defrost][Setting.DefrostTimeUnderStopPressureTreshold].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Defrost) &&
                                ChildComponent.UserSettings[SettingType.Defrost].ContainsKey(Setting.DefrostTehaTreshold))
                            {
                                dntFile.Config.HeatPump.ProtectFrost.TempEhaStart = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Defrost][Setting.DefrostTehaTreshold].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Defrost) &&
                                ChildComponent.UserSettings[SettingType.Defrost].ContainsKey(Setting.DefrostTevapTreshold))
                            {
                                dntFile.Config.HeatPump.ProtectFrost.TempEvapStart = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Defrost][Setting.DefrostTevapTreshold].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Defrost) &&
                                ChildComponent.UserSettings[SettingType.Defrost].ContainsKey(Setting.DefrostTimeUnderTehaTreshold))
                            {
                                dntFile.Config.HeatPump.ProtectFrost.TimeTempEhaStart = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Defrost][Setting.DefrostTimeUnderTehaTreshold].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Defrost) &&
                                ChildComponent.UserSettings[SettingType.Defrost].ContainsKey(Setting.DefrostTimeUnderTevapTreshold))
                            {
                                dntFile.Config.HeatPump.ProtectFrost.TimeTempEvapStart = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Defrost][Setting.DefrostTimeUnderTevapTreshold].value };
                            }

                            if (ChildComponent.UserSettings.ContainsKey(SettingType.Defrost) &&
                                ChildComponent.UserSettings[SettingType.Defrost].ContainsKey(Setting.DefrostStopPressureTreshold))
                            {
                                dntFile.Config.HeatPump.ProtectFrost.TempEvapStop = new ConfigValue() { Val = ChildComponent.UserSettings[SettingType.Defrost][Setting.DefrostStopPressureTreshold].value };
                            }

                            // Anti-legionella has a single Enable field, taken from
                            // HeatPumpHeatingCtrl.
                            dntFile.Config.HeatPump.AntiLegionella = new AntiLegionella();
                            if (ChildComponent.HeatPumpHeatingCtrl.ContainsKey(Setting.HeatingCtrlAntiLegionellaEnabled))
                            {
                                dntFile.Config.HeatPump.AntiLegionella.Enable = new ConfigValue() { Val = ChildComponent.HeatPumpHeatingCtrl[Setting.HeatingCtrlAntiLegionellaEnabled].value };
                            }
                            #endregion
                        }
                        #endregion
                        #region Config NightBoost

                        // NightBoost and VentCool are filled for every box type. They are not
                        // limited to Eco.
                        dntFile.Config.NightBoost = new NightBoost2();
                        dntFile.Config.NightBoost.General = new General11();
                        // All seven night-boost settings come from the NightBoost group. Months
                        // and times are copied as stored, with no range check.
                        if (component.UserSettings.ContainsKey(SettingType.NightBoost) &&
                            component.UserSettings[SettingType.NightBoost].ContainsKey(Setting.NightBoostActive))
                        {
                            dntFile.Config.NightBoost.General.Enable = new ConfigValue() { Val = component.UserSettings[SettingType.NightBoost][Setting.NightBoostActive].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.NightBoost) &&
                            component.UserSettings[SettingType.NightBoost].ContainsKey(Setting.NightBoostTemperatureSetpoint))
                        {
                            dntFile.Config.NightBoost.General.TempStart = new ConfigValue() { Val = component.UserSettings[SettingType.NightBoost][Setting.NightBoostTemperatureSetpoint].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.NightBoost) &&
                            component.UserSettings[SettingType.NightBoost].ContainsKey(Setting.NightBoostStartMonth))
                        {
                            dntFile.Config.NightBoost.General.MonthStart = new ConfigValue() { Val = component.UserSettings[SettingType.NightBoost][Setting.NightBoostStartMonth].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.NightBoost) &&
                            component.UserSettings[SettingType.NightBoost].ContainsKey(Setting.NightBoostStopMonth))
                        {
                            dntFile.Config.NightBoost.General.MonthStop = new ConfigValue() { Val = component.UserSettings[SettingType.NightBoost][Setting.NightBoostStopMonth].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.NightBoost) &&
                            component.UserSettings[SettingType.NightBoost].ContainsKey(Setting.NightBoostStartTime))
                        {
                            dntFile.Config.NightBoost.General.TimeStart = new ConfigValue() { Val = component.UserSettings[SettingType.NightBoost][Setting.NightBoostStartTime].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.NightBoost) &&
                            component.UserSettings[SettingType.NightBoost].ContainsKey(Setting.NightBoostStopTime))
                        {
                            dntFile.Config.NightBoost.General.TimeStop = new ConfigValue() { Val = component.UserSettings[SettingType.NightBoost][Setting.NightBoostStopTime].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.NightBoost) &&
                            component.UserSettings[SettingType.NightBoost].ContainsKey(Setting.NightBoostCutoffRequest))
                        {
                            dntFile.Config.NightBoost.General.FlowLvlReqMax = new ConfigValue() { Val = component.UserSettings[SettingType.NightBoost][Setting.NightBoostCutoffRequest].value };
                        }
                        #endregion
                        #region Config VentCool

                        // VentCool and its General are created before any day flag is read, so a
                        // box without a VentCool group still writes an empty General.
                        dntFile.Config.VentCool = new VentCool2();
                        dntFile.Config.VentCool.General = new General10();

                        // Each weekday flag tests its own key. A box with only some day keys
                        // writes just those days and leaves the rest null.
                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolActiveOnMonday))
                        {
                            dntFile.Config.VentCool.General.EnableMonday = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolActiveOnMonday].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolActiveOnTuesday))
                        {
                            dntFile.Config.VentCool.General.EnableTuesday = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolActiveOnTuesday].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolActiveOnWednesday))
                        {
                            dntFile.Config.VentCool.General.EnableWednesday = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolActiveOnWednesday].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolActiveOnThursday))
                        {
                            dntFile.Config.VentCool.General.EnableThursday = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolActiveOnThursday].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolActiveOnFriday))
                        {
                            dntFile.Config.VentCool.General.EnableFriday = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolActiveOnFriday].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolActiveOnSaturday))
                        {
                            dntFile.Config.VentCool.General.EnableSaturday = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolActiveOnSaturday].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolActiveOnSunday))
                        {
                            dntFile.Config.VentCool.General.EnableSunday = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolActiveOnSunday].value };
                        }

                        // Start and stop times are copied as stored. Nothing here checks that the
                        // start comes before the stop.
                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolStartTime))
                        {
                            dntFile.Config.VentCool.General.TimeStart = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolStartTime].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolStopTime))
                        {
                            dntFile.Config.VentCool.General.TimeStop = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolStopTime].value };
                        }

                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolMode))
                        {
                            // VentCool mode uses its own Mode4 type and not ConfigValue. The value
                            // is copied from the setting unchanged.
                            dntFile.Config.VentCool.General.Mode = new Mode4 { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolMode].value };
                        }

                        // VentCool is the last box section. After it, the same pass goes on to add
                        // key 1's own node entries.
                        if (component.UserSettings.ContainsKey(SettingType.VentCool) &&
                            component.UserSettings[SettingType.VentCool].ContainsKey(Setting.VentCoolMaxWindSpeed))
                        {
                            dntFile.Config.VentCool.General.SpeedWindMax = new ConfigValue() { Val = component.UserSettings[SettingType.VentCool][Setting.VentCoolMaxWindSpeed].value };
                        }
                        #endregion
                    }

                    #region Nodes
                    #region Info Nodes
                    // This runs for every component, the box included, so key 1 also appears as a
                    // node.
                    InfoNode infoNode = new InfoNode();
                    // The node number is the map key rather than a value read from the component,
                    // so the box always appears as node 1.
                    infoNode.Node = pair.Key;
                    infoNode.General = new General2();
                    // The match ignores case. An unknown type string leaves General.Type null
                    // while the rest of the node is still filled.
                    if (Enum.TryParse(component.nodeNetworkRow.type, true, out TypeVal type))
                    {
                        // Type stores the enum member itself, as Mode does further down.
                        infoNode.General.Type = new DorvoVan.BusinessObjects.Type() { Val = type };
                    }

                    // nodeNetworkRow must be non-null. It is first read by the type parse above,
                    // so a null row throws before any node field is written.
                    infoNode.General.SubType = new InfoValue() { Val = component.nodeNetworkRow.sub };
                    // An RF node is "Wireless"; Wired and Virtual keep their names. A value that
                    // does not parse (None, WiredRf) leaves NetworkType null.
                    if (Enum.TryParse(component.nodeNetworkRow.netw == Communication.Rf ? "Wireless" : component.nodeNetworkRow.netw.ToString(), true, out NetworkTypeVal netw))
                    {
                        infoNode.General.NetworkType = new NetworkType() { Val = netw };
                    }

                    // Address, parent and association come straight from the network row without
                    // conversion.
                    infoNode.General.Addr = new InfoValue() { Val = component.nodeNetworkRow.addr };
                    infoNode.General.Parent = new InfoValue() { Val = component.nodeNetworkRow.prnt };
                    infoNode.General.Asso = new InfoValue() { Val = component.nodeNetworkRow.asso };
                    // Product and software version joined with a dot, as for the box.
                    infoNode.General.SwVersion = new SwVersion() { Val = $"{component.ProductVersion}.{component.SoftwareVersion}" };
                    // ProductSerial is copied as the board serial for every node, the box
                    // included.
                    infoNode.General.SerialBoard = new SerialBoard() { Val = component.ProductSerial };
                    // The serial, name and uptime of a node are always written as null.
                    infoNode.General.SerialNornetix = null;
                    infoNode.General.Name = null;
                    infoNode.General.UpTime = null;

                    // The node's network object is a different type from the box's
                    // NetworkNornetix2. It carries link statistics rather than the home id.
                    infoNode.NetworkNornetix = new NetworkNornetix();
                    // The communication error counter comes from the network row, while the RSSI
                    // and hop values come from RfStatistics. Both objects must be non-null.
                    infoNode.NetworkNornetix.CommErrorCtr = new InfoValue() { Val = component.nodeNetworkRow.cerr };
                    // The RSSI and hop values are copied as stored, without unit conversion.
                    infoNode.NetworkNornetix.RssiRfN2M = new InfoValue() { Val = component.RfStatistics.rssiDBm };
                    infoNode.NetworkNornetix.RssiRfN2H = new InfoValue() { Val = component.RfStatistics.rssiDBmHopNode };
                    infoNode.NetworkNornetix.HopRf = new InfoValue() { Val = component.RfStatistics.hopNode };
                    // For example, a stat whose integer equals CNT3's is cast straight across,
                    // while any stat with a greater integer becomes StateVal.Minus.
                    infoNode.Ventilation = new Ventilation2();
                    // Status and StateVal list the states in the same order (AutomaticMode is
                    // AUTO ... PermanentManualMode3 is CNT3); AlarmMode and None are "-".
                    infoNode.Ventilation.State = new State() { Val = (int)component.nodeNetworkRow.stat <= (int)StateVal.CNT3 ? (StateVal)(int)component.nodeNetworkRow.stat : StateVal.Minus };

                    // cntdwn is copied unchanged as the time left in the current state.
                    infoNode.Ventilation.TimeStateRemain = new InfoValue() { Val = component.nodeNetworkRow.cntdwn };
                    // An unparsed stts leaves Ventilation.Mode null. The node is still added.
                    if (Enum.TryParse(component.nodeNetworkRow.stts, true, out ModeVal stts))
                    {
                        // Mode stores the enum member itself and not its integer, unlike the
                        // heat-pump states that are exported as numbers.
                        infoNode.Ventilation.Mode = new Mode() { Val = stts };
                    }

                    // The target, overrule, sensor request and position values are copied from the
                    // network row unchanged.
                    infoNode.Ventilation.FlowLvlTgt = new InfoValue() { Val = component.nodeNetworkRow.trgt };
                    infoNode.Ventilation.FlowLvlOvrl = new InfoValue() { Val = component.nodeNetworkRow.ovrl };
                    infoNode.Ventilation.FlowLvlReqSensor = new InfoValue() { Val = component.nodeNetworkRow.snsr };
                    infoNode.Ventilation.Pos = new InfoValue() { Val = component.nodeNetworkRow.cval };
                    // Sensor is created for every node, so a node without CO2, RH or temperature
                    // readings still writes an empty Sensor object.
                    infoNode.Sensor = new Sensor();
                    if (component.SensorValues.ContainsKey(SensorType.CO2))
                    {
                        // The cast truncates toward zero. For example, a CO2 reading of 812.9
                        // gives 812.
                        infoNode.Sensor.Co2 = new Co2() { Val = (int)component.SensorValues[SensorType.CO2] };
                    }

                    // Relative humidity is truncated toward zero in the same way as CO2. For
                    // example, 55.6 gives 55.
                    if (component.SensorValues.ContainsKey(SensorType.RH))
                    {
                        infoNode.Sensor.Rh = new Rh() { Val = (int)component.SensorValues[SensorType.RH] };
                    }

                    if (component.SensorValues.ContainsKey(SensorType.Temperature))
                    {
                        // Unlike the box temperatures, node temperatures are not scaled to tenths,
                        // only truncated. For example, 21.7 gives 21.
                        infoNode.Sensor.Temp = new Temp() { Val = (int)component.SensorValues[SensorType.Temperature] };
                    }
                    // Diag2 holds plain strings with no node number, because the whole object
                    // already belongs to this node.
                    infoNode.Diag = new Diag2();
                    infoNode.Diag.Errors = new List<string>();
                    // StatusMonitor itself must be non-null. Only its error list is checked.
                    if (component.StatusMonitor.statusErrors != null && component.StatusMonitor.statusErrors.Count > 0)
                    {
                        // Every error is added in list order. Nothing is filtered or merged here.
                        foreach (StatusError error in component.StatusMonitor.statusErrors)
                        {
                            // Node errors keep the raw level, "-" included, joined to the code
                            // with a dot. For example, level "Error" and code 12 give "Error.12".
                            infoNode.Diag.Errors.Add(error.level + "." + error.code);
                        }
                    }
                    // Adding to the list needs the node lists created by the key-1 pass.
                    dntFile.InfoNodes.Nodes.Add(infoNode);
                    #endregion
                    #region Config Nodes
                    // The ConfigNode uses the same map key as the InfoNode. A throw between the
                    // two Adds, for example from a null UserSettings, leaves an InfoNode without a
                    // matching ConfigNode.
                    ConfigNode configNode = new ConfigNode();
                    configNode.Node = pair.Key;
                    // A ConfigNode is added even when the node has no NodeConfig group. It then
                    // carries only its node number, with every other field null.
                    if (component.UserSettings.ContainsKey(SettingType.NodeConfig))
                    {
                        // The NodeConfig group is looked up again for each field, and each key
                        // inside it is tested on its own.
                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigAutomaticMinimum))
                        {
                            configNode.FlowLvlAutoMin = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigAutomaticMinimum].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigAutomaticMaximum))
                        {
                            configNode.FlowLvlAutoMax = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigAutomaticMaximum].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigMaximumFlow))
                        {
                            configNode.FlowMax = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigMaximumFlow].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigCo2Setpoint))
                        {
                            configNode.Co2SetPoint = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigCo2Setpoint].value };
                        }

                        // The CO2 detection mode is read from the NodeParaCo2Algoritme key in the
                        // same NodeConfig group.
                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeParaCo2Algoritme))
                        {
                            configNode.Co2DetMode = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeParaCo2Algoritme].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigRhSetpoint))
                        {
                            configNode.RhSetPoint = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigRhSetpoint].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigRhDelta))
                        {
                            configNode.RhDetMode = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigRhDelta].value };
                        }

                        // Manual buttons 1 to 3 fill FlowLvlMan1 to FlowLvlMan3 in order. TimeMan
                        // then takes the manual time setting.
                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigManualButton1))
                        {
                            configNode.FlowLvlMan1 = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigManualButton1].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigManualButton2))
                        {
                            configNode.FlowLvlMan2 = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigManualButton2].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigManualButton3))
                        {
                            configNode.FlowLvlMan3 = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigManualButton3].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigManualTime))
                        {
                            configNode.TimeMan = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigManualTime].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigSwitchSensorSwitchMode))
                        {
                            configNode.SwitchMode = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigSwitchSensorSwitchMode].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigSwitchSensorSwitchValue))
                        {
                            configNode.FlowLvlSwitch = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigSwitchSensorSwitchValue].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigActuatorRange))
                        {
                            configNode.TimeMove = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigActuatorRange].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigActuatorHybridValue))
                        {
                            configNode.HybridThs = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigActuatorHybridValue].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigTemperatureDependent))
                        {
                            configNode.TempDepEnable = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigTemperatureDependent].value };
                        }

                        // ActuatorType fills the node's config Type field. This is separate from
                        // the InfoNode General.Type, which is parsed from the network row.
                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigActuatorType))
                        {
                            configNode.Type = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigActuatorType].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigActuatorKeepPoweredAtEnd))
                        {
                            configNode.MotorHoldMode = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigActuatorKeepPoweredAtEnd].value };
                        }

                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigActuatorOutputAsPwm))
                        {
                            configNode.HybridCtrlMode = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigActuatorOutputAsPwm].value };
                        }

                        // The sensor visualisation level is the last NodeConfig field. The
                        // ConfigNode is added after this whether or not any field was set.
                        if (component.UserSettings[SettingType.NodeConfig].ContainsKey(Setting.NodeConfigSensorVisualisationLevel))
                        {
                            configNode.ShowSensorLvl = new ConfigValue() { Val = component.UserSettings[SettingType.NodeConfig][Setting.NodeConfigSensorVisualisationLevel].value };
                        }
                    }
                    // Adding to the list needs the node lists created by the key-1 pass.
                    dntFile.ConfigNodes.Nodes.Add(configNode);
                    #endregion
                    #endregion
                }
                catch (Exception)
                {
                    // Any exception abandons only the rest of the current component. Sections it
                    // already filled stay in dntFile half-built.
                    continue;
                }
            }

            // The file may be partial if any component threw. Nothing here reports which parts are
            // missing.
            return dntFile;
        }
    }
}
