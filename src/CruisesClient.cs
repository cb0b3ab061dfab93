/*
 * Wraps the cruise endpoints under api/cruises: add, filtered list, read, full update, JSON Patch
 * and delete. Each is one inherited SendAsync call carrying its verb, a path relative to that
 * route, a query object or body, and its own exception type. Unlike the line, ship and variant
 * clients, patch here returns the entity id response.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class CruisesClient : ProductApiClientBase, ICruisesClient
    {
        public CruisesClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/cruises") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddCruiseAsync(CruiseForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, CruisesAddCruiseFailedException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// The fourteen filters, from query to pageSize, become properties of one anonymous object
        /// named after the parameters. List-valued filters such as variantId and destinationId are
        /// passed as the sequences given.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseLiteDtoPagedList> GetCruisesAsync(string query = default, string name = default, System.Collections.Generic.IEnumerable<long> variantId = default, System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> lineId = default, System.Collections.Generic.IEnumerable<long> shipId = default, System.Collections.Generic.IEnumerable<long> destinationId = default, System.Collections.Generic.IEnumerable<long> startPortId = default, System.Collections.Generic.IEnumerable<long> endPortId = default, long? brandId = default, CruiseSortOrder? sort = default, bool? isActive = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseLiteDtoPagedList, CruisesGetCruisesFailedException>(HttpMethod.Get, $"", new { query, name, variantId, id, lineId, shipId, destinationId, startPortId, endPortId, brandId, sort, isActive, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<CruiseDtoResponse> GetCruiseAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseDtoResponse, CruisesGetCruiseFailedException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateCruiseAsync(long id, CruiseForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, CruisesUpdateCruiseFailedException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// Patch sends the operation sequence as the body and returns an EntityIdDtoResponse, so
        /// Data.Id can be read after patching.
        /// </summary>
        public System.Threading.Tasks.Task<EntityIdDtoResponse> PatchCruiseAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, CruisesPatchCruiseFailedException>(HttpMethod.Patch, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// Delete hides the object result of SendAsync behind the plain Task.
        /// </summary>
        public System.Threading.Tasks.Task DeleteCruiseAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, CruisesDeleteCruiseFailedException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);
    }
}
