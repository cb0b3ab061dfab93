using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public static class ServiceProviderExtensions
    {
        private static readonly Type ClientInterfaceType = typeof(IProductApiClient);

        public static IServiceCollection AddProductApiClient(this IServiceCollection builder, string baseUrl, ServiceLifetime lifetime = ServiceLifetime.Scoped)
        {
            // One HttpClient is created here and shared by every client and every resolution,
            // whatever the lifetime.
            var client = new HttpClient() { BaseAddress = new Uri(baseUrl) };

            // Every client takes IOptions<ProductApiClientConfig>, so options are registered here.
            builder.AddOptions();

            foreach (var (clientType, implType) in GetClientTypes())
            {
                // The client is passed as an explicit constructor argument. The remaining
                // constructor arguments come from the container.
                builder.Add(new ServiceDescriptor(clientType, sp => ActivatorUtilities.CreateInstance(sp, implType, client), lifetime));
            }

            return builder;
        }

        public static IServiceCollection AddProductApiClient(this IServiceCollection builder, ProductApiClientOptions options, ServiceLifetime lifetime = ServiceLifetime.Scoped)
        {
            HttpClient fallbackClient = null;

            // Without a factory, a single shared client is built now, before any resolution.
            if (options.HttpClientFactory == null)
            {
                fallbackClient = new HttpClient() { BaseAddress = options.BaseAddress };
            }

            builder.AddOptions();

            foreach (var (clientType, implType) in GetClientTypes())
            {
                builder.Add(new ServiceDescriptor(clientType, sp =>
                {
                    // The factory is checked at resolution time, so each resolution gets a fresh
                    // client from it.
                    if (options.HttpClientFactory != null)
                    {
                        var httpClient = options.HttpClientFactory(sp);
                        // BaseAddress is set on every client the factory returns, unless it is already the
                        // options' one: a client that has sent a request refuses any set, so a shared client
                        // is set only once.
                        if (httpClient.BaseAddress != options.BaseAddress)
                        {
                            httpClient.BaseAddress = options.BaseAddress;
                        }
                        return ActivatorUtilities.CreateInstance(sp, implType, httpClient);
                    }
                    else if (fallbackClient != null)
                    {
                        return ActivatorUtilities.CreateInstance(sp, implType, fallbackClient);
                    }
                    else
                    {
                        throw new InvalidOperationException("Failed to initialize a client. Ensure client options is correct.");
                    }
                }, lifetime));
            }

            return builder;
        }

        /// <summary>
        /// Each concrete class is paired with its first interface that derives from
        /// IProductApiClient and is not the marker itself. Classes with no such interface are
        /// dropped.
        /// </summary>
        private static IEnumerable<(Type clientType, Type impl)> GetClientTypes()
        {
            return ClientInterfaceType.Assembly.GetTypes()
                .Where(x => x.IsClass && !x.IsAbstract && ClientInterfaceType.IsAssignableFrom(x))
                .Select(impl => (
                    impl.GetInterfaces().FirstOrDefault(iface => iface != ClientInterfaceType && ClientInterfaceType.IsAssignableFrom(iface)),
                    impl
                ))
                .Where(x => x.Item1 != null);
        }

        public class ProductClientFactory
        {
            private readonly HttpClient _httpClient;
            private readonly IOptions<ProductApiClientConfig> _options;

            public ProductClientFactory(HttpClient httpClient, IOptions<ProductApiClientConfig> options)
            {
                _httpClient = httpClient;
                _options = options;
            }

            /// <summary>
            /// The first concrete class assignable to T is used. Its constructor must accept the
            /// options first and the HttpClient second.
            /// </summary>
            public T GetClient<T>() where T : IProductApiClient
            {
                var implType = ClientInterfaceType.Assembly.GetTypes()
                    .FirstOrDefault(x => x.IsClass && !x.IsAbstract && typeof(T).IsAssignableFrom(x));

                return (T)Activator.CreateInstance(implType, _options, _httpClient);
            }
        }
    }
}
