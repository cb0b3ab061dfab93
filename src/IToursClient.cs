using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IToursClient : IProductApiClient
	{
		/// <summary>
		/// Add a tour for a brand.
		/// </summary>
		/// <param name="body">The tour data to add.</param>
		/// <returns>Tour added</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> AddTourAsync(TourForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <param name="brandId">The identifier of the brand to find tours for.</param>
		/// <param name="query">A query string.</param>
		/// <param name="id">One or more tour identifiers to find.</param>
		/// <param name="name">The name of the tour to find.</param>
		/// <param name="isActive">Product visibiity.</param>
		/// <param name="sort">The sort order.</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="pageSize">The page size.</param>
		/// <returns>Tours available</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<TourDtoPagedList> GetToursAsync(long brandId, string query = null, System.Collections.Generic.IEnumerable<long> id = null, string name = null, bool? isActive = null, TourSortOrder? sort = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Retrieve a single tour
		/// </summary>
		/// <param name="id">The ID of the tour to retrieve.</param>
		/// <returns>The particular product tour</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<TourDtoResponse> GetTourAsync(long id, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Update an existing tour.
		/// </summary>
		/// <param name="id">The ID of the tour.</param>
		/// <param name="body">The tour data to update.</param>
		/// <returns>Tour updated</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateTourAsync(long id, TourForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Delete an existing tour.
		/// </summary>
		/// <param name="id">The ID of the tour to delete.</param>
		/// <returns>Tour deleted</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DeleteTourAsync(long id, System.Threading.CancellationToken cancellationToken = default);
	}
}
