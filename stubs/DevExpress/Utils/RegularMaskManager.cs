// Stand-in for the DevExpress control suite (DevExpress.Data.Mask): the program names this mask manager
// only as a type (MaskSettings.Set("MaskManagerType", typeof(RegularMaskManager))).
namespace DevExpress.Data.Mask
{
    public class RegularMaskManager
    {
    }
}
