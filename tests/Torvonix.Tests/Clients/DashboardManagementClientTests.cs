using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.DashboardManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The dashboard job: a new dashboard reaches the dashboard route and comes back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class DashboardManagementClientTests
    {
        readonly StandInFixture _fixture;

        public DashboardManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateDashboard_reaches_the_dashboard_route_and_returns_the_dashboard()
        {
            // Set up before the call so that LastRequest holds this test's request.
            _fixture.Configure();

            var output = new CreateDashboardInput { Dashboard = new Dashboard { Name = "Line 1" } }.CreateDashboardSync();

            Assert.Equal("/api/Dashboard/CreateDashboard", _fixture.LastRequest.Path);
            // If the reply has no Dashboard, this line throws rather than failing the assertion
            // with a message.
            Assert.Equal("Line 1", output.Dashboard.Name);
        }
    }
}
