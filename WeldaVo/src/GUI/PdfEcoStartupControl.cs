/*
 * Collects a startup checklist for PDF output from two sources: the network component at index 1,
 * and the startupControlInfo dictionary of a FileInformation. All the work happens in the
 * constructor. It first builds the heat-pump monitor rows from that component's monitor readings
 * and status list. It then sets every localized caption into the *_Text properties and copies each
 * saved value into the property of the same name. A value is copied only when its key is present
 * with the expected runtime type. A missing or differently typed value leaves the default: false
 * for bool, null for string.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace WeldaVo.GUI
{
	/// <summary>
	/// The properties come in pairs. X_Text holds the caption from the Strings resource class and X
	/// holds the saved value, stored in startupControlInfo under the key "X". Renaming a property
	/// means renaming its key string as well, or the saved value stops loading.
	/// </summary>
	public class PdfEcoStartupControl
	{
        /// <summary>
        /// Starts as an empty list, so HeatPumpMonitor returns an empty list rather than null when
        /// component 1 is missing or has another type.
        /// </summary>
        List<PdfHeatpumpMonitor> heatPumpMonitor = new List<PdfHeatpumpMonitor> { };

        /// <summary>
        /// Neither block depends on the other. The monitor rows need only the network component,
        /// and the checklist fields need only startupControlInfo, so either can be filled while the
        /// other stays empty.
        /// </summary>
        public PdfEcoStartupControl(Constants.FileInformation fileInformation)
		{
            // Only a ComponentChildBmbEco at index 1 contributes rows. A null result fails the
            // `is` test too, so any other case skips the whole block.
            if (Components.Network.Instance.Component(1) != null && Components.Network.Instance.Component(1) is Components.ComponentChildBmbEco)
            {
                // Component(1) is called again here. The cast relies on it returning the same BMB
                // Eco object that passed the type test just above.
                Components.ComponentChildBmbEco bmb = (Components.ComponentChildBmbEco)Components.Network.Instance.Component(1);

                // A fresh list fixes the row order: all HeatPumpMonitor readings first, in source
                // order, then the status rows.
                heatPumpMonitor = new List<PdfHeatpumpMonitor> { };

                // Each reading becomes exactly one PdfHeatpumpMonitor row, carrying its name and
                // value unchanged.
                foreach (Constants.HeatPumpMonitor monitor in bmb.HeatPumpMonitor)
                {
                    heatPumpMonitor.Add(new PdfHeatpumpMonitor(monitor));
                }

                // The null-conditional makes a null statusComponents compare as false, so a null
                // list and an empty list add no status rows.
                if (bmb.StatusMonitor.statusComponents?.Count > 0)
                {
                    foreach (Constants.StatusComponent component in bmb.StatusMonitor.statusComponents)
                    {
                        // Status entries reuse the name/value row shape, with Component as name
                        // and Status as value. For example, 3 monitor readings and 2 status
                        // components give 5 rows, and the statuses sit at indexes 3 and 4.
                        heatPumpMonitor.Add(new PdfHeatpumpMonitor(new Constants.HeatPumpMonitor { name = component.Component, value = component.Status }));
                    }
                }
            }
            
            // Without saved startup info, neither the values nor the captions are set. Every
            // *_Text property then stays null as well, not only the value properties.
            if (fileInformation.startupControlInfo != null)
            {
                // dict refers to the same dictionary as fileInformation.startupControlInfo. The
                // tests use dict and the reads use the longer name, but both see the same entries.
                Dictionary<string, object> dict = fileInformation.startupControlInfo;

                {
                    // Each group sets its captions first and then its values. Captions come from
                    // Strings regardless of the dictionary contents, so a label is present even
                    // when its value is missing.
                    checkEditHydr1_Text = Strings.EcoStartupControl_checkEditHydr1;
                    checkEditHydr2_Text = Strings.EcoStartupControl_checkEditHydr2;
                    checkEditHydr3_Text = Strings.EcoStartupControl_checkEditHydr3;
                    checkEditHydr4_Text = Strings.EcoStartupControl_checkEditHydr4;
                    checkEditHydr5_Text = Strings.EcoStartupControl_checkEditHydr5;
                    checkEditHydr6_Text = Strings.EcoStartupControl_checkEditHydr6;
                    checkEditHydr7_Text = Strings.EcoStartupControl_checkEditHydr7;
                    checkEditHydr8_Text = Strings.EcoStartupControl_checkEditHydr8;
                    checkEditHydr9_Text = Strings.EcoStartupControl_checkEditHydr9;
                    checkEditHydr10_Text = Strings.EcoStartupControl_checkEditHydr10;
                    checkEditHydr11_Text = Strings.EcoStartupControl_checkEditHydr11;
                    checkEditHydr12_Text = Strings.EcoStartupControl_checkEditHydr12;
                    // The `is bool` test guards the unboxing cast. A stored string "true" or a
                    // boxed int 1 would make (bool) throw InvalidCastException, so such entries
                    // are skipped and the property stays false.
                    if (dict.ContainsKey("checkEditHydr1") && dict["checkEditHydr1"] is bool) { checkEditHydr1 = (bool)fileInformation.startupControlInfo["checkEditHydr1"]; }
                    if (dict.ContainsKey("checkEditHydr2") && dict["checkEditHydr2"] is bool) { checkEditHydr2 = (bool)fileInformation.startupControlInfo["checkEditHydr2"]; }
                    if (dict.ContainsKey("checkEditHydr3") && dict["checkEditHydr3"] is bool) { checkEditHydr3 = (bool)fileInformation.startupControlInfo["checkEditHydr3"]; }
                    if (dict.ContainsKey("checkEditHydr4") && dict["checkEditHydr4"] is bool) { checkEditHydr4 = (bool)fileInformation.startupControlInfo["checkEditHydr4"]; }
                    if (dict.ContainsKey("checkEditHydr5") && dict["checkEditHydr5"] is bool) { checkEditHydr5 = (bool)fileInformation.startupControlInfo["checkEditHydr5"]; }
                    if (dict.ContainsKey("checkEditHydr6") && dict["checkEditHydr6"] is bool) { checkEditHydr6 = (bool)fileInformation.startupControlInfo["checkEditHydr6"]; }
                    if (dict.ContainsKey("checkEditHydr7") && dict["checkEditHydr7"] is bool) { checkEditHydr7 = (bool)fileInformation.startupControlInfo["checkEditHydr7"]; }
                    if (dict.ContainsKey("checkEditHydr8") && dict["checkEditHydr8"] is bool) { checkEditHydr8 = (bool)fileInformation.startupControlInfo["checkEditHydr8"]; }
                    if (dict.ContainsKey("checkEditHydr9") && dict["checkEditHydr9"] is bool) { checkEditHydr9 = (bool)fileInformation.startupControlInfo["checkEditHydr9"]; }
                    if (dict.ContainsKey("checkEditHydr10") && dict["checkEditHydr10"] is bool) { checkEditHydr10 = (bool)fileInformation.startupControlInfo["checkEditHydr10"]; }
                    if (dict.ContainsKey("checkEditHydr11") && dict["checkEditHydr11"] is bool) { checkEditHydr11 = (bool)fileInformation.startupControlInfo["checkEditHydr11"]; }
                    if (dict.ContainsKey("checkEditHydr12") && dict["checkEditHydr12"] is bool) { checkEditHydr12 = (bool)fileInformation.startupControlInfo["checkEditHydr12"]; }

                    // Combo box selections are stored as text. Only a value whose runtime type is
                    // string is taken, so a stored number such as 2 leaves the property null.
                    comboBoxEditHydr1_Text = Strings.EcoStartupControl_comboBoxEditHydr1;
                    comboBoxEditHydr2_Text = Strings.EcoStartupControl_comboBoxEditHydr2;
                    // A key that holds null fails the `is string` test, so it leaves the property
                    // null just as a missing key does.
                    if (dict.ContainsKey("comboBoxEditHydr1") && dict["comboBoxEditHydr1"] is string) { comboBoxEditHydr1 = (string)fileInformation.startupControlInfo["comboBoxEditHydr1"]; }
                    
                    if (dict.ContainsKey("comboBoxEditHydr2") && dict["comboBoxEditHydr2"] is string) { comboBoxEditHydr2 = (string)fileInformation.startupControlInfo["comboBoxEditHydr2"]; }
                    
                    // Three captions but the same key-and-type check for each value: a missing
                    // text entry stays null rather than becoming an empty string.
                    textEditHydr1_Text = Strings.EcoStartupControl_textEditHydr1;
                    textEditHydr2_Text = Strings.EcoStartupControl_textEditHydr2;
                    textEditHydr3_Text = Strings.EcoStartupControl_textEditHydr3;
                    if (dict.ContainsKey("textEditHydr1") && dict["textEditHydr1"] is string) { textEditHydr1 = (string)fileInformation.startupControlInfo["textEditHydr1"]; }
                    
                    if (dict.ContainsKey("textEditHydr2") && dict["textEditHydr2"] is string) { textEditHydr2 = (string)fileInformation.startupControlInfo["textEditHydr2"]; }
                    
                    if (dict.ContainsKey("textEditHydr3") && dict["textEditHydr3"] is string) { textEditHydr3 = (string)fileInformation.startupControlInfo["textEditHydr3"]; }
                    
                    // The Air group repeats the pattern: four checkbox captions, then four bool
                    // values loaded only when they are boxed bools.
                    checkEditAir1_Text = Strings.EcoStartupControl_checkEditAir1;
                    checkEditAir2_Text = Strings.EcoStartupControl_checkEditAir2;
                    checkEditAir3_Text = Strings.EcoStartupControl_checkEditAir3;
                    checkEditAir4_Text = Strings.EcoStartupControl_checkEditAir4;
                    if (dict.ContainsKey("checkEditAir1") && dict["checkEditAir1"] is bool) { checkEditAir1 = (bool)fileInformation.startupControlInfo["checkEditAir1"]; }
                    if (dict.ContainsKey("checkEditAir2") && dict["checkEditAir2"] is bool) { checkEditAir2 = (bool)fileInformation.startupControlInfo["checkEditAir2"]; }
                    if (dict.ContainsKey("checkEditAir3") && dict["checkEditAir3"] is bool) { checkEditAir3 = (bool)fileInformation.startupControlInfo["checkEditAir3"]; }
                    if (dict.ContainsKey("checkEditAir4") && dict["checkEditAir4"] is bool) { checkEditAir4 = (bool)fileInformation.startupControlInfo["checkEditAir4"]; }

                    // Five captions and five values; each value is loaded independently, so any
                    // subset of the five may stay null.
                    comboBoxEditAir1_Text = Strings.EcoStartupControl_comboBoxEditAir1;
                    comboBoxEditAir2_Text = Strings.EcoStartupControl_comboBoxEditAir2;
                    comboBoxEditAir3_Text = Strings.EcoStartupControl_comboBoxEditAir3;
                    comboBoxEditAir4_Text = Strings.EcoStartupControl_comboBoxEditAir4;
                    comboBoxEditAir5_Text = Strings.EcoStartupControl_comboBoxEditAir5;
                    if (dict.ContainsKey("comboBoxEditAir1") && dict["comboBoxEditAir1"] is string) { comboBoxEditAir1 = (string)fileInformation.startupControlInfo["comboBoxEditAir1"]; }
                    
                    if (dict.ContainsKey("comboBoxEditAir2") && dict["comboBoxEditAir2"] is string) { comboBoxEditAir2 = (string)fileInformation.startupControlInfo["comboBoxEditAir2"]; }
                    
                    if (dict.ContainsKey("comboBoxEditAir3") && dict["comboBoxEditAir3"] is string) { comboBoxEditAir3 = (string)fileInformation.startupControlInfo["comboBoxEditAir3"]; }
                    
                    if (dict.ContainsKey("comboBoxEditAir4") && dict["comboBoxEditAir4"] is string) { comboBoxEditAir4 = (string)fileInformation.startupControlInfo["comboBoxEditAir4"]; }
                    
                    if (dict.ContainsKey("comboBoxEditAir5") && dict["comboBoxEditAir5"] is string) { comboBoxEditAir5 = (string)fileInformation.startupControlInfo["comboBoxEditAir5"]; }
                    
                    // Two free-text Air entries, copied only when they are strings.
                    textEditAir1_Text = Strings.EcoStartupControl_textEditAir1;
                    textEditAir2_Text = Strings.EcoStartupControl_textEditAir2;
                    if (dict.ContainsKey("textEditAir1") && dict["textEditAir1"] is string) { textEditAir1 = (string)fileInformation.startupControlInfo["textEditAir1"]; }
                    
                    if (dict.ContainsKey("textEditAir2") && dict["textEditAir2"] is string) { textEditAir2 = (string)fileInformation.startupControlInfo["textEditAir2"]; }
                    
                    // The Electric group has ten checkboxes, the largest bool group after Hydr's
                    // twelve. Each flag defaults to false when its key is absent.
                    checkEditElectric1_Text = Strings.EcoStartupControl_checkEditElectric1;
                    checkEditElectric2_Text = Strings.EcoStartupControl_checkEditElectric2;
                    checkEditElectric3_Text = Strings.EcoStartupControl_checkEditElectric3;
                    checkEditElectric4_Text = Strings.EcoStartupControl_checkEditElectric4;
                    checkEditElectric5_Text = Strings.EcoStartupControl_checkEditElectric5;
                    checkEditElectric6_Text = Strings.EcoStartupControl_checkEditElectric6;
                    checkEditElectric7_Text = Strings.EcoStartupControl_checkEditElectric7;
                    checkEditElectric8_Text = Strings.EcoStartupControl_checkEditElectric8;
                    checkEditElectric9_Text = Strings.EcoStartupControl_checkEditElectric9;
                    checkEditElectric10_Text = Strings.EcoStartupControl_checkEditElectric10;
                    if (dict.ContainsKey("checkEditElectric1") && dict["checkEditElectric1"] is bool) { checkEditElectric1 = (bool)fileInformation.startupControlInfo["checkEditElectric1"]; }
                    if (dict.ContainsKey("checkEditElectric2") && dict["checkEditElectric2"] is bool) { checkEditElectric2 = (bool)fileInformation.startupControlInfo["checkEditElectric2"]; }
                    if (dict.ContainsKey("checkEditElectric3") && dict["checkEditElectric3"] is bool) { checkEditElectric3 = (bool)fileInformation.startupControlInfo["checkEditElectric3"]; }
                    if (dict.ContainsKey("checkEditElectric4") && dict["checkEditElectric4"] is bool) { checkEditElectric4 = (bool)fileInformation.startupControlInfo["checkEditElectric4"]; }
                    if (dict.ContainsKey("checkEditElectric5") && dict["checkEditElectric5"] is bool) { checkEditElectric5 = (bool)fileInformation.startupControlInfo["checkEditElectric5"]; }
                    if (dict.ContainsKey("checkEditElectric6") && dict["checkEditElectric6"] is bool) { checkEditElectric6 = (bool)fileInformation.startupControlInfo["checkEditElectric6"]; }
                    if (dict.ContainsKey("checkEditElectric7") && dict["checkEditElectric7"] is bool) { checkEditElectric7 = (bool)fileInformation.startupControlInfo["checkEditElectric7"]; }
                    if (dict.ContainsKey("checkEditElectric8") && dict["checkEditElectric8"] is bool) { checkEditElectric8 = (bool)fileInformation.startupControlInfo["checkEditElectric8"]; }
                    if (dict.ContainsKey("checkEditElectric9") && dict["checkEditElectric9"] is bool) { checkEditElectric9 = (bool)fileInformation.startupControlInfo["checkEditElectric9"]; }
                    if (dict.ContainsKey("checkEditElectric10") && dict["checkEditElectric10"] is bool) { checkEditElectric10 = (bool)fileInformation.startupControlInfo["checkEditElectric10"]; }

                    // The memo value is loaded like the other text values, so multi-line content
                    // arrives exactly as stored.
                    memoEditElectric1_Text = Strings.EcoStartupControl_memoEditElectric1;
                    if (dict.ContainsKey("memoEditElectric1") && dict["memoEditElectric1"] is string) { memoEditElectric1 = (string)fileInformation.startupControlInfo["memoEditElectric1"]; }
                    
                    // Three Electric combo selections, each loaded only when its entry is a
                    // string.
                    comboBoxEditElectric1_Text = Strings.EcoStartupControl_comboBoxEditElectric1;
                    comboBoxEditElectric2_Text = Strings.EcoStartupControl_comboBoxEditElectric2;
                    comboBoxEditElectric3_Text = Strings.EcoStartupControl_comboBoxEditElectric3;
                    if (dict.ContainsKey("comboBoxEditElectric1") && dict["comboBoxEditElectric1"] is string) { comboBoxEditElectric1 = (string)fileInformation.startupControlInfo["comboBoxEditElectric1"]; }
                    
                    if (dict.ContainsKey("comboBoxEditElectric2") && dict["comboBoxEditElectric2"] is string) { comboBoxEditElectric2 = (string)fileInformation.startupControlInfo["comboBoxEditElectric2"]; }
                    
                    if (dict.ContainsKey("comboBoxEditElectric3") && dict["comboBoxEditElectric3"] is string) { comboBoxEditElectric3 = (string)fileInformation.startupControlInfo["comboBoxEditElectric3"]; }
                    
                    // Two Electric text entries, each loaded only when its entry is a string.
                    textEditElectric1_Text = Strings.EcoStartupControl_textEditElectric1;
                    textEditElectric2_Text = Strings.EcoStartupControl_textEditElectric2;
                    if (dict.ContainsKey("textEditElectric1") && dict["textEditElectric1"] is string) { textEditElectric1 = (string)fileInformation.startupControlInfo["textEditElectric1"]; }
                    
                    if (dict.ContainsKey("textEditElectric2") && dict["textEditElectric2"] is string) { textEditElectric2 = (string)fileInformation.startupControlInfo["textEditElectric2"]; }
                    
                    // Pump has a single combo selection and two text entries. Each is loaded only
                    // when stored as a string.
                    comboBoxEditPump1_Text = Strings.EcoStartupControl_comboBoxEditPump1;
                    if (dict.ContainsKey("comboBoxEditPump1") && dict["comboBoxEditPump1"] is string) { comboBoxEditPump1 = (string)fileInformation.startupControlInfo["comboBoxEditPump1"]; }
                    
                    textEditPump1_Text = Strings.EcoStartupControl_textEditPump1;
                    textEditPump2_Text = Strings.EcoStartupControl_textEditPump2;
                    if (dict.ContainsKey("textEditPump1") && dict["textEditPump1"] is string) { textEditPump1 = (string)fileInformation.startupControlInfo["textEditPump1"]; }
                    
                    if (dict.ContainsKey("textEditPump2") && dict["textEditPump2"] is string) { textEditPump2 = (string)fileInformation.startupControlInfo["textEditPump2"]; }
                    
                    // One text value for Fws, handled like the other text entries.
                    textEditFws1_Text = Strings.EcoStartupControl_textEditFws1;
                    if (dict.ContainsKey("textEditFws1") && dict["textEditFws1"] is string) { textEditFws1 = (string)fileInformation.startupControlInfo["textEditFws1"]; }
                    
                    // Five startup checkboxes, each false unless saved as a boxed bool true.
                    checkEditStartup1_Text = Strings.EcoStartupControl_checkEditStartup1;
                    checkEditStartup2_Text = Strings.EcoStartupControl_checkEditStartup2;
                    checkEditStartup3_Text = Strings.EcoStartupControl_checkEditStartup3;
                    checkEditStartup4_Text = Strings.EcoStartupControl_checkEditStartup4;
                    checkEditStartup5_Text = Strings.EcoStartupControl_checkEditStartup5;
                    if (dict.ContainsKey("checkEditStartup1") && dict["checkEditStartup1"] is bool) { checkEditStartup1 = (bool)fileInformation.startupControlInfo["checkEditStartup1"]; }
                    if (dict.ContainsKey("checkEditStartup2") && dict["checkEditStartup2"] is bool) { checkEditStartup2 = (bool)fileInformation.startupControlInfo["checkEditStartup2"]; }
                    if (dict.ContainsKey("checkEditStartup3") && dict["checkEditStartup3"] is bool) { checkEditStartup3 = (bool)fileInformation.startupControlInfo["checkEditStartup3"]; }
                    if (dict.ContainsKey("checkEditStartup4") && dict["checkEditStartup4"] is bool) { checkEditStartup4 = (bool)fileInformation.startupControlInfo["checkEditStartup4"]; }
                    if (dict.ContainsKey("checkEditStartup5") && dict["checkEditStartup5"] is bool) { checkEditStartup5 = (bool)fileInformation.startupControlInfo["checkEditStartup5"]; }

                    // The radio group caption is set like the others, but its value is converted
                    // from a different stored type.
                    radioGroupStartup1_Text = Strings.EcoStartupControl_radioGroupStartup1;
                    // The saved radio selection is an int index that is reduced to a bool. Index 0
                    // gives true, and any other int (1, 2, -1) gives false. A missing key or a
                    // non-int value such as a long also leaves false, so those cases cannot be
                    // told apart from index 1.
                    if (dict.ContainsKey("radioGroupStartup1") && dict["radioGroupStartup1"] is int) { radioGroupStartup1 = (int)fileInformation.startupControlInfo["radioGroupStartup1"] == 0 ? true : false; }

                    memoEditStartup1_Text = Strings.EcoStartupControl_memoEditStartup1;
                    // The last value loaded. The startup memo text is copied only when stored as a
                    // string.
                    if (dict.ContainsKey("memoEditStartup1") && dict["memoEditStartup1"] is string) { memoEditStartup1 = (string)fileInformation.startupControlInfo["memoEditStartup1"]; }
                }
            }
        }

        /// <summary>
        /// Returns the name of the member read by the lambda. For example, GetMemberName(() =&gt;
        /// checkEditHydr1) gives "checkEditHydr1", the same spelling as the dictionary keys. The
        /// body is cast to MemberExpression, so a lambda whose body is not a plain member access,
        /// such as () =&gt; 5, throws InvalidCastException.
        /// </summary>
        public static string GetMemberName<T>(Expression<Func<T>> memberExpression)
        {
            MemberExpression expressionBody = (MemberExpression)memberExpression.Body;
            return expressionBody.Member.Name;
        }

        /// <summary>
        /// Returns the field itself, not a copy, so adding to or clearing the returned list changes
        /// this object's rows.
        /// </summary>
        public List<PdfHeatpumpMonitor> HeatPumpMonitor { get { return heatPumpMonitor; } }

        /// <summary>
        /// Captions for the twelve Hydr checkboxes. They are set only when startupControlInfo is
        /// present.
        /// </summary>
        public string checkEditHydr1_Text { get; set; }
        public string checkEditHydr2_Text { get; set; }
        public string checkEditHydr3_Text { get; set; }
        public string checkEditHydr4_Text { get; set; }
        public string checkEditHydr5_Text { get; set; }
        public string checkEditHydr6_Text { get; set; }
        public string checkEditHydr7_Text { get; set; }
        public string checkEditHydr8_Text { get; set; }
        public string checkEditHydr9_Text { get; set; }
        public string checkEditHydr10_Text { get; set; }
        public string checkEditHydr11_Text { get; set; }
        public string checkEditHydr12_Text { get; set; }
        /// <summary>
        /// Hydr checkbox states. They are true only when the saved entry was a boxed bool true.
        /// </summary>
        public bool checkEditHydr1 { get; set; }
        public bool checkEditHydr2 { get; set; }
        public bool checkEditHydr3 { get; set; }
        public bool checkEditHydr4 { get; set; }
        public bool checkEditHydr5 { get; set; }
        public bool checkEditHydr6 { get; set; }
        public bool checkEditHydr7 { get; set; }
        public bool checkEditHydr8 { get; set; }
        public bool checkEditHydr9 { get; set; }
        public bool checkEditHydr10 { get; set; }
        public bool checkEditHydr11 { get; set; }
        public bool checkEditHydr12 { get; set; }
        /// <summary>
        /// Combo and text captions with their values for the Hydr group. The values are null unless
        /// stored as strings.
        /// </summary>
        public string comboBoxEditHydr1_Text { get; set; }
        public string comboBoxEditHydr2_Text { get; set; }
        public string comboBoxEditHydr1 { get; set; }
        public string comboBoxEditHydr2 { get; set; }
        public string textEditHydr1_Text { get; set; }
        public string textEditHydr2_Text { get; set; }
        public string textEditHydr3_Text { get; set; }
        public string textEditHydr1 { get; set; }
        public string textEditHydr2 { get; set; }
        public string textEditHydr3 { get; set; }
        /// <summary>
        /// Air group captions and values, using the same defaults as the Hydr group.
        /// </summary>
        public string checkEditAir1_Text { get; set; }
        public string checkEditAir2_Text { get; set; }
        public string checkEditAir3_Text { get; set; }
        public string checkEditAir4_Text { get; set; }
        public bool checkEditAir1 { get; set; }
        public bool checkEditAir2 { get; set; }
        public bool checkEditAir3 { get; set; }
        public bool checkEditAir4 { get; set; }
        public string comboBoxEditAir1_Text { get; set; }
        public string comboBoxEditAir2_Text { get; set; }
        public string comboBoxEditAir3_Text { get; set; }
        public string comboBoxEditAir4_Text { get; set; }
        public string comboBoxEditAir5_Text { get; set; }
        public string comboBoxEditAir1 { get; set; }
        public string comboBoxEditAir2 { get; set; }
        public string comboBoxEditAir3 { get; set; }
        public string comboBoxEditAir4 { get; set; }
        public string comboBoxEditAir5 { get; set; }
        public string textEditAir1_Text { get; set; }
        public string textEditAir2_Text { get; set; }
        public string textEditAir1 { get; set; }
        public string textEditAir2 { get; set; }
        /// <summary>
        /// Electric group captions and values: ten flags, one memo, three combo selections and two
        /// text entries.
        /// </summary>
        public string checkEditElectric1_Text { get; set; }
        public string checkEditElectric2_Text { get; set; }
        public string checkEditElectric3_Text { get; set; }
        public string checkEditElectric4_Text { get; set; }
        public string checkEditElectric5_Text { get; set; }
        public string checkEditElectric6_Text { get; set; }
        public string checkEditElectric7_Text { get; set; }
        public string checkEditElectric8_Text { get; set; }
        public string checkEditElectric9_Text { get; set; }
        public string checkEditElectric10_Text { get; set; }
        public bool checkEditElectric1 { get; set; }
        public bool checkEditElectric2 { get; set; }
        public bool checkEditElectric3 { get; set; }
        public bool checkEditElectric4 { get; set; }
        public bool checkEditElectric5 { get; set; }
        public bool checkEditElectric6 { get; set; }
        public bool checkEditElectric7 { get; set; }
        public bool checkEditElectric8 { get; set; }
        public bool checkEditElectric9 { get; set; }
        public bool checkEditElectric10 { get; set; }
        public string memoEditElectric1_Text { get; set; }
        public string memoEditElectric1 { get; set; }
        public string comboBoxEditElectric1_Text { get; set; }
        public string comboBoxEditElectric2_Text { get; set; }
        public string comboBoxEditElectric3_Text { get; set; }
        public string comboBoxEditElectric1 { get; set; }
        public string comboBoxEditElectric2 { get; set; }
        public string comboBoxEditElectric3 { get; set; }
        public string textEditElectric1_Text { get; set; }
        public string textEditElectric2_Text { get; set; }
        public string textEditElectric1 { get; set; }
        public string textEditElectric2 { get; set; }
        /// <summary>
        /// Pump and Fws captions with their text values.
        /// </summary>
        public string comboBoxEditPump1_Text { get; set; }
        public string comboBoxEditPump1 { get; set; }
        public string textEditPump1_Text { get; set; }
        public string textEditPump2_Text { get; set; }
        public string textEditPump1 { get; set; }
        public string textEditPump2 { get; set; }
        public string textEditFws1_Text { get; set; }
        public string textEditFws1 { get; set; }
        /// <summary>
        /// Startup checkbox captions and states.
        /// </summary>
        public string checkEditStartup1_Text { get; set; }
        public string checkEditStartup2_Text { get; set; }
        public string checkEditStartup3_Text { get; set; }
        public string checkEditStartup4_Text { get; set; }
        public string checkEditStartup5_Text { get; set; }
        public bool checkEditStartup1 { get; set; }
        public bool checkEditStartup2 { get; set; }
        public bool checkEditStartup3 { get; set; }
        public bool checkEditStartup4 { get; set; }
        public bool checkEditStartup5 { get; set; }
        public string radioGroupStartup1_Text { get; set; }
        /// <summary>
        /// True only when the saved radio index was 0; see the conversion in the constructor.
        /// </summary>
        public bool radioGroupStartup1 { get; set; }
        public string memoEditStartup1_Text { get; set; }
        /// <summary>
        /// Free text from the startup memo, null when not saved as a string.
        /// </summary>
        public string memoEditStartup1 { get; set; }
    }
}
