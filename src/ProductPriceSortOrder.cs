using System.Runtime.Serialization;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum ProductPriceSortOrder
	{
		[System.Runtime.Serialization.EnumMember(Value = @"SellPriceAsc")]
		SellPriceAsc = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"SellPriceDesc")]
		SellPriceDesc = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"DateAsc")]
		DateAsc = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"DateDesc")]
		DateDesc = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"DurationAsc")]
		DurationAsc = 4,
		[System.Runtime.Serialization.EnumMember(Value = @"DurationDesc")]
		DurationDesc = 5,
		[System.Runtime.Serialization.EnumMember(Value = @"RankAsc")]
		RankAsc = 6,
		[System.Runtime.Serialization.EnumMember(Value = @"RankDesc")]
		RankDesc = 7,
	}
}
