/*
 * Wraps the cruise ship endpoints under api/cruise-ships with the same operations as the cruise
 * line client: add, filtered list, read by id, full update, JSON Patch, delete and lookup by brand
 * and slug. Each method is one SendAsync call. That call names its verb, its path under the route,
 * its query object or body, and its own exception type.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class CruiseShipsClient : ProductApiClientBase, ICruiseShipsClient
    {
        public CruiseShipsClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/cruise-ships") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddCruiseShipAsync(CruiseShipForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, CruiseShipsAddCruiseShipFailedException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// The filters include lineId beside brandId. The anonymous object takes its property names
        /// from the parameters, so renaming one changes what SendAsync receives.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseShipLiteDtoPagedList> GetCruiseShipsAsync(string query = default, System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> lineId = default, long? brandId = default, string name = default, string urlSlug = default, bool? isActive = default, CruiseShipSortOrder? sort = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseShipLiteDtoPagedList, CruiseShipsGetCruiseShipsFailedException>(HttpMethod.Get, $"", new { query, id, lineId, brandId, name, urlSlug, isActive, sort, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<CruiseShipDtoResponse> GetCruiseShipAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseShipDtoResponse, CruiseShipsGetCruiseShipFailedException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateCruiseShipAsync(long id, CruiseShipForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, CruiseShipsUpdateCruiseShipFailedException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// Patch and delete return the plain Task, so callers get no response data, only
        /// completion.
        /// </summary>
        public System.Threading.Tasks.Task PatchCruiseShipAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, CruiseShipsPatchCruiseShipFailedException>(HttpMethod.Patch, $"{id}", null, body, cancellationToken);

        public System.Threading.Tasks.Task DeleteCruiseShipAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, CruiseShipsDeleteCruiseShipFailedException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);

        /// <summary>
        /// Brand 2 and slug ocean-star, for example, request url-slug/2/ocean-star under
        /// api/cruise-ships.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseShipDtoResponse> GetCruiseShipByUrlSlugAsync(long brandId, string urlSlug, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseShipDtoResponse, CruiseShipsGetCruiseShipByUrlSlugFailedException>(HttpMethod.Get, $"url-slug/{brandId}/{urlSlug}", null, null, cancellationToken);
    }
}
