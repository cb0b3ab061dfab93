namespace ProductApi.Client
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CruiseVariantSortOrder
    {

        [System.Runtime.Serialization.EnumMember(Value = @"IdDesc")]
        IdDesc = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"IdAsc")]
        IdAsc = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"DepartureDateDesc")]
        DepartureDateDesc = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"DepartureDateAsc")]
        DepartureDateAsc = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"CreateDesc")]
        CreateDesc = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"CreatedAsc")]
        CreatedAsc = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"ModifiedDesc")]
        ModifiedDesc = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"ModifiedAsc")]
        ModifiedAsc = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseIdDesc")]
        CruiseIdDesc = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseIdAsc")]
        CruiseIdAsc = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseCreatedDesc")]
        CruiseCreatedDesc = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseCreatedAsc")]
        CruiseCreatedAsc = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseModifiedDesc")]
        CruiseModifiedDesc = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseModifiedAsc")]
        CruiseModifiedAsc = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseDestinationDesc")]
        CruiseDestinationDesc = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseDestinationAsc")]
        CruiseDestinationAsc = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseNameDesc")]
        CruiseNameDesc = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseNameAsc")]
        CruiseNameAsc = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseShipNameDesc")]
        CruiseShipNameDesc = 18,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseShipNameAsc")]
        CruiseShipNameAsc = 19,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseLineNameDesc")]
        CruiseLineNameDesc = 20,

        [System.Runtime.Serialization.EnumMember(Value = @"CruiseLineNameAsc")]
        CruiseLineNameAsc = 21,

    }
}
#pragma warning restore  // Enable all warnings
