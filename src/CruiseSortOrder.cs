using System.Runtime.Serialization;

namespace ProductApi.Client
{
    /// <summary>Sort Orders</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CruiseSortOrder
    {
        [EnumMember(Value = "IdDesc")]
        IdDesc = 0,

        [EnumMember(Value = "IdAsc")]
        IdAsc = 1,

        [EnumMember(Value = "CreatedDesc")]
        CreatedDesc = 2,

        [EnumMember(Value = "CreatedAsc")]
        CreatedAsc = 3,

        [EnumMember(Value = "ModifiedDesc")]
        ModifiedDesc = 4,

        [EnumMember(Value = "ModifiedAsc")]
        ModifiedAsc = 5,

        [EnumMember(Value = "DestinationDesc")]
        DestinationDesc = 6,

        [EnumMember(Value = "DestinationAsc")]
        DestinationAsc = 7,

        [EnumMember(Value = "LineNameDesc")]
        LineNameDesc = 8,

        [EnumMember(Value = "LineNameAsc")]
        LineNameAsc = 9,

        [EnumMember(Value = "ShipNameDesc")]
        ShipNameDesc = 10,

        [EnumMember(Value = "ShipNameAsc")]
        ShipNameAsc = 11,

        [EnumMember(Value = "NameDesc")]
        NameDesc = 12,

        [EnumMember(Value = "NameAsc")]
        NameAsc = 13
    }
}
