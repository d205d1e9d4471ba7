/*
 * Requests widget data for a resource named Oven-1 and checks the recorded path, that the name
 * appears in the body, and that an output is returned.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MobileManagementNavigo.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class MobileManagementNavigoClientTests
    {
        readonly StandInFixture _fixture;
        public MobileManagementNavigoClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void GetWidgetsData_reaches_the_client_route_and_returns_an_output()
        {
            _fixture.Configure();
            var output = new GetWidgetsDataInput { Resource = new Resource { Name = "Oven-1" } }.GetWidgetsDataSync();
            // The expected path is just /GetWidgetsData, with no /api segment in front.
            Assert.Equal("/GetWidgetsData", _fixture.LastRequest.Path);
            Assert.Contains("Oven-1", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
