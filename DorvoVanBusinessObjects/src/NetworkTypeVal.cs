using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum NetworkTypeVal
    {
        [EnumMember(Value = "Wired")]
        Wired = 0,
        [EnumMember(Value = "Wireless")]
        Wireless = 1,
        [EnumMember(Value = "Virtual")]
        Virtual = 2,

    }
}
