/*
 * Enables a chart named Width and checks that the SPC route was reached and the returned chart
 * keeps its name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.SpcManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class SpcManagementClientTests
    {
        readonly StandInFixture _fixture;
        public SpcManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void EnableChart_reaches_the_Spc_route_and_returns_the_chart()
        {
            _fixture.Configure();
            var output = new EnableChartInput { Chart = new Chart { Name = "Width" } }.EnableChartSync();
            // The path uses the mixed-case segment Spc and must match exactly.
            Assert.Equal("/api/Spc/EnableChart", _fixture.LastRequest.Path);
            Assert.Equal("Width", output.Chart.Name);
        }
    }
}
