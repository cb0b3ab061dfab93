/*
 * Calls the product-features endpoints to add, list, read, replace and delete features. Each
 * method is one SendAsync call with ApiException as the failure type. The list method returns
 * ProductFeatureListResultDtoResponse rather than a paged-list type like the other clients' lists.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class ProductFeaturesClient : ProductApiClientBase, IProductFeaturesClient
    {
        public ProductFeaturesClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/product-features") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddProductFeatureAsync(ProductFeatureForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// brandId is required. includeMetadata, group and category (a sequence of strings) join
        /// the usual text, sort and paging filters, all sent under their parameter names and null
        /// when not given.
        /// </summary>
        public System.Threading.Tasks.Task<ProductFeatureListResultDtoResponse> GetProductFeaturesAsync(long brandId, bool? includeMetadata = null, string query = null, System.Collections.Generic.IEnumerable<long> id = null, string name = null, string group = null, System.Collections.Generic.IEnumerable<string> category = null, bool? isActive = null, ProductFeatureSortOrder? sort = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<ProductFeatureListResultDtoResponse, ApiException>(HttpMethod.Get, $"", new { brandId, includeMetadata, query, id, name, group, category, isActive, sort, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<ProductFeatureDtoResponse> GetProductFeatureAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<ProductFeatureDtoResponse, ApiException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateProductFeatureAsync(long id, ProductFeatureForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// The Task return type drops the object result, so only completion or failure reaches the
        /// caller.
        /// </summary>
        public System.Threading.Tasks.Task DeleteProductFeatureAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);
    }
}
