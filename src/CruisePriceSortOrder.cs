#pragma warning disable 1591

namespace ProductApi.Client {
    using System = global::System;


    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CruisePriceSortOrder {

        [System.Runtime.Serialization.EnumMember(Value = @"IdAsc")]
        IdAsc = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"IdDesc")]
        IdDesc = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"DateFromAsc")]
        DateFromAsc = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"DateFromDesc")]
        DateFromDesc = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"DateToAsc")]
        DateToAsc = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"DateToDesc")]
        DateToDesc = 5,
    }
}
