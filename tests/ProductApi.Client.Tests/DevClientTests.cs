/*
 * Checks that the dev client's Test500 call raises DevTest500FailedException with status 500 and a
 * response body that mentions Test500.
 */
using System.Threading.Tasks;
using Xunit;

namespace ProductApi.Client.Tests
{
    public class DevClientTests : IClassFixture<Stub>
    {
        private readonly Stub _stub;

        public DevClientTests(Stub stub) => _stub = stub;

        [Fact]
        public async Task Test500ThrowsItsFailedExceptionWithTheStatus()
        {
            var e = await Assert.ThrowsAsync<DevTest500FailedException>(() => _stub.Client<IDevClient>().Test500Async());
            Assert.Equal(500, e.StatusCode);
            Assert.Contains("Test500", e.Response);
        }
    }
}
