using System.Runtime.Serialization;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum UpgradeSortOrder
	{
		[System.Runtime.Serialization.EnumMember(Value = @"CreatedDesc")]
		CreatedDesc = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"CreatedAsc")]
		CreatedAsc = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"IdAsc")]
		IdAsc = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"IdDesc")]
		IdDesc = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"NameAsc")]
		NameAsc = 4,
		[System.Runtime.Serialization.EnumMember(Value = @"NameDesc")]
		NameDesc = 5,
		[System.Runtime.Serialization.EnumMember(Value = @"ProductTypeAsc")]
		ProductTypeAsc = 6,
		[System.Runtime.Serialization.EnumMember(Value = @"ProductTypeDesc")]
		ProductTypeDesc = 7,
		[System.Runtime.Serialization.EnumMember(Value = @"ModifiedAsc")]
		ModifiedAsc = 8,
		[System.Runtime.Serialization.EnumMember(Value = @"ModifiedDesc")]
		ModifiedDesc = 9,
	}
}
