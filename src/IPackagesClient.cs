using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IPackagesClient : IProductApiClient
	{
		/// <param name="body">The ID that will be generated. This must not already exist for another Package for the given brand and must be greater than 0.</param>
		/// <returns>Package added</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> AddPackageAsync(PackageForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default);
		System.Threading.Tasks.Task<PackageLiteDtoPagedList> GetPackagesAsync(long brandId, string query = null, string name = null, System.Collections.Generic.IEnumerable<long> id = null, System.Collections.Generic.IEnumerable<long> destinationId = null, System.Collections.Generic.IEnumerable<long> holidayTypeId = null, System.Collections.Generic.IEnumerable<long> hotelId = null, System.Collections.Generic.IEnumerable<long> tourId = null, System.Collections.Generic.IEnumerable<long> upgradeId = null, bool? isActive = null, PackageSortOrder? sort = null, bool? onlyIndexable = null, int? pageNumber = null, int? pageSize = null, System.Collections.Generic.IEnumerable<string> if_None_Match = null, System.Threading.CancellationToken cancellationToken = default);
		/// <returns>HEAD request accepted, no content returned</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ProductApiResponse> GetPackagesHeadAsync(long brandId, string query = null, string name = null, System.Collections.Generic.IEnumerable<long> id = null, System.Collections.Generic.IEnumerable<long> destinationId = null, System.Collections.Generic.IEnumerable<long> holidayTypeId = null, System.Collections.Generic.IEnumerable<long> hotelId = null, System.Collections.Generic.IEnumerable<long> tourId = null, System.Collections.Generic.IEnumerable<long> upgradeId = null, bool? isActive = null, PackageSortOrder? sort = null, bool? onlyIndexable = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default);
		/// <param name="id">The ID for the package to be returned.</param>
		/// <returns>The package with the supplied id, if one exists.</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PackageDtoResponse> GetPackageAsync(long id, System.Threading.CancellationToken cancellationToken = default);
		/// <param name="id">The ID of the package to be updated.</param>
		/// <param name="body">The PackageForUpdateDto describing the updated package.</param>
		/// <returns>Update Succesful</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> UpdatePackageAsync(long id, PackageForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <param name="id">The ID of the package to be updated.</param>
		/// <param name="body">A JSON Patch Document based on RFC 6902. Must be an array of Operations.</param>
		/// <returns>Patch Successful</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> PatchPackageAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <param name="id">The ID of the package to be deleted.</param>
		/// <returns>Delete Successful</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DeletePackageAsync(long id, System.Threading.CancellationToken cancellationToken = default);
	}

}
