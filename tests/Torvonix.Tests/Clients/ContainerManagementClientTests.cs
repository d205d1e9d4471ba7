/*
 * Sends a new container through the synchronous create call, then checks the recorded route and
 * that the returned container carries the same name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ContainerManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The ContainerManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ContainerManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ContainerManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateContainer_reaches_the_container_route_and_returns_the_container()
        {
            // Configure runs before the call, because the assertions read the request the fixture
            // captured.
            _fixture.Configure();

            var output = new CreateContainerInput { Container = new Container { Name = "Box-7" } }.CreateContainerSync();

            Assert.Equal("/api/Container/CreateContainer", _fixture.LastRequest.Path);
            // Only the name is compared; the other container fields are not checked.
            Assert.Equal("Box-7", output.Container.Name);
        }
    }
}
