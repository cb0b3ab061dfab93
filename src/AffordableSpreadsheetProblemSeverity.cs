using System.Runtime.Serialization;

namespace ProductApi.Client
{
    /// <summary>Problem severity</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum AffordableSpreadsheetProblemSeverity
    {
        [EnumMember(Value = "Error")]
        Error = 0,

        [EnumMember(Value = "Warning")]
        Warning = 1
    }
}
