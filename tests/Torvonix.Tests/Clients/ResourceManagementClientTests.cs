/*
 * Adds sub-resources to a resource named Oven-1 and checks that the resource route was reached and
 * the returned resource keeps its name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ResourceManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class ResourceManagementClientTests
    {
        readonly StandInFixture _fixture;
        public ResourceManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void AddSubResources_reaches_the_Resource_route_and_returns_the_resource()
        {
            _fixture.Configure();
            var output = new AddSubResourcesInput { Resource = new Resource { Name = "Oven-1" } }.AddSubResourcesSync();
            Assert.Equal("/api/Resource/AddSubResources", _fixture.LastRequest.Path);
            // No sub-resources are set on the input, so the call is checked only for its route and
            // echoed name.
            Assert.Equal("Oven-1", output.Resource.Name);
        }
    }
}
