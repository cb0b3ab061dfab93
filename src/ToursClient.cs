/*
 * Calls the tours endpoints with the same five operations as HotelsClient: add, list, get, update
 * and delete. Every call passes the base ApiException to SendAsync as the failure type.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class ToursClient : ProductApiClientBase, IToursClient
    {
        public ToursClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/tours") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddTourAsync(TourForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// brandId is required. The other filters are a text query, ids, name, isActive, sort and
        /// paging, each sent under its parameter name and null when left out.
        /// </summary>
        public System.Threading.Tasks.Task<TourDtoPagedList> GetToursAsync(long brandId, string query = null, System.Collections.Generic.IEnumerable<long> id = null, string name = null, bool? isActive = null, TourSortOrder? sort = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<TourDtoPagedList, ApiException>(HttpMethod.Get, $"", new { brandId, query, id, name, isActive, sort, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<TourDtoResponse> GetTourAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<TourDtoResponse, ApiException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateTourAsync(long id, TourForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// Returns a bare Task, dropping the object result, so awaiting it tells only completion or
        /// failure.
        /// </summary>
        public System.Threading.Tasks.Task DeleteTourAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);
    }
}
