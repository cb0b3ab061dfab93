namespace ProductApi.Client
{
    using System = global::System;

    public class DevClient : ProductApiClientBase, IDevClient
    {
        public DevClient(Microsoft.Extensions.Options.IOptions<ProductApiClientConfig> config, System.Net.Http.HttpClient httpClient) : base(config, httpClient, "api/dev") { }

        public System.Threading.Tasks.Task Test500Async(System.Threading.CancellationToken cancellationToken = default)
            => SendAsync<object, DevTest500FailedException>(System.Net.Http.HttpMethod.Get, $"test500", null, null, cancellationToken);
    }
}
