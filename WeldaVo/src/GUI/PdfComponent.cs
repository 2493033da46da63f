/*
 * Builds a read-only snapshot of one network component for a PDF report. The constructor copies
 * the component's scalar values and keeps its dictionaries and error list. Getters then turn these
 * into report-friendly rows such as PdfModBusRow, PdfFanPerform, PdfError and PdfConfigRow. Status
 * images come from the Main instance passed in, chosen by error priority names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace WeldaVo.GUI
{
    public class PdfComponent
    {
        /// <summary>
        /// Supplies the status images for StatusImage and for each error row, so it must be set
        /// before those getters run.
        /// </summary>
        private Main main;            
        public Constants.ComponentType type;
        public Constants.Communication communication;
        public Constants.RfStatistics rfStatistics;
        private Dictionary<int, Constants.ModBusRow> modBusAddressList;
        private Dictionary<Constants.FanPerform, int> fanPerformanceget;
        private Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> userSettings;
        private Dictionary<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> serviceSettings;
        
        /// <summary>
        /// Takes its values from the component at construction time, so later changes to the
        /// component's scalar values do not reach the report. Text fields such as NetworkStatus and
        /// FanCalibrationStatus are converted once here.
        /// </summary>
        public PdfComponent(Main main, InterfaceComponentsV2 component, Image iconImage, Image componentImage, Image rfStatisticsImage)
        {
            this.main = main;
            IconImage = iconImage;
            ComponentImage = componentImage;
            RfStatisticsImage = rfStatisticsImage;

            Nodenumber = component.Nodenumber;
            NetworkAddress = component.NetworkAddress;
            CommunicationErrors = component.CommunicationErrors;
            type = component.Type;
            SubtypeInt = component.Subtype;
            Subtype = component.SubtypeString;
            ProductVersion = component.ProductVersion;
            SoftwareVersion = component.SoftwareVersion;
            ProductSerial = component.ProductSerial;
            communication = component.Communication;
            NetworkStatus = Constants_DNT.ToText(component.NetworkStatus);
            
            Location = component.Location;

            LastUpdateAllInfo = component.LastUpdateAllInfo;

            Parent = component.Parent;
            Association = component.Association;

            //BoxInfo
            rfStatistics = component.RfStatistics;
            modBusAddressList = component.ModBusAddressList;

            //IQ
            FanCalibrationStatus = Constants_DNT.ToText(component.FanCalibrationStatus);
            // These collections are kept and expanded only when their getters are read, so each
            // read reflects their contents at that moment.
            fanPerformanceget = component.FanPerformance;

            //Warnings
            errors = component.Errors;

            //Settings
            userSettings = component.UserSettings;
            serviceSettings = component.ServiceSettings;
        }

        public Image IconImage { get; }
        public Image ComponentImage { get; }
        public Image RfStatisticsImage { get; }
        /// <summary>
        /// Picks one image for the worst error priority. It starts from 0, so a component whose
        /// errors all have priority value 0 or less gets whatever case 0 maps to. Errors is rebuilt
        /// on every access, so this getter builds the list twice: once for Count and once for the
        /// loop. For example, errors of Info and Error priority give maxPriority equal to
        /// (int)Error, which returns the "Error" image.
        /// </summary>
        public Image StatusImage
        {
            get
            {
                if (Errors.Count > 0)
                {
                    int maxPriority = 0;
                    foreach(var i in Errors)
                    {
                        if((int)i.priority > maxPriority)
                        { maxPriority = (int)i.priority; }
                    }
                    switch((Constants.ErrorPriority)maxPriority)
                    {
                        case Constants.ErrorPriority.Info: return main.imageComponentsStatus("OK_Info");
                        case Constants.ErrorPriority.Warning: return main.imageComponentsStatus("Warning");
                        case Constants.ErrorPriority.Error: return main.imageComponentsStatus("Error");
                        default: return main.imageComponentsStatus("OK");
                    }
                }
                // A component with no errors always shows the plain OK image.
                return main.imageComponentsStatus("OK");
            }
        }

        public int Nodenumber { get; }
        public int NetworkAddress { get; }
        public int CommunicationErrors { get; }
        public String Type => Constants_DNT.ToText(type);
        public int SubtypeInt { get; }
        public String Subtype { get; }
        public int ProductVersion { get; }
        public String SoftwareVersion { get; }
        public String ProductSerial { get; }
        /// <summary>
        /// Node 1 always reports Rf and ignores the stored communication value. For the five
        /// component types listed, it reports the combined "Rf/Wired" text instead. Every other
        /// node reports its stored communication value as text.
        /// </summary>
        public String Communication
        {
            get
            {
                if (Nodenumber == 1)
                {
                    if (type == Constants.ComponentType.NornetixBoxFocus || type == Constants.ComponentType.NornetixBoxFocus2 || type == Constants.ComponentType.IqUnitDin || type == Constants.ComponentType.NornetixBoxEnergy|| type == Constants.ComponentType.NornetixBoxEco)
                    {
                        return Constants_DNT.ToText(Constants.Communication.Rf) + "/" + Constants_DNT.ToText(Constants.Communication.Wired);
                    }
                    return Constants_DNT.ToText(Constants.Communication.Rf);
                }
                else
                {
                    return Constants_DNT.ToText(communication);
                }
            }
        }
        public String NetworkStatus { get; }
        /// <summary>
        /// This is the only property with a setter, so report code may change the location after
        /// the snapshot is taken.
        /// </summary>
        public String Location { get; set; }
        public DateTime LastUpdateAllInfo { get; }
        public int Parent { get; }
        public int Association { get; }
        /// <summary>
        /// Each read wraps the stored statistics in a new PdfRfStatistics object.
        /// </summary>
        public PdfRfStatistics RfStatistics => new PdfRfStatistics(rfStatistics);
        /// <summary>
        /// Drops the dictionary keys and keeps only the rows, in the dictionary's enumeration
        /// order. Each row is tagged with this component's Nodenumber.
        /// </summary>
        public List<PdfModBusRow> ModBusAddressList
        {
            get
            {
                List<PdfModBusRow> list = new List<PdfModBusRow>();
                foreach(KeyValuePair<int,Constants.ModBusRow> keyValue in modBusAddressList)
                {
                    list.Add(new PdfModBusRow(Nodenumber, keyValue.Value));
                }
                return list;
            }
        }
        public String FanCalibrationStatus { get; }
        /// <summary>
        /// Lists every fan performance value except PowerNow.
        /// </summary>
        public List<PdfFanPerform> FanPerformanceget
        {
            get
            {
                List<PdfFanPerform> list = new List<PdfFanPerform>();
                foreach (KeyValuePair<Constants.FanPerform, int> keyValue in fanPerformanceget)
                {
                    if (keyValue.Key != Constants.FanPerform.PowerNow)
                        list.Add(new PdfFanPerform(keyValue.Key, keyValue.Value));
                }
                return list;
            }
        }
        public string ExtraStatus { get; }
        
        List<Constants.Error> errors { get; }
        /// <summary>
        /// Each error gets an image looked up by the name of its priority enum value. A new list
        /// and new images are fetched on every read.
        /// </summary>
        public List<PdfError> Errors
        {
            get
            {
                List<PdfError> list = new List<PdfError>();
                foreach (Constants.Error error in errors)
                {
                    Constants.Error warning = error;
                    list.Add(new PdfError(warning, main.imageComponentsStatus(warning.priority.ToString())));
                }
                return list;
            }
        }
        /// <summary>
        /// Flattens the nested dictionaries into one list, group by group. Each row keeps its outer
        /// SettingType, and the inner Setting key is dropped. For example, two types holding three
        /// and two settings give five rows.
        /// </summary>
        public List<PdfConfigRow> UserSettings
        {
            get
            {
                List<PdfConfigRow> list = new List<PdfConfigRow>();
                foreach (KeyValuePair<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> keyval in userSettings)
                {
                    list.AddRange(keyval.Value.Select(x => new PdfConfigRow(keyval.Key, x.Value)).ToList());
                }
                return list;
            }
        }
        /// <summary>
        /// Works the same way as UserSettings, but reads from the service settings.
        /// </summary>
        public List<PdfConfigRow> ServiceSettings
        {
            get
            {
                List<PdfConfigRow> list = new List<PdfConfigRow>();
                foreach (KeyValuePair<Constants.SettingType, Dictionary<Constants.Setting, Constants.ConfigRow>> keyval in serviceSettings)
                {
                    list.AddRange(keyval.Value.Select(x => new PdfConfigRow(keyval.Key, x.Value)).ToList());
                }
                return list;
            }
        }
    }
}
