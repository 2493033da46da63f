namespace NornetixCommunication
{
    /// <summary>
    /// Component types as the CSM tables of ZenveRa.Constants name them.
    /// </summary>
    public class Constants
    {
        public enum ComponentType
        {
            Unknown,
            NornetixTronic,
            NornetixUcbWR,
            NornetixUcbWC,
            NornetixUcbWV,
            NornetixBcb,
            NornetixActuatorPWM,
            NornetixActuator0,
            NornetixActuator1
        }
    }
}
