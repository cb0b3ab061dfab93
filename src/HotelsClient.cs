/*
 * Calls the hotels endpoints. Each method turns its arguments into one SendAsync call on the base
 * class: an HTTP method, a path holding only what follows the resource name, an optional anonymous
 * object of query values, an optional body, and the matching Hotels…FailedException type.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class HotelsClient : ProductApiClientBase, IHotelsClient
    {
        /// <summary>
        /// The options and HttpClient go straight to the base. "api/hotels" is the only place in
        /// this class that names the resource.
        /// </summary>
        public HotelsClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/hotels") { }

        /// <summary>
        /// body defaults to null and is passed on as given.
        /// </summary>
        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddHotelAsync(HotelForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, HotelsAddHotelFailedException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// brandId is the one required filter. Every other parameter defaults to null and travels
        /// in the anonymous object under its own parameter name, for example pageSize.
        /// </summary>
        public System.Threading.Tasks.Task<HotelLiteDtoPagedList> GetHotelsAsync(long brandId, string query = default, System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long?> destinationId = default, System.Collections.Generic.IEnumerable<long> featureId = default, System.Collections.Generic.IEnumerable<long> boardBasisId = default, string name = default, string urlSlug = default, bool? isActive = default, HotelSortOrder? sort = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<HotelLiteDtoPagedList, HotelsGetHotelsFailedException>(HttpMethod.Get, $"", new { brandId, query, id, destinationId, featureId, boardBasisId, name, urlSlug, isActive, sort, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<HotelDtoResponse> GetHotelAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<HotelDtoResponse, HotelsGetHotelFailedException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateHotelAsync(long id, HotelForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, HotelsUpdateHotelFailedException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// SendAsync is asked for an object result, which the Task return type hides. Awaiting this
        /// reports only completion or the exception.
        /// </summary>
        public System.Threading.Tasks.Task DeleteHotelAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, HotelsDeleteHotelFailedException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);
    }
}
