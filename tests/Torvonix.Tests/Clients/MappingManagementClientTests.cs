/*
 * Creates a map named "Wafer map" through its input object and checks the fixture's last recorded
 * path against the mapping route and the name on the returned map.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MappingManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The MappingManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class MappingManagementClientTests
    {
        readonly StandInFixture _fixture;

        public MappingManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateMap_reaches_the_mapping_route_and_returns_the_map()
        {
            _fixture.Configure();

            var output = new CreateMapInput { Map = new Map { Name = "Wafer map" } }.CreateMapSync();

            // Only the path of the request is checked here, not its method or body.
            Assert.Equal("/api/Mapping/CreateMap", _fixture.LastRequest.Path);
            Assert.Equal("Wafer map", output.Map.Name);
        }
    }
}
