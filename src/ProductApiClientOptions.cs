using System;
using System.Net.Http;

namespace ProductApi.Client
{
    public class ProductApiClientOptions
    {
        public readonly Uri BaseAddress;

        public ProductApiClientOptions(string baseAddress)
        {            
            // Whitespace-only input is rejected here as well as null, so the Uri constructor never
            // sees it.
            if (string.IsNullOrWhiteSpace(baseAddress))
            {
                throw new ArgumentNullException(nameof(baseAddress));
            }
            
            BaseAddress = new Uri(baseAddress);
        }

        /// <summary>
        /// When null, registration builds one shared HttpClient from BaseAddress.
        /// </summary>
        public Func<IServiceProvider,HttpClient> HttpClientFactory { get; set; } = null;
    }
}
