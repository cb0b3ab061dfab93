using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace ProductApi.Client
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public interface IProductItinerariesClient : IProductApiClient
	{
		/// <summary>
		/// Add a product itinerary for a brand.
		/// </summary>
		/// <param name="body">The product itinerary data to add.</param>
		/// <returns>Product itinerary added</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> AddProductItineraryAsync(ProductItineraryForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Returns a list of product itineraries.
		/// </summary>
		/// <param name="sortOrder">Comma separated order in what the results should be returned by property. In /// prepended for descending sort order</param>
		/// <param name="pageNumber">Page number.</param>
		/// <param name="pageSize">Page size.</param>
		/// <returns>Product itineraries</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ProductItineraryDtoPagedList> GetProductItinerariesAsync(string sortOrder = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Retrieve a single product itinerary
		/// </summary>
		/// <param name="id">The ID of the product itinerary</param>
		/// <returns>The particular product itineratry</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ProductItineraryDtoResponse> GetProductItineraryAsync(long id, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Update an existing product itinerary
		/// </summary>
		/// <param name="id">The ID of the product itinerary.</param>
		/// <param name="body">The product itinerary data to update.</param>
		/// <returns>Product itinerary updated</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateProductItineraryAsync(long id, ProductItineraryForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Delete an existing product itinerary
		/// </summary>
		/// <param name="id">The ID of the product itinerary to delete.</param>
		/// <returns>Product itinerary deleted</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DeleteProductItineraryAsync(long id, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Add Product Itinerary Item.
		/// </summary>
		/// <param name="body">The product itinerary item data to add .</param>
		/// <returns>Product itinerary item added</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> AddProductItineraryItemAsync(long itineraryId, ProductItineraryItemForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Returns a list of product itinerary items.
		/// </summary>
		/// <param name="itineraryId">The ID of the product itinerary whose items to retrieve.</param>
		/// <returns>Product itinerary items</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ProductItineraryItemDtoListResponse> GetProductItineraryItemsAsync(long itineraryId, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Delete all product itinerary items that are related to the itinenary specified by the itineraryId and then adds a new set of product itinerary items that relate to the specified itinerary.  This is analagous to removing one set of itinerary items and overwriting them with another set of itinerary items.
		/// </summary>
		/// <param name="itineraryId">The ID of the product itinerary to be replaced.</param>
		/// <param name="body">A list of product itinerary items to replace the existing items</param>
		/// <returns>Product itinerary items replaced</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task ReplaceProductItineraryItemsAsync(long itineraryId, System.Collections.Generic.IEnumerable<ProductItineraryItemForCreationDto> body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Deletes a product itinerary item, if an id is supplied, otherwise will delete all product itinerary items for the supplied itinerary id.
		/// </summary>
		/// <param name="itineraryId">The ID of the product itinerary for the item to be deleted.</param>
		/// <param name="id">The ID of the product itinerary item to be deleted. If not supplied, all product itinerary items for the specified itinerary will be deleted.</param>
		/// <returns>Product itinerary item(s) deleted</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DeleteProductItineraryItemAsync(long itineraryId, long? id = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Retrieve a single product itinerary item
		/// </summary>
		/// <param name="itineraryId">The ID of the product itinerary for the item to be returned.</param>
		/// <param name="id">The ID of the product itinerary item to retrieve.</param>
		/// <returns>The particular product itineratry item</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ProductItineraryItemDtoResponse> GetProductItineraryItemAsync(long itineraryId, long id, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Update an existing Product Itinerary Item
		/// </summary>
		/// <param name="itineraryId">The ID of the product itinerary.</param>
		/// <param name="id">The ID of the product itinerary item.</param>
		/// <param name="body">The product itinerary item to update</param>
		/// <returns>Product itinerary item updated</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateProductItineraryItemAsync(long itineraryId, long id, ProductItineraryItemForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default);
		/// <summary>
		/// Updates the specified Product Itinerary Item via a JSON Patch Document
		/// </summary>
		/// <param name="itineraryId">The ID of the product itinerary whose item to patch.</param>
		/// <param name="id">The ID of the product itinerary item to be patched.</param>
		/// <param name="body">A JSON Patch Document conforming to RFC 6902.</param>
		/// <returns>Product itinerary item patched</returns>
		/// <exception cref="ApiException">A server side error occurred.</exception>
		System.Threading.Tasks.Task PatchProductItineraryItemAsync(long itineraryId, long id, System.Collections.Generic.IEnumerable<Operation> body = null, System.Threading.CancellationToken cancellationToken = default);
	}
}
