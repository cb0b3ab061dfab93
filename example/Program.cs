// The library's example: registers the clients, adds two hotels and a board basis item, reads them
// back, and catches the error of Test500. Run: dotnet run --project example -- http://127.0.0.1:5080
using System;
using Microsoft.Extensions.DependencyInjection;
using ProductApi.Client;

// Clients come from this container. The API key is set through the options pattern before
// AddProductApiClient registers them.
var services = new ServiceCollection();
services.Configure<ProductApiClientConfig>(config => config.ApiKey = "example-api-key");
// The first command-line argument, if given, is the API base address; otherwise the local default
// is used.
services.AddProductApiClient(args.Length > 0 ? args[0] : "http://127.0.0.1:5080");
// The using declaration disposes the provider when the top-level statements finish.
using var provider = services.BuildServiceProvider();

var hotels = provider.GetRequiredService<IHotelsClient>();
// The new hotel's id from Data.Id is kept so the board basis item below can use it as its HotelId.
var seaView = (await hotels.AddHotelAsync(new HotelForCreationDto { BrandId = 1, DestinationId = 10, Name = "Sea View", UrlSlug = "sea-view", IsActive = true })).Data.Id;
await hotels.AddHotelAsync(new HotelForCreationDto { BrandId = 1, DestinationId = 11, Name = "Hill Top", UrlSlug = "hill-top", IsActive = true });
foreach (var hotel in (await hotels.GetHotelsAsync(brandId: 1)).Data)
{
    Console.WriteLine($"Hotel {hotel.Id}: {hotel.Name} ({hotel.UrlSlug}), brand {hotel.BrandId}");
}

var boardBasis = provider.GetRequiredService<IBoardBasisClient>();
var itemId = (await boardBasis.AddBoardBasisItemAsync(new BoardBasisItemForCreationDto { HotelId = seaView, Name = "Half board", IsActive = true })).Data.Id;
var item = (await boardBasis.GetBoardBasisItemAsync(itemId)).Data;
Console.WriteLine($"Board basis {item.Id}: {item.Name} for hotel {item.HotelId}");

try
{
    // Test500 is expected to fail, and the catch prints the status code carried by the
    // ApiException.
    await provider.GetRequiredService<IDevClient>().Test500Async();
}
catch (ApiException e)
{
    Console.WriteLine($"Test500 failed as it should, with status {e.StatusCode}");
}
