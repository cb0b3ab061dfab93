/*
 * Wraps the cruise line endpoints under api/cruise-lines, and each operation is one SendAsync
 * call. Every call gives its HTTP verb, a path relative to that route, a query object or body, and
 * an operation-specific exception type. Reads return CruiseLineDto data, while add and update
 * return only the entity id. Patch sends a sequence of JSON Patch operations to the item path, and
 * patch and delete expose no result.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class CruiseLinesClient : ProductApiClientBase, ICruiseLinesClient
    {
        public CruiseLinesClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/cruise-lines") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddCruiseLineAsync(CruiseLineForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, CruiseLinesAddCruiseLineFailedException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// The list packs all ten filters, from query to pageSize, into one anonymous object whose
        /// property names are the parameter names. Filters left at default are null.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseLineTinyDtoPagedList> GetCruiseLinesAsync(string query = default, System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> shipId = default, long? brandId = default, string name = default, string urlSlug = default, bool? isActive = default, CruiseLineSortOrder? sort = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseLineTinyDtoPagedList, CruiseLinesGetCruiseLinesFailedException>(HttpMethod.Get, $"", new { query, id, shipId, brandId, name, urlSlug, isActive, sort, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<CruiseLineDtoResponse> GetCruiseLineAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseLineDtoResponse, CruiseLinesGetCruiseLineFailedException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        /// <summary>
        /// Update sends the full CruiseLineForUpdateDto with PUT, while patch below sends only the
        /// listed operations.
        /// </summary>
        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateCruiseLineAsync(long id, CruiseLineForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, CruiseLinesUpdateCruiseLineFailedException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// The body is the operation sequence itself, not wrapped in a DTO.
        /// </summary>
        public System.Threading.Tasks.Task PatchCruiseLineAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, CruiseLinesPatchCruiseLineFailedException>(HttpMethod.Patch, $"{id}", null, body, cancellationToken);

        public System.Threading.Tasks.Task DeleteCruiseLineAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, CruiseLinesDeleteCruiseLineFailedException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);

        /// <summary>
        /// Lookup by brand and slug uses two path segments: brand 1 and slug sea-view request
        /// url-slug/1/sea-view under api/cruise-lines.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseLineDtoResponse> GetCruiseLineByUrlSlugAsync(long brandId, string urlSlug, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseLineDtoResponse, CruiseLinesGetCruiseLineByUrlSlugFailedException>(HttpMethod.Get, $"url-slug/{brandId}/{urlSlug}", null, null, cancellationToken);
    }
}
