using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IUpgradesClient : IProductApiClient
	{
		/// <summary>
		/// Adds an upgrade for a brand.
		/// </summary>
		/// <param name="body">The upgrade data to add.</param>
		/// <returns>Upgrade added</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> AddUpgradeAsync(UpgradeForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <param name="brandId">The ID of the brand to return upgrades for.</param>
		/// <param name="query">A query string.</param>
		/// <param name="id">The upgrades to return.</param>
		/// <param name="name">The name of the product to return.</param>
		/// <param name="productType">The product type of the upgrade.</param>
		/// <param name="isActive">The visibility of the upgrade.</param>
		/// <param name="sort">The sort order.</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">The page size.</param>
		/// <returns>The available upgrades</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<UpgradeDtoPagedList> GetUpgradesAsync(long brandId, string query = null, System.Collections.Generic.IEnumerable<long> id = null, string name = null, UpgradeProductType? productType = null, bool? isActive = null, UpgradeSortOrder? sort = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Retrieve a single upgrade
		/// </summary>
		/// <param name="id">The ID of an upgrade.</param>
		/// <returns>The specified upgrade.</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<UpgradeDtoResponse> GetUpgradeAsync(long id, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Update an existing upgrade
		/// </summary>
		/// <param name="id">The ID of the upgrade to update.</param>
		/// <param name="body">The upgrade data to update.</param>
		/// <returns>Upgrade updated</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateUpgradeAsync(long id, UpgradeForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Delete an existing upgrade
		/// </summary>
		/// <param name="id">The ID of the upgrade to deleted.</param>
		/// <returns>Upgrade deleted</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DeleteUpgradeAsync(long id, System.Threading.CancellationToken cancellationToken = default);
	}

}
