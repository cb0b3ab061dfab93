/*
 * Wraps the cruise variant endpoints under api/cruise-variants. Unlike the other entity clients,
 * add, update and delete all return a batch result holding a list of ids rather than a single id.
 * Patch returns nothing. Each call goes through the inherited SendAsync with its verb, path, query
 * or body, and an operation-specific exception type.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class CruiseVariantsClient : ProductApiClientBase, ICruiseVariantsClient
    {
        public CruiseVariantsClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/cruise-variants") { }

        public System.Threading.Tasks.Task<BatchCruiseVariantManipulationResultDtoResponse> AddCruiseVariantAsync(CruiseVariantForCreationDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<BatchCruiseVariantManipulationResultDtoResponse, CruiseVariantsAddCruiseVariantFailedException>(HttpMethod.Post, $"", null, body, cancellationToken);

        /// <summary>
        /// Sort here is a free string rather than an enum type. includePrices travels with the
        /// other filters in the anonymous query object, whose property names match the parameters.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseVariantLiteDtoPagedList> GetCruiseVariantsAsync(System.Collections.Generic.IEnumerable<long> id = default, System.Collections.Generic.IEnumerable<long> cruiseId = default, System.DateTime? departureDateFrom = default, System.DateTime? departureDateTo = default, CruiseType? cruiseType = default, bool? isActive = default, string sort = default, bool? includePrices = default, int? pageNumber = default, int? pageSize = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseVariantLiteDtoPagedList, CruiseVariantsGetCruiseVariantsFailedException>(HttpMethod.Get, $"", new { id, cruiseId, departureDateFrom, departureDateTo, cruiseType, isActive, sort, includePrices, pageNumber, pageSize }, null, cancellationToken);

        public System.Threading.Tasks.Task<CruiseVariantDtoResponse> GetCruiseVariantAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseVariantDtoResponse, CruiseVariantsGetCruiseVariantFailedException>(HttpMethod.Get, $"{id}", null, null, cancellationToken);

        /// <summary>
        /// Update uses PUT on the id path and yields the batch result, so a caller reads Data.Ids,
        /// not Data.Id.
        /// </summary>
        public System.Threading.Tasks.Task<BatchCruiseVariantManipulationResultDtoResponse> UpdateCruiseVariantAsync(long id, CruiseVariantForUpdateDto body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<BatchCruiseVariantManipulationResultDtoResponse, CruiseVariantsUpdateCruiseVariantFailedException>(HttpMethod.Put, $"{id}", null, body, cancellationToken);

        public System.Threading.Tasks.Task PatchCruiseVariantAsync(long id, System.Collections.Generic.IEnumerable<Operation> body = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, CruiseVariantsPatchCruiseVariantFailedException>(HttpMethod.Patch, $"{id}", null, body, cancellationToken);

        /// <summary>
        /// This is the only delete in these clients that returns data: the batch result with its
        /// Ids list.
        /// </summary>
        public System.Threading.Tasks.Task<BatchCruiseVariantManipulationResultDtoResponse> DeleteCruiseVariantAsync(long id, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<BatchCruiseVariantManipulationResultDtoResponse, CruiseVariantsDeleteCruiseVariantFailedException>(HttpMethod.Delete, $"{id}", null, null, cancellationToken);
    }
}
