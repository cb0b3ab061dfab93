/*
 * Wraps the cruise price endpoints under api/cruise-prices, covering add, list, read, update and
 * delete. Unlike the sibling clients, every call here passes the general ApiException as its
 * failure type instead of an operation-specific one. Optional parameters here default to null.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class CruisePricesClient : ProductApiClientBase, ICruisePricesClient
    {
        public CruisePricesClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/cruise-prices") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddCruisePriceAsync(CruisePriceForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// The result is a plain DtoResponse of a list, so the pageNumber and pageSize sent in the
        /// query come back without paging counters.
        /// </summary>
        public System.Threading.Tasks.Task<CruisePriceDtoIEnumerableResponse> GetCruisePricesAsync(System.Collections.Generic.IEnumerable<long> priceId = null, System.Collections.Generic.IEnumerable<long> cruiseId = null, System.Collections.Generic.IEnumerable<System.DateTime> date = null, System.Collections.Generic.IEnumerable<CruisePriceSortOrder> sort = null, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruisePriceDtoIEnumerableResponse, ApiException>(HttpMethod.Get, $"", new { priceId, cruiseId, date, sort, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<CruisePriceDtoResponse> GetCruisePriceAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruisePriceDtoResponse, ApiException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        /// <summary>
        /// Update sends the full DTO with PUT and returns only the entity id.
        /// </summary>
        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateCruisePriceAsync(long id, CruisePriceForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// Delete hides the typed result by returning the plain Task.
        /// </summary>
        public System.Threading.Tasks.Task DeleteCruisePriceAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);
    }
}
