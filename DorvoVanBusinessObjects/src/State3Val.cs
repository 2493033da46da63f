using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum State3Val
    {
        [EnumMember(Value = "IDLE")]
        IDLE = 0,
        [EnumMember(Value = "CALIBRATING")]
        CALIBRATING = 1,
        [EnumMember(Value = "CONFIG_MAX")]
        CONFIG_MAX = 2,
        [EnumMember(Value = "VERIFY_LOW")]
        VERIFY_LOW = 3,
        [EnumMember(Value = "VERIFY_HIGH")]
        VERIFY_HIGH = 4,
        [EnumMember(Value = "CALIB_BY_CODE")]
        CALIB_BY_CODE = 5,
        [EnumMember(Value = "WAIT_FOR_VERIFY_HIGH")]
        WAIT_FOR_VERIFY_HIGH = 6,
        [EnumMember(Value = "HP_AIR_FLOW_RATE_TEST")]
        HP_AIR_FLOW_RATE_TEST = 7,
        [EnumMember(Value = "WAIT_FOR_HP_AIR_FLOW_RATE_TEST")]
        WAIT_FOR_HP_AIR_FLOW_RATE_TEST = 8,
        [EnumMember(Value = "UNDEFINED")]
        UNDEFINED = 9,

    }
}
