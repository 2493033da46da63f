using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum ValType
    {
        [EnumMember(Value = "None")]
        None = 0,
        [EnumMember(Value = "Boolean")]
        Boolean = 1,
        [EnumMember(Value = "Integer")]
        Integer = 2,
        [EnumMember(Value = "String")]
        String = 3,
        [EnumMember(Value = "Enum")]
        Enum = 4,

    }
}
