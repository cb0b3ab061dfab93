/*
 * Calls the product-itineraries endpoints on two levels: itineraries by id, and the items of one
 * itinerary under "{itineraryId}/items". Each method is one SendAsync call with ApiException as
 * the failure type. The items level has single-item operations and also calls that act on the
 * whole collection. ReplaceProductItineraryItemsAsync sends a full set with PUT, and
 * DeleteProductItineraryItemAsync without an id targets the items path itself.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class ProductItinerariesClient : ProductApiClientBase, IProductItinerariesClient
    {
        public ProductItinerariesClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/product-itineraries") { }

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddProductItineraryAsync(ProductItineraryForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// Unlike the other list methods in these clients, this takes no brandId, and its sort is a
        /// free string named sortOrder rather than an enum.
        /// </summary>
        public System.Threading.Tasks.Task<ProductItineraryDtoPagedList> GetProductItinerariesAsync(string sortOrder = null, int? pageNumber = null, int? pageSize = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<ProductItineraryDtoPagedList, ApiException>(HttpMethod.Get, $"", new { sortOrder, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<ProductItineraryDtoResponse> GetProductItineraryAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<ProductItineraryDtoResponse, ApiException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateProductItineraryAsync(long id, ProductItineraryForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        public System.Threading.Tasks.Task DeleteProductItineraryAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);

        /// <summary>
        /// The itinerary is chosen by the path, so itineraryId 12 gives "12/items". The body
        /// describes only the new item.
        /// </summary>
        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddProductItineraryItemAsync(long itineraryId, ProductItineraryItemForCreationDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Post, $"{itineraryId}/items", null, body, cancellationToken);

        public System.Threading.Tasks.Task<ProductItineraryItemDtoListResponse> GetProductItineraryItemsAsync(long itineraryId, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<ProductItineraryItemDtoListResponse, ApiException>(HttpMethod.Get, $"{itineraryId}/items", null, null, cancellationToken);

        /// <summary>
        /// PUT to the items path itself with a sequence of creation DTOs, so the whole set of items
        /// goes in one call. UpdateProductItineraryItemAsync, by contrast, PUTs one item by id. The
        /// object result is dropped.
        /// </summary>
        public System.Threading.Tasks.Task ReplaceProductItineraryItemsAsync(long itineraryId, System.Collections.Generic.IEnumerable<ProductItineraryItemForCreationDto> body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Put, $"{itineraryId}/items", null, body, cancellationToken);

        /// <summary>
        /// id is optional. itineraryId 7 with id null gives "7/items", the same path
        /// ReplaceProductItineraryItemsAsync uses, and with id 3 it gives "7/items/3". The cast
        /// gives the conditional the FormattableString type, which the two interpolated strings
        /// would not take together on their own.
        /// </summary>
        public System.Threading.Tasks.Task DeleteProductItineraryItemAsync(long itineraryId, long? id = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Delete, id == null ? (System.FormattableString)$"{itineraryId}/items" : $"{itineraryId}/items/{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<ProductItineraryItemDtoResponse> GetProductItineraryItemAsync(long itineraryId, long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<ProductItineraryItemDtoResponse, ApiException>(HttpMethod.Get, $"{itineraryId}/items/{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateProductItineraryItemAsync(long itineraryId, long id, ProductItineraryItemForUpdateDto body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, ApiException>(HttpMethod.Put, $"{itineraryId}/items/{id}", null, body, cancellationToken);

        /// <summary>
        /// Like PatchPackageAsync, this sends Operation values with PATCH, but it returns a bare
        /// Task, so any result is dropped.
        /// </summary>
        public System.Threading.Tasks.Task PatchProductItineraryItemAsync(long itineraryId, long id, System.Collections.Generic.IEnumerable<Operation> body = null, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, ApiException>(HttpMethod.Patch, $"{itineraryId}/items/{id}", null, body, cancellationToken);
    }
}
