using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum TypeVal
    {
        [EnumMember(Value = "UNKN")]
        UNKN = 0,
        [EnumMember(Value = "IQ")]
        IQ = 1,
        [EnumMember(Value = "CO2")]
        CO2 = 2,
        [EnumMember(Value = "RH")]
        RH = 3,
        [EnumMember(Value = "KLEP")]
        KLEP = 4,
        [EnumMember(Value = "TOP")]
        TOP = 5,
        [EnumMember(Value = "COMB")]
        COMB = 6,
        [EnumMember(Value = "CLIMA")]
        CLIMA = 7,
        [EnumMember(Value = "UCBAT")]
        UCBAT = 8,
        [EnumMember(Value = "UC")]
        UC = 9,
        [EnumMember(Value = "UCRH")]
        UCRH = 10,
        [EnumMember(Value = "UCVOC")]
        UCVOC = 11,
        [EnumMember(Value = "UCCO2")]
        UCCO2 = 12,
        [EnumMember(Value = "VLV")]
        VLV = 13,
        [EnumMember(Value = "VLVRH")]
        VLVRH = 14,
        [EnumMember(Value = "VLVVOC")]
        VLVVOC = 15,
        [EnumMember(Value = "VLVCO2")]
        VLVCO2 = 16,
        [EnumMember(Value = "BOX")]
        BOX = 17,
        [EnumMember(Value = "SWITCH")]
        SWITCH = 18,
        [EnumMember(Value = "ACTUAT")]
        ACTUAT = 19,
        [EnumMember(Value = "UCBATRH")]
        UCBATRH = 20,
        [EnumMember(Value = "PWMIN")]
        PWMIN = 21,
        [EnumMember(Value = "IAV")]
        IAV = 22,
        [EnumMember(Value = "IAVRH")]
        IAVRH = 23,
        [EnumMember(Value = "IAVVOC")]
        IAVVOC = 24,
        [EnumMember(Value = "IAVCO2")]
        IAVCO2 = 25,
        [EnumMember(Value = "BOIILER")]
        BOIILER = 26,
        [EnumMember(Value = "TRONIC")]
        TRONIC = 27,
        [EnumMember(Value = "VLVCO2RH")]
        VLVCO2RH = 28,

    }
}
