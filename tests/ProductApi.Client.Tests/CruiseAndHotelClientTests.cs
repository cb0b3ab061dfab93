/*
 * Each test drives one of the generated cruise or hotel clients, or the price and offer pair,
 * through a full round trip against the shared Stub fixture. A test adds two or three records and
 * takes their ids from each add response's Data. It checks that a list filter narrows the results
 * to the expected ids, then updates or patches a record and reads it back. Finally it deletes a
 * record and expects the next read to throw the matching failed exception.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ProductApi.Client.Tests
{
    /// <summary>
    /// IClassFixture makes xUnit build one Stub and hand that same instance to every test in this
    /// class, so whatever state it keeps is shared. Each filter below uses a value that no other
    /// test in this class creates, such as hotel 2, cruise 8 or destination 6.
    /// </summary>
    public class CruiseAndHotelClientTests : IClassFixture<Stub>
    {
        private readonly Stub _stub;

        public CruiseAndHotelClientTests(Stub stub) => _stub = stub;

        /// <summary>
        /// Builds a single JSON Patch replace operation whose path is the field name after a slash,
        /// so Replace("name", "North Star") gives op replace, path /name, value North Star.
        /// </summary>
        private static Operation Replace(string field, object value) => new Operation { Op = "replace", Path = "/" + field, Value = value };

        [Fact]
        public async Task BoardBasisRoundAndAnAbsentIdThrowsItsFailedException()
        {
            var client = _stub.Client<IBoardBasisClient>();
            // The two items get different hotel ids so that the hotelId filter below can select
            // exactly one of them.
            var first = (await client.AddBoardBasisItemAsync(new BoardBasisItemForCreationDto { HotelId = 1, Name = "Half board", IsActive = true })).Data.Id;
            var second = (await client.AddBoardBasisItemAsync(new BoardBasisItemForCreationDto { HotelId = 2, Name = "All inclusive" })).Data.Id;
            Assert.Equal("Half board", (await client.GetBoardBasisItemAsync(first)).Data.Name);
            // The filter takes an array of hotel ids; asking for hotel 2 must return only the
            // second item, compared as an ordered id sequence.
            Assert.Equal(new[] { second }, (await client.GetBoardBasisItemsAsync(hotelId: new long[] { 2 })).Data.Select(i => i.Id));
            await client.UpdateBoardBasisItemAsync(second, new BoardBasisItemForUpdateDto { HotelId = 2, Name = "Full board" });
            Assert.Equal("Full board", (await client.GetBoardBasisItemAsync(second)).Data.Name);
            await client.DeleteBoardBasisItemAsync(first);
            // Assert.ThrowsAsync requires the exact exception type, so a read after deletion must
            // raise the operation-specific type, and that exception must carry status 404.
            var e = await Assert.ThrowsAsync<BoardBasisGetBoardBasisItemFailedException>(() => client.GetBoardBasisItemAsync(first));
            Assert.Equal(404, e.StatusCode);
        }

        [Fact]
        public async Task CruiseLinesRound()
        {
            var client = _stub.Client<ICruiseLinesClient>();
            var first = (await client.AddCruiseLineAsync(new CruiseLineForCreationDto { BrandId = 1, Name = "Ocean Star", UrlSlug = "ocean-star" })).Data.Id;
            var second = (await client.AddCruiseLineAsync(new CruiseLineForCreationDto { BrandId = 2, Name = "River Way", UrlSlug = "river-way" })).Data.Id;
            // The filter value "river" must match "River Way" but not "Ocean Star", so the name
            // filter is expected to match a lowercase part of the name.
            Assert.Equal(new[] { second }, (await client.GetCruiseLinesAsync(name: "river")).Data.Select(l => l.Id));
            // The update moves the first line to slug "star", and the patch then changes only its
            // name.
            await client.UpdateCruiseLineAsync(first, new CruiseLineForUpdateDto { BrandId = 1, Name = "Ocean Star", UrlSlug = "star" });
            await client.PatchCruiseLineAsync(first, new[] { Replace("name", "North Star") });
            // Looking the line up by brand 1 and slug "star" must find the first line with the
            // patched name, so the patch must have left the updated slug in place.
            var line = (await client.GetCruiseLineByUrlSlugAsync(1, "star")).Data;
            Assert.Equal((first, "North Star"), (line.Id, line.Name));
            await client.DeleteCruiseLineAsync(second);
            await Assert.ThrowsAsync<CruiseLinesGetCruiseLineFailedException>(() => client.GetCruiseLineAsync(second));
        }

        [Fact]
        public async Task CruiseShipsRoundWithASequenceFilter()
        {
            var client = _stub.Client<ICruiseShipsClient>();
            var ids = new long[3];
            for (var i = 0; i < 3; i++)
            {
                // LineId takes the loop index 0, 1 and 2, and names and slugs are numbered the
                // same way, so each ship can be told apart.
                ids[i] = (await client.AddCruiseShipAsync(new CruiseShipForCreationDto { BrandId = 3, LineId = i, Name = "Ship " + i, UrlSlug = "ship-" + i })).Data.Id;
            }
            // Filtering by the ids of ships 0 and 2 must return exactly those two, in that order,
            // and leave out the middle ship.
            Assert.Equal(new[] { ids[0], ids[2] }, (await client.GetCruiseShipsAsync(id: new[] { ids[0], ids[2] })).Data.Select(s => s.Id));
            await client.UpdateCruiseShipAsync(ids[1], new CruiseShipForUpdateDto { BrandId = 3, LineId = 9, Name = "Big ship", UrlSlug = "big" });
            await client.PatchCruiseShipAsync(ids[1], new[] { Replace("isActive", true) });
            var ship = (await client.GetCruiseShipByUrlSlugAsync(3, "big")).Data;
            // 9L makes the expected line id a long in the tuple.
            Assert.Equal((ids[1], 9L, true), (ship.Id, ship.LineId, ship.IsActive));
            Assert.Equal("Ship 2", (await client.GetCruiseShipAsync(ids[2])).Data.Name);
            await client.DeleteCruiseShipAsync(ids[0]);
            // After the delete, the old slug "ship-0" no longer resolves, and the failure comes as
            // the slug lookup's own exception type.
            await Assert.ThrowsAsync<CruiseShipsGetCruiseShipByUrlSlugFailedException>(() => client.GetCruiseShipByUrlSlugAsync(3, "ship-0"));
        }

        [Fact]
        public async Task CruisesRound()
        {
            var client = _stub.Client<ICruisesClient>();
            var first = (await client.AddCruiseAsync(new CruiseForCreationDto { BrandId = 1, Name = "Fjords", LineId = 1, ShipId = 1, DestinationId = 5 })).Data.Id;
            var second = (await client.AddCruiseAsync(new CruiseForCreationDto { BrandId = 1, Name = "Islands", LineId = 2, ShipId = 2, DestinationId = 6 })).Data.Id;
            // The destination filter takes an array, and destination 6 belongs only to the second
            // cruise.
            Assert.Equal(new[] { second }, (await client.GetCruisesAsync(destinationId: new long[] { 6 })).Data.Select(c => c.Id));
            // The update sets start port 10 and end port 11, which the creation DTO left out.
            await client.UpdateCruiseAsync(first, new CruiseForUpdateDto { BrandId = 1, Name = "Fjords", LineId = 1, ShipId = 1, DestinationId = 5, StartPortId = 10, EndPortId = 11 });
            // The patch response carries the patched cruise, so its id is checked straight from
            // that response.
            Assert.Equal(first, (await client.PatchCruiseAsync(first, new[] { Replace("name", "Norway") })).Data.Id);
            var cruise = (await client.GetCruiseAsync(first)).Data;
            // The read-back shows the patched name together with both ports from the earlier
            // update.
            Assert.Equal(("Norway", 10L, 11L), (cruise.Name, cruise.StartPortId, cruise.EndPortId));
            await client.DeleteCruiseAsync(second);
            await Assert.ThrowsAsync<CruisesGetCruiseFailedException>(() => client.GetCruiseAsync(second));
        }

        [Fact]
        public async Task CruiseVariantsRoundWithAnEnumFilter()
        {
            var client = _stub.Client<ICruiseVariantsClient>();
            var departure = new DateTime(2027, 5, 1);
            // Add returns a list of Ids rather than a single Id, and Single() asserts that each
            // call created exactly one variant.
            var first = (await client.AddCruiseVariantAsync(new CruiseVariantForCreationDto { CruiseId = 1, DepartureDate = departure, CruiseType = CruiseType.CruiseOnly })).Data.Ids.Single();
            var second = (await client.AddCruiseVariantAsync(new CruiseVariantForCreationDto { CruiseId = 1, DepartureDate = departure, CruiseType = CruiseType.FlyCruise })).Data.Ids.Single();
            // Both variants share the cruise and the departure date, so only the CruiseType enum
            // filter tells them apart.
            Assert.Equal(new[] { first }, (await client.GetCruiseVariantsAsync(cruiseType: CruiseType.CruiseOnly)).Data.Select(v => v.Id));
            // The update also answers with Ids, which must be just the updated variant. It moves
            // that variant to cruise 2 and to the CruiseAndStay type.
            Assert.Equal(new[] { second }, (await client.UpdateCruiseVariantAsync(second, new CruiseVariantForUpdateDto { CruiseId = 2, DepartureDate = departure, CruiseType = CruiseType.CruiseAndStay })).Data.Ids);
            await client.PatchCruiseVariantAsync(second, new[] { Replace("isActive", true) });
            var variant = (await client.GetCruiseVariantAsync(second)).Data;
            Assert.Equal((2L, departure, CruiseType.CruiseAndStay, true), (variant.CruiseId, variant.DepartureDate, variant.CruiseType, variant.IsActive));
            // Delete answers with the ids it removed.
            Assert.Equal(new[] { first }, (await client.DeleteCruiseVariantAsync(first)).Data.Ids);
            await Assert.ThrowsAsync<CruiseVariantsGetCruiseVariantFailedException>(() => client.GetCruiseVariantAsync(first));
        }

        [Fact]
        public async Task CruisePricesRoundThenOffersByCruiseDateAndToken()
        {
            var prices = _stub.Client<ICruisePricesClient>();
            var offers = _stub.Client<ICruiseOffersClient>();
            var may = new DateTime(2027, 5, 1);
            // The two prices differ in cruise, start day and sell price, so each later search can
            // single out one of them.
            var first = (await prices.AddCruisePriceAsync(new CruisePriceForCreationDto { CruiseId = 7, DateFrom = may, DateTo = may.AddDays(7), SellPrice = 999.5m })).Data.Id;
            var second = (await prices.AddCruisePriceAsync(new CruisePriceForCreationDto { CruiseId = 8, DateFrom = may.AddDays(1), DateTo = may.AddDays(8), SellPrice = 1200 })).Data.Id;
            Assert.Equal(new[] { second }, (await prices.GetCruisePricesAsync(cruiseId: new long[] { 8 })).Data.Select(p => p.Id));
            await prices.UpdateCruisePriceAsync(second, new CruisePriceForUpdateDto { CruiseId = 8, DateFrom = may.AddDays(1), DateTo = may.AddDays(8), SellPrice = 1100 });
            Assert.Equal(1100, (await prices.GetCruisePriceAsync(second)).Data.SellPrice);

            // Offers are read through a second client but come from the prices added above; cruise
            // 7 must yield exactly one offer.
            var found = (await offers.SearchCruiseOffersAsync(cruiseId: new long[] { 7 })).Data;
            Assert.Equal(1, found.TotalCount);
            // A search on the start day one day later must find only the second price, and the
            // offer's OfferId is expected to equal that price id as a string.
            Assert.Equal(second.ToString(), (await offers.SearchCruiseOffersAsync(dateFrom: may.AddDays(1))).Data.Offers.Single().OfferId);
            // The OfferId from the cruise-7 search is then used as the token, and the lookup must
            // return the first price's cruise, start date and sell price.
            var offer = (await offers.GetCruiseOfferByTokenAsync(found.Offers.Single().OfferId)).Data;
            Assert.Equal((7L, may, 999.5m), (offer.CruiseId, offer.DateFrom, offer.SellPrice));

            await prices.DeleteCruisePriceAsync(first);
            // Here the plain ApiException type is asserted, so a failed price read raises exactly
            // ApiException and not a typed subclass, with status 404.
            Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => prices.GetCruisePriceAsync(first))).StatusCode);
            // Once the price is deleted, its id no longer works as an offer token.
            await Assert.ThrowsAsync<CruiseOffersGetCruiseOfferByTokenFailedException>(() => offers.GetCruiseOfferByTokenAsync(first.ToString()));
        }

        [Fact]
        public async Task HotelsRound()
        {
            var client = _stub.Client<IHotelsClient>();
            var first = (await client.AddHotelAsync(new HotelForCreationDto { BrandId = 4, DestinationId = 1, Name = "Sea View", UrlSlug = "sea-view" })).Data.Id;
            var second = (await client.AddHotelAsync(new HotelForCreationDto { BrandId = 4, DestinationId = 2, Name = "Hill Top", UrlSlug = "hill-top" })).Data.Id;
            // The brand is passed positionally, and destination ids are given as nullable longs.
            Assert.Equal(new[] { second }, (await client.GetHotelsAsync(4, destinationId: new long?[] { 2 })).Data.Select(h => h.Id));
            await client.UpdateHotelAsync(first, new HotelForUpdateDto { BrandId = 4, DestinationId = 1, Name = "Sea View Resort", UrlSlug = "sea-view", IsActive = true });
            var hotel = (await client.GetHotelAsync(first)).Data;
            // The read-back checks the new name and the IsActive flag that the update set.
            Assert.Equal(("Sea View Resort", true), (hotel.Name, hotel.IsActive));
            await client.DeleteHotelAsync(second);
            await Assert.ThrowsAsync<HotelsGetHotelFailedException>(() => client.GetHotelAsync(second));
        }
    }
}
