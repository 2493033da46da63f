using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace DorvoVan.BusinessObjects
{
    [GeneratedCode("NJsonSchema", "10.5.2.0 (Newtonsoft.Json v13.0.1.0)")]
    public enum ScanWifiAuthMode
    {
        [EnumMember(Value = "Open")]
        Open = 0,
        [EnumMember(Value = "WEP")]
        WEP = 1,
        [EnumMember(Value = "WPA_PSK")]
        WPA_PSK = 2,
        [EnumMember(Value = "WPA2_PSK")]
        WPA2_PSK = 3,
        [EnumMember(Value = "WPA_WPA2_PSK")]
        WPA_WPA2_PSK = 4,
        [EnumMember(Value = "WPA2_ENTERPRISE")]
        WPA2_ENTERPRISE = 5,
        [EnumMember(Value = "WPA3_PSK")]
        WPA3_PSK = 6,
        [EnumMember(Value = "WPA2_WPA3_PSK")]
        WPA2_WPA3_PSK = 7,
        [EnumMember(Value = "WAPI_PSK")]
        WAPI_PSK = 8,

    }
}
