/*
 * Checks that CreateServiceAssemblySync on a CreateServiceAssemblyInput reaches the
 * CreateServiceAssembly route under /api/WCFService and returns an output whose assembly has the
 * name that was sent.
 */
using Torvonix.Foundation.BusinessObjects.ServiceIntegrator;
using Torvonix.Foundation.BusinessOrchestration.WCFServiceManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The WCFServiceManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class WCFServiceManagementClientTests
    {
        readonly StandInFixture _fixture;

        public WCFServiceManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateServiceAssembly_reaches_the_wcf_service_route_and_returns_the_assembly()
        {
            // Installs the fixture server's configuration first, because the library's
            // configuration is process-wide and an earlier test may have pointed it elsewhere.
            _fixture.Configure();

            var output = new CreateServiceAssemblyInput { Assembly = new ServiceAssembly { Name = "Plant.Services" } }.CreateServiceAssemblySync();

            Assert.Equal("/api/WCFService/CreateServiceAssembly", _fixture.LastRequest.Path);
            Assert.Equal("Plant.Services", output.Assembly.Name);
        }
    }
}
