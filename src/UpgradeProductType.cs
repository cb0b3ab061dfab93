using System.Runtime.Serialization;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum UpgradeProductType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Hotel")]
		Hotel = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"Flight")]
		Flight = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"Transfer")]
		Transfer = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"Tour")]
		Tour = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"Cruise")]
		Cruise = 4,
	}
}
