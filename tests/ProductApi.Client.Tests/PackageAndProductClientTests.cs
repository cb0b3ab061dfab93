/*
 * Each test drives the generated clients for packages, package offers, product prices, features,
 * itineraries with their day items, tours with slug history, or upgrades against the shared Stub
 * fixture. Most tests add records, check a filtered list, update or patch, read back, delete, and
 * then expect a failed read. The package test also covers ETag-based conditional listing. The
 * offer test relies on a package and prices created through other clients showing up in the
 * package offer search.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ProductApi.Client.Tests
{
    /// <summary>
    /// xUnit gives every test in this class the same Stub instance, so each test keeps to its own
    /// brand or product ids, such as brand 5, 6, 8, 9 or 10 and product 70.
    /// </summary>
    public class PackageAndProductClientTests : IClassFixture<Stub>
    {
        private readonly Stub _stub;

        public PackageAndProductClientTests(Stub stub) => _stub = stub;

        /// <summary>
        /// The shared start date for the price records below; only the day offsets from it differ
        /// between records.
        /// </summary>
        private static readonly DateTime June = new DateTime(2027, 6, 1);

        [Fact]
        public async Task PackagesRoundAndTheListETag()
        {
            var client = _stub.Client<IPackagesClient>();
            // Package ids are set by the caller in the creation DTO and echoed back, so 501 and
            // 502 can be used directly afterwards.
            Assert.Equal(501, (await client.AddPackageAsync(new PackageForCreationDto { Id = 501, BrandId = 5, Name = "Alps", UrlSlug = "alps", HotelId = 1 })).Data.Id);
            await client.AddPackageAsync(new PackageForCreationDto { Id = 502, BrandId = 5, Name = "Lakes", UrlSlug = "lakes", HotelId = 2 });
            // The brand is positional, and the hotelId filter selects only the package on hotel 2.
            Assert.Equal(new long[] { 502 }, (await client.GetPackagesAsync(5, hotelId: new long[] { 2 })).Data.Select(p => p.Id));
            await client.UpdatePackageAsync(501, new PackageForUpdateDto { BrandId = 5, Name = "Alps", UrlSlug = "alps", HotelId = 1, Rank = 3 });
            await client.PatchPackageAsync(501, new[] { new Operation { Op = "replace", Path = "/isIndexable", Value = true } });
            var package = (await client.GetPackageAsync(501)).Data;
            // Rank comes from the update and IsIndexable from the patch, and both must be present
            // after the read-back.
            Assert.Equal((3, true), (package.Rank, package.IsIndexable));

            // The HEAD variant returns a status and headers, and it must carry exactly one ETag
            // value.
            var head = await client.GetPackagesHeadAsync(5);
            Assert.Equal(200, head.StatusCode);
            var etag = head.Headers["ETag"].Single();
            // Sending that ETag back in If-None-Match makes the list request answer 304, which the
            // client raises as an ApiException instead of returning data.
            var e = await Assert.ThrowsAsync<ApiException>(() => client.GetPackagesAsync(5, if_None_Match: new[] { etag }));
            Assert.Equal(304, e.StatusCode);

            await client.DeletePackageAsync(502);
            Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => client.GetPackageAsync(502))).StatusCode);
        }

        [Fact]
        public async Task PackageOffersByPackageTokenAndUrlSlug()
        {
            // Package 601 is created without a HotelId, in brand 6 with slug "coast", which the
            // slug lookups below use.
            await _stub.Client<IPackagesClient>().AddPackageAsync(new PackageForCreationDto { Id = 601, BrandId = 6, Name = "Coast", UrlSlug = "coast" });
            var prices = _stub.Client<IProductPricesClient>();
            // Only this Package-type price becomes an offer. The Tour-type price on the same
            // product id must be ignored, which the Single() in the search checks.
            var price = (await prices.AddProductPriceAsync(new ProductPriceForCreationDto { Type = PriceProductType.Package, ProductId = 601, DateFrom = June, DateTo = June.AddDays(7), SellPrice = 750 })).Data.Id;
            await prices.AddProductPriceAsync(new ProductPriceForCreationDto { Type = PriceProductType.Tour, ProductId = 601, DateFrom = June, DateTo = June, SellPrice = 10 });

            var client = _stub.Client<IPackageOffersClient>();
            var offer = (await client.SearchPackageOffersAsync(packageId: new long[] { 601 })).Data.Offers.Single();
            // The offer id is the price id as text, and the sell price is copied from that price.
            Assert.Equal((price.ToString(), 750m), (offer.OfferId, offer.SellPrice));
            Assert.Equal(601, (await client.GetPackageOfferByTokenAsync(offer.OfferId)).Data.PackageId);
            // By default the slug lookup fails with 404 for this package. With includeInactive set
            // it returns the same offer, so the default lookup is expected to skip inactive
            // packages.
            var e = await Assert.ThrowsAsync<PackageOffersGetPackageOfferByUrlSlugFailedException>(() => client.GetPackageOfferByUrlSlugAsync(6, "coast"));
            Assert.Equal(404, e.StatusCode);
            Assert.Equal(offer.OfferId, (await client.GetPackageOfferByUrlSlugAsync(6, "coast", includeInactive: true)).Data.OfferId);
        }

        [Fact]
        public async Task ProductPricesRoundWithTheTypeInTheQuery()
        {
            var client = _stub.Client<IProductPricesClient>();
            // The tour and upgrade prices share product id 70, so only their price type tells them
            // apart.
            var tour = (await client.AddProductPriceAsync(new ProductPriceForCreationDto { Type = PriceProductType.Tour, ProductId = 70, DateFrom = June, DateTo = June, SellPrice = 40 })).Data.Id;
            var upgrade = (await client.AddProductPriceAsync(new ProductPriceForCreationDto { Type = PriceProductType.Upgrade, ProductId = 70, DateFrom = June, DateTo = June, SellPrice = 15 })).Data.Id;
            // The type is a required positional argument of the list call, and Upgrade with
            // product 70 must return only the upgrade price.
            Assert.Equal(new[] { upgrade }, (await client.GetProductPricesAsync(PriceProductType.Upgrade, productId: new long[] { 70 })).Data.Select(p => p.Id));
            await client.UpdateProductPriceAsync(tour, new ProductPriceForUpdateDto { Type = PriceProductType.Tour, ProductId = 70, DateFrom = June, DateTo = June, SellPrice = 45.5m });
            Assert.Equal(45.5m, (await client.GetProductPriceAsync(tour, PriceProductType.Tour)).Data.SellPrice);
            // A price read needs its type as well; asking for the tour price under the Upgrade
            // type fails.
            await Assert.ThrowsAsync<ApiException>(() => client.GetProductPriceAsync(tour, PriceProductType.Upgrade));
            // Delete also takes the type, and the upgrade price cannot be read afterwards.
            await client.DeleteProductPriceAsync(upgrade, PriceProductType.Upgrade);
            await Assert.ThrowsAsync<ApiException>(() => client.GetProductPriceAsync(upgrade, PriceProductType.Upgrade));
        }

        [Fact]
        public async Task ProductFeaturesRound()
        {
            var client = _stub.Client<IProductFeaturesClient>();
            var pool = (await client.AddProductFeatureAsync(new ProductFeatureForCreationDto { BrandId = 8, Name = "Pool", Group = "Leisure", Category = "Hotel" })).Data.Id;
            var wifi = (await client.AddProductFeatureAsync(new ProductFeatureForCreationDto { BrandId = 8, Name = "Wifi", Group = "Rooms", Category = "Hotel" })).Data.Id;
            // The filter value "rooms" must match the "Rooms" group. The result is paged, so
            // TotalCount is read next to Items.
            var list = (await client.GetProductFeaturesAsync(8, group: "rooms")).Data;
            Assert.Equal((1, wifi), (list.TotalCount, list.Items.Single().Id));
            await client.UpdateProductFeatureAsync(pool, new ProductFeatureForUpdateDto { BrandId = 8, Name = "Heated pool", Group = "Leisure", Category = "Hotel" });
            Assert.Equal("Heated pool", (await client.GetProductFeatureAsync(pool)).Data.Name);
            await client.DeleteProductFeatureAsync(wifi);
            await Assert.ThrowsAsync<ApiException>(() => client.GetProductFeatureAsync(wifi));
        }

        [Fact]
        public async Task ItinerariesAndTheirItems()
        {
            var client = _stub.Client<IProductItinerariesClient>();
            var first = (await client.AddProductItineraryAsync(new ProductItineraryForCreationDto { Name = "Rome in 3 days" })).Data.Id;
            var second = (await client.AddProductItineraryAsync(new ProductItineraryForCreationDto { Name = "Paris" })).Data.Id;
            // With NameAsc, "Paris" sorts before "Rome in 3 days", so the second itinerary comes
            // first.
            Assert.Equal(new[] { second, first }, (await client.GetProductItinerariesAsync(sortOrder: "NameAsc")).Data.Select(i => i.Id));
            await client.UpdateProductItineraryAsync(second, new ProductItineraryForUpdateDto { Name = "Paris in 2 days" });
            Assert.Equal("Paris in 2 days", (await client.GetProductItineraryAsync(second)).Data.Name);

            // Items sit under an itinerary, so every item call takes the itinerary id first,
            // followed by the item id.
            var day1 = (await client.AddProductItineraryItemAsync(first, new ProductItineraryItemForCreationDto { Day = 1, Title = "Colosseum" })).Data.Id;
            await client.UpdateProductItineraryItemAsync(first, day1, new ProductItineraryItemForUpdateDto { Day = 1, Title = "Forum" });
            await client.PatchProductItineraryItemAsync(first, day1, new[] { new Operation { Op = "replace", Path = "/day", Value = 2 } });
            var item = (await client.GetProductItineraryItemAsync(first, day1)).Data;
            // The title comes from the update and day 2 from the patch, and the item must still
            // point to the first itinerary.
            Assert.Equal((first, 2, "Forum"), (item.ItineraryId, item.Day, item.Title));

            // Replacing the items installs days 1 to 3, and the listing that follows must hold
            // only those three titles, so the earlier Forum item is gone.
            await client.ReplaceProductItineraryItemsAsync(first, new[] { 1, 2, 3 }.Select(d => new ProductItineraryItemForCreationDto { Day = d, Title = "Day " + d }));
            var items = (await client.GetProductItineraryItemsAsync(first)).Data;
            Assert.Equal(new[] { "Day 1", "Day 2", "Day 3" }, items.Select(i => i.Title));
            // Deleting the middle item by its id leaves days 1 and 3.
            await client.DeleteProductItineraryItemAsync(first, items[1].Id);
            Assert.Equal(new[] { 1, 3 }, (await client.GetProductItineraryItemsAsync(first)).Data.Select(i => i.Day));
            // Called with no item id, the delete clears all of the itinerary's items and leaves an
            // empty list.
            await client.DeleteProductItineraryItemAsync(first);
            Assert.Empty((await client.GetProductItineraryItemsAsync(first)).Data);

            await client.DeleteProductItineraryAsync(first);
            // After the itinerary is deleted, listing its items fails rather than returning an
            // empty list.
            await Assert.ThrowsAsync<ApiException>(() => client.GetProductItineraryItemsAsync(first));
        }

        [Fact]
        public async Task ToursRoundKeepsTheOldUrlSlugInTheHistory()
        {
            var client = _stub.Client<IToursClient>();
            var history = _stub.Client<IUrlSlugHistoryClient>();
            var first = (await client.AddTourAsync(new TourForCreationDto { BrandId = 9, Name = "Old town walk", UrlSlug = "old-town" })).Data.Id;
            var second = (await client.AddTourAsync(new TourForCreationDto { BrandId = 9, Name = "Boat trip", UrlSlug = "boat" })).Data.Id;
            var third = (await client.AddTourAsync(new TourForCreationDto { BrandId = 9, Name = "B&B walk", UrlSlug = "b-and-b" })).Data.Id;
            // Only "Boat trip" contains "boat", so the name filter returns just the second tour.
            Assert.Equal(new[] { second }, (await client.GetToursAsync(9, name: "boat")).Data.Select(t => t.Id));
            // NameAsc orders "B&B walk", "Boat trip" and "Old town walk", which gives third,
            // second, first.
            Assert.Equal(new[] { third, second, first }, (await client.GetToursAsync(9, sort: TourSortOrder.NameAsc)).Data.Select(t => t.Id));
            await client.UpdateTourAsync(second, new TourForUpdateDto { BrandId = 9, Name = "Boat trip", UrlSlug = "boat-trip" });
            await client.UpdateTourAsync(first, new TourForUpdateDto { BrandId = 9, Name = "Old town walk", UrlSlug = "old-town-walk" });
            // The new slug replaces the old one on the tour itself.
            Assert.Equal("old-town-walk", (await client.GetTourAsync(first)).Data.UrlSlug);

            var kept = (await history.GetHistoricalUrlSlugsAsync("Tour", brandId: 9)).Data;
            // Each slug change leaves the previous slug in the history, tagged with the entity
            // type "Tour". The first tour's entry is expected before the second's, even though the
            // second tour was changed first.
            Assert.Equal(new[] { (first, "Tour", "old-town"), (second, "Tour", "boat") }, kept.Select(k => (k.Id, k.EntityType, k.UrlSlug)));
            // History entries are deleted by entity type and tour id, which removes only
            // "old-town".
            await history.DeleteHistoricalUrlSlugAsync("Tour", first);
            Assert.Equal(new[] { second }, (await history.GetHistoricalUrlSlugsAsync("Tour", brandId: 9)).Data.Select(k => k.Id));

            await client.DeleteTourAsync(second);
            await Assert.ThrowsAsync<ApiException>(() => client.GetTourAsync(second));
        }

        [Fact]
        public async Task UpgradesRound()
        {
            var client = _stub.Client<IUpgradesClient>();
            var first = (await client.AddUpgradeAsync(new UpgradeForCreationDto { BrandId = 10, Name = "Sea view room", ProductType = UpgradeProductType.Hotel })).Data.Id;
            var second = (await client.AddUpgradeAsync(new UpgradeForCreationDto { BrandId = 10, Name = "Business class", ProductType = UpgradeProductType.Flight })).Data.Id;
            // The brand is positional, and the enum filter on Flight returns just the business
            // class upgrade.
            Assert.Equal(new[] { second }, (await client.GetUpgradesAsync(10, productType: UpgradeProductType.Flight)).Data.Select(u => u.Id));
            await client.UpdateUpgradeAsync(first, new UpgradeForUpdateDto { BrandId = 10, Name = "Suite", ProductType = UpgradeProductType.Hotel, IsActive = true });
            var upgrade = (await client.GetUpgradeAsync(first)).Data;
            // The update renames the first upgrade and sets IsActive, and the read-back checks
            // both.
            Assert.Equal(("Suite", true), (upgrade.Name, upgrade.IsActive));
            await client.DeleteUpgradeAsync(second);
            await Assert.ThrowsAsync<ApiException>(() => client.GetUpgradeAsync(second));
        }
    }
}
