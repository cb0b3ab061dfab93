using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace ProductApi.Client.Tests
{
    /// <summary>The stand-in server, started in-process on 127.0.0.1 with a free port, once per test class.</summary>
    public sealed class Stub : IAsyncLifetime
    {
        private WebApplication _app;

        public string Url { get; private set; }

        public async Task InitializeAsync()
        {
            _app = ProductApiStub.Program.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
            await _app.StartAsync();
            Url = _app.Urls.First();
        }

        public Task DisposeAsync() => _app.StopAsync();

        /// <summary>A client as a user gets one: Configure, AddProductApiClient(url), then resolve.</summary>
        public T Client<T>(Action<ProductApiClientConfig> configure = null)
        {
            var services = new ServiceCollection();
            services.Configure<ProductApiClientConfig>(c => configure?.Invoke(c));
            services.AddProductApiClient(Url);
            return services.BuildServiceProvider().GetRequiredService<T>();
        }
    }
}
