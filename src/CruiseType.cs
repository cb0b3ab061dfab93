using System.Runtime.Serialization;

namespace ProductApi.Client
{
    /// <summary>Cruise type</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CruiseType
    {
        [EnumMember(Value = "Undefined")]
        Undefined = 0,

        [EnumMember(Value = "CruiseOnly")]
        CruiseOnly = 1,

        [EnumMember(Value = "FlyCruise")]
        FlyCruise = 2,

        [EnumMember(Value = "CruiseAndStay")]
        CruiseAndStay = 3
    }
}
