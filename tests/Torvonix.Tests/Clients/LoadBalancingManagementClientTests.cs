using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The LoadBalancingManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class LoadBalancingManagementClientTests
    {
        readonly StandInFixture _fixture;

        public LoadBalancingManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void EnableHost_reaches_the_load_balancing_route_and_returns_the_host()
        {
            _fixture.Configure();

            var output = new EnableHostInput { Host = new LoadBalancingHost { Name = "host-a" } }.EnableHostSync();

            Assert.Equal("/api/LoadBalacing/EnableHost", _fixture.LastRequest.Path);
            Assert.Equal("host-a", output.Host.Name);
        }
    }
}
