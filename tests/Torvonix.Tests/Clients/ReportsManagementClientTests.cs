/*
 * Asks for a report's parameters by path and checks the report route, that the path text appears
 * in the request body, and that an output came back.
 */
using Torvonix.Foundation.BusinessOrchestration.ReportsManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The ReportsManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ReportsManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ReportsManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void GetReportParameters_reaches_the_report_route_and_returns_an_output()
        {
            _fixture.Configure();

            var output = new GetReportParametersInput { Path = "/Shift/Yield" }.GetReportParametersSync();

            Assert.Equal("/api/Report/GetReportParameters", _fixture.LastRequest.Path);
            // The report path contains slashes, so finding it whole in the body shows they were
            // not escaped in the sent JSON.
            Assert.Contains("/Shift/Yield", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
