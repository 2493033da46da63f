// Stand-in for the DevExpress control suite: namespaces that the program imports without using a type
// from them; each needs one type to exist.
namespace DevExpress.Utils.Drawing { public static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { public static class NamespaceMarker { } }
namespace DevExpress.Data.Mask
{
    /// <summary>Named by the program only in typeof.</summary>
    public class RegularMaskManager { }
}
