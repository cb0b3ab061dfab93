using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IUrlSlugHistoryClient : IProductApiClient
	{
		/// <summary>
		/// Retrieves all historical URL slug records given an entity type. 
		/// </summary>
		/// <param name="entityType">Required string enum value for which entity type to retrieve historical URL slugs for. Allowed entity types are product feature, tour, upgrade, and package.</param>
		/// <param name="id">Retrieves the product feature(s), tours, upgrades, or packages whose ids match the list of ids supplied.</param>
		/// <param name="brandId">Identifier for the brand that the historical URL slug was created for. Required if supplying a ULID.</param>
		/// <param name="entityUlid">A ULID for the entity to retrieve historical URL slug(s) for.</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">The page size.</param>
		/// <returns>A paginated list of historical URL slugs.</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<HistoricalUrlSlugDtoPagedList> GetHistoricalUrlSlugsAsync(string entityType, System.Collections.Generic.IEnumerable<long> id = null, long? brandId = null, string entityUlid = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Deletes an historical URL slug given a required entity type and id. 
		/// </summary>
		/// <param name="entityType">Required string enum value for which entity type to delete historical URL slug for. Allowed entity types are product feature, tour, upgrade, and package.</param>
		/// <param name="id">Deletes the historical URL slug for the product feature, tour, upgrade, or package that matches the supplied id. The id is required because there can be multiple collections for the same entity type.</param>
		/// <returns>Successful response, no content returned.</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DeleteHistoricalUrlSlugAsync(string entityType, long id, System.Threading.CancellationToken cancellationToken = default);
	}

}
