using System.Runtime.Serialization;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum OperationType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Add")]
		Add = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"Remove")]
		Remove = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"Replace")]
		Replace = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"Move")]
		Move = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"Copy")]
		Copy = 4,
		[System.Runtime.Serialization.EnumMember(Value = @"Test")]
		Test = 5,
		[System.Runtime.Serialization.EnumMember(Value = @"Invalid")]
		Invalid = 6,
	}
}
