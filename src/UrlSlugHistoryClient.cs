/*
 * Lists and deletes historical URL slug records, grouped by an entity type string that forms the
 * first path segment. ApiException is the failure type.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class UrlSlugHistoryClient : ProductApiClientBase, IUrlSlugHistoryClient
    {
        public UrlSlugHistoryClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/url-slug-history") { }

        /// <summary>
        /// entityType goes in the path, not the query object, so "Package" gives path "Package".
        /// id, brandId, entityUlid and paging are the filters.
        /// </summary>
        public System.Threading.Tasks.Task<HistoricalUrlSlugDtoPagedList> GetHistoricalUrlSlugsAsync(string entityType, System.Collections.Generic.IEnumerable<long> id = null, long? brandId = null, string entityUlid = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<HistoricalUrlSlugDtoPagedList, ApiException>(HttpMethod.Get, $"{entityType}", new { id, brandId, entityUlid, pageNumber, pageSize }, null, cancellationToken);

        /// <summary>
        /// Both parts name the record in the path, so entityType "Tour" with id 9 gives "Tour/9".
        /// </summary>
        public System.Threading.Tasks.Task DeleteHistoricalUrlSlugAsync(string entityType, long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Delete, $"{entityType}/{id}", null, null, cancellationToken);
    }
}
