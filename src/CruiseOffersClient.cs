/*
 * Wraps the cruise offer endpoints under api/cruise-offers. It offers one search GET with many
 * optional filters, and a lookup of a single offer by its string id. Both go through the inherited
 * SendAsync with the operation's own exception type.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class CruiseOffersClient : ProductApiClientBase, ICruiseOffersClient
    {
        public CruiseOffersClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/cruise-offers") { }

        /// <summary>
        /// Every filter is carried as a property of one anonymous query object named after its
        /// parameter, including the list-valued ones such as date, month, cabinType and sort. The
        /// result wraps an offer list with its own TotalCount rather than a paged list.
        /// </summary>
        public System.Threading.Tasks.Task<SearchCruisePricesResultDtoResponse> SearchCruiseOffersAsync(bool? includeMetadata = default, int? adultCount = default, int? childCount = default, int? infantCount = default, System.DateTime? dateFrom = default, System.DateTime? dateTo = default, System.Collections.Generic.IEnumerable<System.DateTime> date = default, System.Collections.Generic.IEnumerable<string> month = default, int? nightsFrom = default, int? nightsTo = default, System.Collections.Generic.IEnumerable<long> variantId = default, System.Collections.Generic.IEnumerable<long> destinationId = default, System.Collections.Generic.IEnumerable<long> cruiseId = default, System.Collections.Generic.IEnumerable<long> lineId = default, System.Collections.Generic.IEnumerable<long> shipId = default, System.Collections.Generic.IEnumerable<long> startPortId = default, System.Collections.Generic.IEnumerable<long> endPortId = default, System.Collections.Generic.IEnumerable<string> cabinType = default, System.Collections.Generic.IEnumerable<CruiseType> cruiseType = default, bool? onlyActive = default, int? pageNumber = default, int? pageSize = default, System.Collections.Generic.IEnumerable<ProductPriceSortOrder> sort = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<SearchCruisePricesResultDtoResponse, CruiseOffersSearchCruiseOffersFailedException>(HttpMethod.Get, $"", new { includeMetadata, adultCount, childCount, infantCount, dateFrom, dateTo, date, month, nightsFrom, nightsTo, variantId, destinationId, cruiseId, lineId, shipId, startPortId, endPortId, cabinType, cruiseType, onlyActive, pageNumber, pageSize, sort }, null, cancellationToken);

        /// <summary>
        /// The string offer id forms the whole path segment, so an id abc123 requests
        /// api/cruise-offers/abc123.
        /// </summary>
        public System.Threading.Tasks.Task<CruiseOfferDetailsDtoResponse> GetCruiseOfferByTokenAsync(string offerId, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<CruiseOfferDetailsDtoResponse, CruiseOffersGetCruiseOfferByTokenFailedException>(HttpMethod.Get, $"{offerId}", null, null, cancellationToken);
    }
}
