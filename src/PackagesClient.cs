/*
 * Calls the packages endpoints: add, list, a HEAD form of the list, get, full update, patch and
 * delete. Each method is one SendAsync call. Every method passes the base ApiException itself as
 * the failure type, so a caller can't tell these operations' failures apart by exception type.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class PackagesClient : ProductApiClientBase, IPackagesClient
    {
        public PackagesClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/packages") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddPackageAsync(PackageForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// if_None_Match is kept out of the query object and passed to SendAsync as a separate last
        /// argument, so the tags a caller holds travel apart from the filters.
        /// </summary>
        public System.Threading.Tasks.Task<PackageLiteDtoPagedList> GetPackagesAsync(long brandId, string query = null, string name = null, System.Collections.Generic.IEnumerable<long> id = null, System.Collections.Generic.IEnumerable<long> destinationId = null, System.Collections.Generic.IEnumerable<long> holidayTypeId = null, System.Collections.Generic.IEnumerable<long> hotelId = null, System.Collections.Generic.IEnumerable<long> tourId = null, System.Collections.Generic.IEnumerable<long> upgradeId = null, bool? isActive = null, PackageSortOrder? sort = null, bool? onlyIndexable = null, int? pageNumber = null, int? pageSize = null, System.Collections.Generic.IEnumerable<string> if_None_Match = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<PackageLiteDtoPagedList, ApiException>(HttpMethod.Get, $"", new { brandId, query, name, id, destinationId, holidayTypeId, hotelId, tourId, upgradeId, isActive, sort, onlyIndexable, pageNumber, pageSize }, null, cancellationToken, if_None_Match);

        /// <summary>
        /// Sends the same query values as GetPackagesAsync, but with HttpMethod.Head and without
        /// if_None_Match. It reads the result as ProductApiResponse rather than a paged list,
        /// because a HEAD response carries no body.
        /// </summary>
        public System.Threading.Tasks.Task<ProductApiResponse> GetPackagesHeadAsync(long brandId, string query = null, string name = null, System.Collections.Generic.IEnumerable<long> id = null, System.Collections.Generic.IEnumerable<long> destinationId = null, System.Collections.Generic.IEnumerable<long> holidayTypeId = null, System.Collections.Generic.IEnumerable<long> hotelId = null, System.Collections.Generic.IEnumerable<long> tourId = null, System.Collections.Generic.IEnumerable<long> upgradeId = null, bool? isActive = null, PackageSortOrder? sort = null, bool? onlyIndexable = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<ProductApiResponse, ApiException>(HttpMethod.Head, $"", new { brandId, query, name, id, destinationId, holidayTypeId, hotelId, tourId, upgradeId, isActive, sort, onlyIndexable, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<PackageDtoResponse> GetPackageAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<PackageDtoResponse, ApiException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdatePackageAsync(long id, PackageForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// The body is a sequence of Operation values sent with PATCH. UpdatePackageAsync instead
        /// sends a whole PackageForUpdateDto with PUT.
        /// </summary>
        public System.Threading.Tasks.Task<EntityIdDtoResponse> PatchPackageAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Patch, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// The Task return type drops the object result from SendAsync, so callers learn only
        /// success or failure.
        /// </summary>
        public System.Threading.Tasks.Task DeletePackageAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);
    }
}
