using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum StateVal
    {
        [EnumMember(Value = "AUTO")]
        AUTO = 0,
        [EnumMember(Value = "AUT1")]
        AUT1 = 1,
        [EnumMember(Value = "AUT2")]
        AUT2 = 2,
        [EnumMember(Value = "AUT3")]
        AUT3 = 3,
        [EnumMember(Value = "MAN1")]
        MAN1 = 4,
        [EnumMember(Value = "MAN2")]
        MAN2 = 5,
        [EnumMember(Value = "MAN3")]
        MAN3 = 6,
        [EnumMember(Value = "EMPT")]
        EMPT = 7,
        [EnumMember(Value = "CNT1")]
        CNT1 = 8,
        [EnumMember(Value = "CNT2")]
        CNT2 = 9,
        [EnumMember(Value = "CNT3")]
        CNT3 = 10,
        [EnumMember(Value = "-")]
        Minus = 11,

    }
}
