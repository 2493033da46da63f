/*
 * Holds one fixed name/value row of heat-pump monitor or status output for the PDF.
 */
namespace WeldaVo.GUI
{
    public class PdfHeatpumpMonitor
	{
        public PdfHeatpumpMonitor(Constants.HeatPumpMonitor heatPumpMonitor)
		{
            name = heatPumpMonitor.name;
            value = heatPumpMonitor.value;
		}
        
        public string name { get; }
        public string value { get; }
    }
}
