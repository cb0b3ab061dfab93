/*
 * Calls the package-offers endpoints: a search over many optional filters, and two ways to fetch
 * one offer, by its token or by a brand id and URL slug. Each method is one SendAsync call with
 * HttpMethod.Get, a path, an anonymous object of query values and no body. It passes the matching
 * PackageOffers…FailedException type.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class PackageOffersClient : ProductApiClientBase, IPackageOffersClient
    {
        public PackageOffersClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/package-offers") { }

        public System.Threading.Tasks.Task<SearchPackagePricesResultDtoResponse> SearchPackageOffersAsync(bool? includeMetadata = default, System.Collections.Generic.IEnumerable<long> brandId = default, int? adultCount = default, int? childCount = default, int? infantCount = default, System.DateTime? dateFrom = default, System.DateTime? dateTo = default, System.Collections.Generic.IEnumerable<System.DateTime> date = default, int? nightsFrom = default, int? nightsTo = default, System.Collections.Generic.IEnumerable<long> destinationId = default, System.Collections.Generic.IEnumerable<long> holidayTypeId = default, System.Collections.Generic.IEnumerable<long> packageId = default, System.Collections.Generic.IEnumerable<long> hotelId = default, System.Collections.Generic.IEnumerable<long> tourId = default, System.Collections.Generic.IEnumerable<long> upgradeId = default, string @class = default, System.Collections.Generic.IEnumerable<decimal> ratings = default, string query = default, int? pageNumber = default, int? pageSize = default, System.Collections.Generic.IEnumerable<ProductPriceSortOrder> sort = default, System.Collections.Generic.IEnumerable<string> priceClassPriority = default, System.Collections.Generic.IEnumerable<PackageOfferPriceSortOrder> sortOrderOfPricesInsideOffer = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<SearchPackagePricesResultDtoResponse, PackageOffersSearchPackageOffersFailedException>(HttpMethod.Get, $"", new { includeMetadata, brandId, adultCount, childCount, infantCount, dateFrom, dateTo, date, nightsFrom, nightsTo, destinationId, holidayTypeId, packageId, hotelId, tourId, upgradeId, @class, ratings, query, pageNumber, pageSize, sort, priceClassPriority, sortOrderOfPricesInsideOffer }, null, cancellationToken);

        /// <summary>
        /// offerId is a string token, not a number, and it forms the whole relative path.
        /// </summary>
        public System.Threading.Tasks.Task<PackageOfferDetailsDtoResponse> GetPackageOfferByTokenAsync(string offerId, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<PackageOfferDetailsDtoResponse, PackageOffersGetPackageOfferByTokenFailedException>(HttpMethod.Get, $"{offerId}", null, null, cancellationToken);

        /// <summary>
        /// Both brandId and urlSlug go in the path, so brand 3 with slug "summer-sun" gives
        /// "url-slug/3/summer-sun". Only includeInactive goes in the query object.
        /// </summary>
        public System.Threading.Tasks.Task<PackageOfferDetailsDtoResponse> GetPackageOfferByUrlSlugAsync(long brandId, string urlSlug, bool? includeInactive = default, System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<PackageOfferDetailsDtoResponse, PackageOffersGetPackageOfferByUrlSlugFailedException>(HttpMethod.Get, $"url-slug/{brandId}/{urlSlug}", new { includeInactive }, null, cancellationToken);
    }
}
