using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IProductFeaturesClient : IProductApiClient
	{
		/// <summary>
		/// Add a product feature for a brand.
		/// </summary>
		/// <param name="body">The product feature data to add.</param>
		/// <returns>Product feature added</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> AddProductFeatureAsync(ProductFeatureForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <param name="brandId">The ID of the brand to find the product feature for.</param>
		/// <param name="includeMetadata">Specifies that the metadata will be included.</param>
		/// <param name="query">A query string.</param>
		/// <param name="id">The product feature IDs to find.</param>
		/// <param name="name">The product feature name to find.</param>
		/// <param name="group">The name of the group to find.</param>
		/// <param name="category">A list of product feature categories to find.</param>
		/// <param name="isActive">Product feature visibility</param>
		/// <param name="sort">The sort order.</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">The page size.</param>
		/// <returns>Product features</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ProductFeatureListResultDtoResponse> GetProductFeaturesAsync(long brandId, bool? includeMetadata = null, string query = null, System.Collections.Generic.IEnumerable<long> id = null, string name = null, string group = null, System.Collections.Generic.IEnumerable<string> category = null, bool? isActive = null, ProductFeatureSortOrder? sort = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Retrieve a single product feature
		/// </summary>
		/// <param name="id">The ID of the product feature to retrieve.</param>
		/// <returns>The particular product feature</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ProductFeatureDtoResponse> GetProductFeatureAsync(long id, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Update an existing product feature
		/// </summary>
		/// <param name="id">The ID of the product feature.</param>
		/// <param name="body">The product feature data to update.</param>
		/// <returns>Product feature updated</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateProductFeatureAsync(long id, ProductFeatureForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Delete an existing product feature
		/// </summary>
		/// <param name="id">The ID of the product feature to delete.</param>
		/// <returns>Product feature deleted</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DeleteProductFeatureAsync(long id, System.Threading.CancellationToken cancellationToken = default);
	}
}
