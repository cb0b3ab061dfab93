using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IProductPricesClient : IProductApiClient
	{
		/// <summary>
		/// Add a product price for a brand.
		/// </summary>
		/// <param name="body">The product price data to add.</param>
		/// <returns>Pricing category added</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> AddProductPriceAsync(ProductPriceForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Returns a list of product prices.
		/// </summary>
		/// <param name="type">The type of product price.</param>
		/// <param name="priceId">The IDs of the products to fetch prices for.</param>
		/// <param name="productId">The IDs of the products to fetch prices for.</param>
		/// <param name="date">The departure date or date range to get prices for.</param>
		/// <param name="sort">Comma separated order in what the results should be returned by property. In /// prepended for descending sort order</param>
		/// <param name="pageNumber">Page number.</param>
		/// <param name="pageSize">Page size.</param>
		/// <returns>Product prices</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ProductPriceDtoPagedList> GetProductPricesAsync(PriceProductType type, System.Collections.Generic.IEnumerable<long> priceId = null, System.Collections.Generic.IEnumerable<long> productId = null, System.Collections.Generic.IEnumerable<System.DateTime> date = null, System.Collections.Generic.IEnumerable<PriceSortOrder> sort = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Retrieve a single product price
		/// </summary>
		/// <param name="id">The ID of the product price.</param>
		/// <param name="type">The type of price.</param>
		/// <returns>The particular product price</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ProductPriceDtoResponse> GetProductPriceAsync(long id, PriceProductType type, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Update an existing product price
		/// </summary>
		/// <param name="id">The ID of the price category.</param>
		/// <param name="body">The price category data to update.</param>
		/// <returns>Product price updated</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateProductPriceAsync(long id, ProductPriceForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Delete an existing product price
		/// </summary>
		/// <param name="id">The ID of the product price.</param>
		/// <returns>Product price deleted</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DeleteProductPriceAsync(long id, PriceProductType type, System.Threading.CancellationToken cancellationToken = default);
	}

}
