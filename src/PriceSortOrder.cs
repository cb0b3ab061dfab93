using System.Runtime.Serialization;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum PriceSortOrder
	{
		[System.Runtime.Serialization.EnumMember(Value = @"DateFromAsc")]
		DateFromAsc = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"DateFromDesc")]
		DateFromDesc = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"DateToAsc")]
		DateToAsc = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"DateToDesc")]
		DateToDesc = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"IdAsc")]
		IdAsc = 4,
		[System.Runtime.Serialization.EnumMember(Value = @"IdDesc")]
		IdDesc = 5,
	}
}
