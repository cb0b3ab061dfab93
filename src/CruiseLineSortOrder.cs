using System.Runtime.Serialization;

namespace ProductApi.Client
{
    /// <summary>Sort order.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CruiseLineSortOrder
    {
        [EnumMember(Value = "CreatedDesc")]
        CreatedDesc = 0,

        [EnumMember(Value = "CreatedAsc")]
        CreatedAsc = 1,

        [EnumMember(Value = "NameAsc")]
        NameAsc = 2,

        [EnumMember(Value = "NameDesc")]
        NameDesc = 3,

        [EnumMember(Value = "UrlAsc")]
        UrlAsc = 4,

        [EnumMember(Value = "UrlDesc")]
        UrlDesc = 5,

        [EnumMember(Value = "ModifiedAsc")]
        ModifiedAsc = 6,

        [EnumMember(Value = "ModifiedDesc")]
        ModifiedDesc = 7,

        [EnumMember(Value = "IdAsc")]
        IdAsc = 8,

        [EnumMember(Value = "IdDesc")]
        IdDesc = 9
    }
}
