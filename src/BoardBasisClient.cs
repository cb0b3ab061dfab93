/*
 * Wraps the board basis endpoints under api/board-basis, and each method forwards to the inherited
 * SendAsync. Every call passes an HTTP method, a path relative to that route, an optional query
 * object, an optional body and the cancellation token. The second type argument of each call is
 * the exception type tied to that operation. Methods that take an id use it as the only path
 * segment, while add and list send no extra segment.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class BoardBasisClient : ProductApiClientBase, IBoardBasisClient
    {
        public BoardBasisClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/board-basis") { }

        public System.Threading.Tasks.Task<BoardBasisItemDtoResponse> GetBoardBasisItemAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<BoardBasisItemDtoResponse, BoardBasisGetBoardBasisItemFailedException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> UpdateBoardBasisItemAsync(long id, BoardBasisItemForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, BoardBasisUpdateBoardBasisItemFailedException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// Delete returns the untyped Task, so callers never see the object result of SendAsync.
        /// </summary>
        public System.Threading.Tasks.Task DeleteBoardBasisItemAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, BoardBasisDeleteBoardBasisItemFailedException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);

        public System.Threading.Tasks.Task<EntityIdDtoResponse> AddBoardBasisItemAsync(BoardBasisItemForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<EntityIdDtoResponse, BoardBasisAddBoardBasisItemFailedException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// The anonymous object takes its property names from the parameter names, so renaming a
        /// parameter changes the query name passed to SendAsync. Filters left at default stay null.
        /// </summary>
        public System.Threading.Tasks.Task<BoardBasisItemDtoPagedList> GetBoardBasisItemsAsync(System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> hotelId = default, bool? isActive = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<BoardBasisItemDtoPagedList, BoardBasisGetBoardBasisItemsFailedException>(HttpMethod.Get, $"", new { id, hotelId, isActive, pageNumber, pageSize }, null, cancellationToken);
    }
}
