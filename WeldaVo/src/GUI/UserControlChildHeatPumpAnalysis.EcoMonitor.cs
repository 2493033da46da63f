/*
 * Plain data holder nested in the heat pump analysis control, pairing a name and a string value
 * with four integer error-time properties; it has no behavior.
 */
using DevExpress.XtraCharts;
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace WeldaVo.GUI
{
    public partial class UserControlChildHeatPumpAnalysis : UserControlBase
    {
        public class EcoMonitor
        {
            public String Name { get; set; }
            public String Value { get; set; }
            public Int32 TimeError0 { get; set; }
            public Int32 TimeError1 { get; set; }
            public Int32 TimeError2 { get; set; }
            public Int32 TimeError3 { get; set; }
        }
    }
}
