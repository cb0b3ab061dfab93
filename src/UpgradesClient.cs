/*
 * Calls the upgrades endpoints: add, list, get, update and delete. Each is one SendAsync call
 * under the "api/upgrades" name given to the base, with ApiException as the failure type.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class UpgradesClient : ProductApiClientBase, IUpgradesClient
    {
        public UpgradesClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/upgrades") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddUpgradeAsync(UpgradeForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// productType narrows the list to one UpgradeProductType. Left null, it sits in the query
        /// object as null like every other unset filter.
        /// </summary>
        public System.Threading.Tasks.Task<UpgradeDtoPagedList> GetUpgradesAsync(long brandId, string query = null, System.Collections.Generic.IEnumerable<long> id = null, string name = null, UpgradeProductType? productType = null, bool? isActive = null, UpgradeSortOrder? sort = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<UpgradeDtoPagedList, ApiException>(HttpMethod.Get, $"", new { brandId, query, id, name, productType, isActive, sort, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<UpgradeDtoResponse> GetUpgradeAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<UpgradeDtoResponse, ApiException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateUpgradeAsync(long id, UpgradeForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// The object result is dropped by the Task return type.
        /// </summary>
        public System.Threading.Tasks.Task DeleteUpgradeAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);
    }
}
