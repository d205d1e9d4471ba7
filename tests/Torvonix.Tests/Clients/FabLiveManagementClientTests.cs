using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.FabLiveManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The fab live job: a new fab live reaches the fab live route and comes back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class FabLiveManagementClientTests
    {
        readonly StandInFixture _fixture;

        public FabLiveManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateFabLive_reaches_the_fab_live_route_and_returns_the_fab_live()
        {
            _fixture.Configure();

            var output = new CreateFabLiveInput { FabLive = new FabLive { Name = "Floor" } }.CreateFabLiveSync();

            Assert.Equal("/api/FabLive/CreateFabLive", _fixture.LastRequest.Path);
            Assert.Equal("Floor", output.FabLive.Name);
        }
    }
}
