/*
 * Calls the product-prices endpoints, each as one SendAsync call with ApiException as the failure
 * type. Listing, reading and deleting send a PriceProductType value in the query object. Adding
 * and updating send only the id and the body.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class ProductPricesClient : ProductApiClientBase, IProductPricesClient
    {
        public ProductPricesClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/product-prices") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddProductPriceAsync(ProductPriceForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// type is the only required filter. priceId, productId, date and sort are sequences, so
        /// one call can ask for several of each.
        /// </summary>
        public System.Threading.Tasks.Task<ProductPriceDtoPagedList> GetProductPricesAsync(PriceProductType type, System.Collections.Generic.IEnumerable<long> priceId = null, System.Collections.Generic.IEnumerable<long> productId = null, System.Collections.Generic.IEnumerable<System.DateTime> date = null, System.Collections.Generic.IEnumerable<PriceSortOrder> sort = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<ProductPriceDtoPagedList, ApiException>(HttpMethod.Get, $"", new { type, priceId, productId, date, sort, pageNumber, pageSize }, null, cancellationToken);

        /// <summary>
        /// Besides the id in the path, type goes as a query value. DeleteProductPriceAsync needs
        /// the same pair, while UpdateProductPriceAsync takes no type.
        /// </summary>
        public System.Threading.Tasks.Task<ProductPriceDtoResponse> GetProductPriceAsync(long id, PriceProductType type, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<ProductPriceDtoResponse, ApiException>(HttpMethod.Get, $"{id}", new { type }, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateProductPriceAsync(long id, ProductPriceForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        public System.Threading.Tasks.Task DeleteProductPriceAsync(long id, PriceProductType type, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Delete, $"{id}", new { type }, null, cancellationToken);
    }
}
