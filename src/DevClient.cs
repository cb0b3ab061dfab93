/*
 * Exposes one diagnostic call, a GET to api/dev/test500 through the inherited SendAsync, and
 * discards its result. The example calls it and expects an ApiException.
 */
using System.Net.Http;
using Microsoft.Extensions.Options;

namespace ProductApi.Client
{
    public class DevClient : ProductApiClientBase, IDevClient
    {
        public DevClient(IOptions<ProductApiClientConfig> config, HttpClient httpClient) : base(config, httpClient, "api/dev") { }

        public System.Threading.Tasks.Task Test500Async(System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, DevTest500FailedException>(HttpMethod.Get, $"test500", null, null, cancellationToken);
    }
}
