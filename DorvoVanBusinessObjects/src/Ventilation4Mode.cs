using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum Ventilation4Mode
    {
        [EnumMember(Value = "INACTIVE")]
        INACTIVE = 0,
        [EnumMember(Value = "WORKWEEK_WEEKEND")]
        WORKWEEK_WEEKEND = 1,
        [EnumMember(Value = "EVERYDAY")]
        EVERYDAY = 2,

    }
}
