namespace WeldeRa.BusinessObjects.Locations
{
    /// <summary>
    /// State of a gateway as the registration API reports it.
    /// </summary>
    public class GatewayState
    {
        public bool inRegistrationMode { get; set; }
    }
}
