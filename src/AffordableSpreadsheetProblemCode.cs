using System.Runtime.Serialization;

namespace ProductApi.Client
{
    /// <summary>Problem code</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum AffordableSpreadsheetProblemCode
    {
        [EnumMember(Value = "CannotParseDates")]
        CannotParseDates = 0,

        [EnumMember(Value = "IncompleteRow")]
        IncompleteRow = 1,

        [EnumMember(Value = "IncorrectDayValue")]
        IncorrectDayValue = 2,

        [EnumMember(Value = "IncorrectMonthValue")]
        IncorrectMonthValue = 3,

        [EnumMember(Value = "IncorrectYearValue")]
        IncorrectYearValue = 4,

        [EnumMember(Value = "IncorrectSellingPriceValue")]
        IncorrectSellingPriceValue = 5,

        [EnumMember(Value = "IncorrectClassValue")]
        IncorrectClassValue = 6,

        [EnumMember(Value = "IncorrectDurationValue")]
        IncorrectDurationValue = 7,

        [EnumMember(Value = "IncorrectHeader")]
        IncorrectHeader = 8,

        [EnumMember(Value = "BadTableLayout")]
        BadTableLayout = 9,

        [EnumMember(Value = "Other")]
        Other = 10,

        [EnumMember(Value = "NoMatch")]
        NoMatch = 11
    }
}
