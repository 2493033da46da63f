namespace WeldaVo
{
    /// <summary>
    /// Subtype groups used when settings are taken over from a file.
    /// </summary>
    public static class Subtypes
    {
        /// <summary>
        /// True for the Energy-box subtypes that have a frost-protection heater; the same subtypes
        /// that get a FrostProtect group in ComponentChildBmbEnergy.
        /// </summary>
        public static bool IsEnergy(Constants.ComponentSubTypeNornetixBoxEnergy subtype)
        {
            switch (subtype)
            {
                case Constants.ComponentSubTypeNornetixBoxEnergy.COMFORT_200_1ZS_L:
                case Constants.ComponentSubTypeNornetixBoxEnergy.COMFORT_200_1ZS_R:
                case Constants.ComponentSubTypeNornetixBoxEnergy.COMFORT_200_2ZS_L:
                case Constants.ComponentSubTypeNornetixBoxEnergy.COMFORT_200_2ZS_R:
                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_L:
                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_1ZS_R:
                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_L:
                case Constants.ComponentSubTypeNornetixBoxEnergy.PREMIUM_325_2ZS_R:
                    return true;
                default:
                    return false;
            }
        }
    }
}
