/*
 * Plain data holder with public uptime, serial, swversion, mac and ip fields.
 */
namespace GalvaNix.BusinessObjects
{
	public class BoardInfo
	{
		public int uptime;
		public string serial;
		public string swversion;
		public string mac;
		public string ip;
	}
}
