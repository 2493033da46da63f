namespace WeldeRa.BusinessObjects.Firmware
{
    /// <summary>
    /// A firmware file held by the system API; NornetixBoxUpdate names it by its name.
    /// </summary>
    public class Firmware
    {
        public string name { get; set; }
    }
}
