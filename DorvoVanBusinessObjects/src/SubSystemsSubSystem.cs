using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum SubSystemsSubSystem
    {
        [EnumMember(Value = "Ventilation")]
        Ventilation = 0,
        [EnumMember(Value = "CircPump")]
        CircPump = 1,
        [EnumMember(Value = "Eev")]
        Eev = 2,
        [EnumMember(Value = "HeatPump")]
        HeatPump = 3,
        [EnumMember(Value = "Invertor")]
        Invertor = 4,
        [EnumMember(Value = "Fth")]
        Fth = 5,
        [EnumMember(Value = "Boiler")]
        Boiler = 6,
        [EnumMember(Value = "TempSensorExt")]
        TempSensorExt = 7,
        [EnumMember(Value = "Unknown(#)")]
        Unknown___ = 8,

    }
}
