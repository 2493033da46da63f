using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum ActionResultResult
    {
        [EnumMember(Value = "SUCCESS")]
        SUCCESS = 0,
        [EnumMember(Value = "FAILED")]
        FAILED = 1,

    }
}
