using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum State2Val
    {
        [EnumMember(Value = "OPERATIONAL")]
        OPERATIONAL = 0,
        [EnumMember(Value = "ENTER_INSTALL")]
        ENTER_INSTALL = 1,
        [EnumMember(Value = "INSTALL")]
        INSTALL = 2,
        [EnumMember(Value = "LEAVE_INSTALL")]
        LEAVE_INSTALL = 3,

    }
}
