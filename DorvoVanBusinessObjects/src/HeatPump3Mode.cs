using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum HeatPump3Mode
    {
        [EnumMember(Value = "INACTIVE")]
        INACTIVE = 0,
        [EnumMember(Value = "WORKWEEK_WEEKEND")]
        WORKWEEK_WEEKEND = 1,
        [EnumMember(Value = "EVERYDAY")]
        EVERYDAY = 2,
        [EnumMember(Value = "MONDAY")]
        MONDAY = 3,
        [EnumMember(Value = "TUESDAY")]
        TUESDAY = 4,
        [EnumMember(Value = "WEDNESDAY")]
        WEDNESDAY = 5,
        [EnumMember(Value = "THURSDAY")]
        THURSDAY = 6,
        [EnumMember(Value = "FRIDAY")]
        FRIDAY = 7,
        [EnumMember(Value = "SATURDAY")]
        SATURDAY = 8,
        [EnumMember(Value = "SUNDAY")]
        SUNDAY = 9,

    }
}
