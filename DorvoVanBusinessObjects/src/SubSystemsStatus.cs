using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum SubSystemsStatus
    {
        [EnumMember(Value = "Ok")]
        Ok = 0,
        [EnumMember(Value = "Disable")]
        Disable = 1,
        [EnumMember(Value = "Error")]
        Error = 2,

    }
}
