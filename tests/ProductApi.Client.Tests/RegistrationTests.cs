/*
 * Tests the dependency-injection registration of the product API clients against an in-process
 * server that the Stub class fixture shares across these tests. Each test builds its own
 * ServiceCollection through Provider, registers clients with one overload of AddProductApiClient,
 * resolves them and calls the server. The checks cover four things: every client interface
 * resolves through each overload and through ProductClientFactory, a custom HttpClient factory is
 * called, one shared HttpClient can serve several scopes, and configuration values become request
 * headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Xunit;

namespace ProductApi.Client.Tests
{
    public class RegistrationTests : IClassFixture<Stub>
    {
        private readonly Stub _stub;

        public RegistrationTests(Stub stub) => _stub = stub;

        /// <summary>
        /// Each call returns an independent provider, so registrations made for one case never leak
        /// into another.
        /// </summary>
        private static IServiceProvider Provider(Action<IServiceCollection> register)
        {
            var services = new ServiceCollection();
            register(services);
            return services.BuildServiceProvider();
        }

        [Fact]
        public async Task EveryClientResolvesAndWorksThroughEachRegistration()
        {
            // Collects every interface in the client assembly that extends IProductApiClient,
            // leaving out the base interface; pinning the count to 17 below makes an added or
            // removed client fail the test.
            var interfaces = typeof(IProductApiClient).Assembly.GetTypes().Where(t => t.IsInterface && t != typeof(IProductApiClient) && typeof(IProductApiClient).IsAssignableFrom(t)).ToList();
            // Counts the calls to the custom HttpClient factory of the third provider.
            var made = 0;
            var providers = new[]
            {
                Provider(s => s.AddProductApiClient(_stub.Url)),
                Provider(s => s.AddProductApiClient(new ProductApiClientOptions(_stub.Url))),
                Provider(s => s.AddProductApiClient(new ProductApiClientOptions(_stub.Url) { HttpClientFactory = _ => { made++; return new HttpClient(); } })),
            };
            var factory = new ServiceProviderExtensions.ProductClientFactory(new HttpClient { BaseAddress = new Uri(_stub.Url) }, Options.Create(new ProductApiClientConfig()));
            // GetClient is generic, so reflection with MakeGenericMethod is needed to call it with
            // a type known only at runtime.
            var getClient = typeof(ServiceProviderExtensions.ProductClientFactory).GetMethod(nameof(factory.GetClient));

            Assert.Equal(17, interfaces.Count);
            foreach (var type in interfaces)
            {
                // Each interface is resolved four times: once from each of the three providers,
                // then once from the factory.
                foreach (var client in providers.Select(p => p.GetRequiredService(type)).Append(getClient.MakeGenericMethod(type).Invoke(factory, null)))
                {
                    Assert.IsAssignableFrom(type, client);
                }
            }
            // Each of the 17 interfaces was resolved once from the third provider, so its factory
            // must have run exactly 17 times.
            Assert.Equal(17, made);
            foreach (var dev in providers.Select(p => p.GetRequiredService<IDevClient>()).Append(factory.GetClient<IDevClient>()))
            {
                // Every registration path must surface the failing call as
                // DevTest500FailedException carrying status 500.
                Assert.Equal(500, (await Assert.ThrowsAsync<DevTest500FailedException>(() => dev.Test500Async())).StatusCode);
            }
            // A whitespace-only URL must be rejected with ArgumentNullException already at
            // registration time.
            Assert.Throws<ArgumentNullException>(() => new ServiceCollection().AddProductApiClient(new ProductApiClientOptions(" ")));
        }

        [Fact]
        public async Task AFactoryThatHandsOutOneSharedHttpClientServesEveryScope()
        {
            var shared = new HttpClient();
            // The factory returns the same HttpClient for every request, and each scope is
            // disposed at the end of its round, so the second round shows the shared client still
            // works after the first scope is gone.
            var provider = Provider(s => s.AddProductApiClient(new ProductApiClientOptions(_stub.Url) { HttpClientFactory = _ => shared }));
            for (var round = 0; round < 2; round++)
            {
                using var scope = provider.CreateScope();
                Assert.Equal(500, (await Assert.ThrowsAsync<DevTest500FailedException>(() => scope.ServiceProvider.GetRequiredService<IDevClient>().Test500Async())).StatusCode);
            }
        }

        [Fact]
        public async Task TheConfigHeadersGoOnEveryCallAndNoneWhenTheSettingsAreNull()
        {
            var sent = new List<Dictionary<string, string>>();
            // Configure is registered before AddProductApiClient, and null skips it to leave the
            // settings at their defaults; every HttpClient wraps a Recorder, so each request
            // appends its headers to sent.
            IHotelsClient Client(Action<ProductApiClientConfig> configure) => Provider(s =>
            {
                if (configure != null)
                {
                    s.Configure(configure);
                }
                s.AddProductApiClient(new ProductApiClientOptions(_stub.Url) { HttpClientFactory = _ => new HttpClient(new Recorder(sent)) });
            }).GetRequiredService<IHotelsClient>();

            var configured = Client(c => { c.BasicAuthUser = "a"; c.BasicAuthPassword = "b"; c.ApiKey = "key-1"; c.Language = "de-DE"; });
            var id = (await configured.AddHotelAsync(new HotelForCreationDto { BrandId = 1 })).Data.Id;
            await configured.GetHotelAsync(id);
            Assert.Equal(2, sent.Count);
            // Both recorded requests, the add and the get, must carry all three configured
            // headers.
            Assert.All(sent, headers =>
            {
                Assert.Equal("basic YTpi", headers["Authorization"]);
                Assert.Equal("key-1", headers["api-key"]);
                Assert.Equal("de-DE", headers["Accept-Language"]);
            });

            sent.Clear();
            await Client(null).GetHotelAsync(id);
            // Without any Configure call exactly one request is sent, and it must carry none of
            // the three headers.
            Assert.Empty(sent.Single().Keys.Intersect(new[] { "Authorization", "api-key", "Accept-Language" }));
        }

        /// <summary>Records the headers of each request on its way to the stand-in.</summary>
        private sealed class Recorder : DelegatingHandler
        {
            private readonly List<Dictionary<string, string>> _sent;

            /// <summary>
            /// The inner handler is a new HttpClientHandler, so after recording, the request still
            /// goes out over the network to the server.
            /// </summary>
            public Recorder(List<Dictionary<string, string>> sent) : base(new HttpClientHandler()) => _sent = sent;

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Headers are recorded before sending, so a request is captured even if the send
                // fails; a header with several values becomes one comma-joined string.
                _sent.Add(request.Headers.ToDictionary(h => h.Key, h => string.Join(",", h.Value)));
                return base.SendAsync(request, cancellationToken);
            }
        }
    }
}
