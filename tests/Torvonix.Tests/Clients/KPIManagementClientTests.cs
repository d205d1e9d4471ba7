/*
 * Creates a KPI named Yield through its input object, then checks the fixture's last recorded path
 * against the KPI route and the name on the returned KPI.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.KPIManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The KPIManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class KPIManagementClientTests
    {
        readonly StandInFixture _fixture;

        public KPIManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateKPI_reaches_the_kpi_route_and_returns_the_kpi()
        {
            _fixture.Configure();

            var output = new CreateKPIInput { KPI = new KPI { Name = "Yield" } }.CreateKPISync();

            // The path is compared exactly, so any change in route casing or prefix fails the
            // test.
            Assert.Equal("/api/KPI/CreateKPI", _fixture.LastRequest.Path);
            Assert.Equal("Yield", output.KPI.Name);
        }
    }
}
