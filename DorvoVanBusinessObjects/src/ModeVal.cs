using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum ModeVal
    {
        [EnumMember(Value = "AUTO")]
        AUTO = 0,
        [EnumMember(Value = "MANU")]
        MANU = 1,
        [EnumMember(Value = "OVRL")]
        OVRL = 2,
        [EnumMember(Value = "EXTN")]
        EXTN = 3,
        [EnumMember(Value = "COOL")]
        COOL = 4,
        [EnumMember(Value = "NotAvailable")]
        NotAvailable = 5,
        [EnumMember(Value = "DSBL")]
        DSBL = 6,
        [EnumMember(Value = "-")]
        Minus = 7,

    }
}
