/*
 * Performs a maintenance activity order call for an order named MAO-3, then checks that the
 * fixture recorded the maintenance route and that the output carries the same order by name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaintenanceManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The MaintenanceManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class MaintenanceManagementClientTests
    {
        /// <summary>
        /// xUnit passes in the one fixture shared by every class in StandInCollection, so this
        /// field and its LastRequest are common to them all.
        /// </summary>
        readonly StandInFixture _fixture;

        public MaintenanceManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void PerformMaintenanceActivityOrder_reaches_the_maintenance_route_and_returns_the_order()
        {
            _fixture.Configure();

            var output = new PerformMaintenanceActivityOrderInput { MaintenanceActivityOrder = new MaintenanceActivityOrder { Name = "MAO-3" } }.PerformMaintenanceActivityOrderSync();

            Assert.Equal("/api/Maintenance/PerformMaintenanceActivityOrder", _fixture.LastRequest.Path);
            Assert.Equal("MAO-3", output.MaintenanceActivityOrder.Name);
        }
    }
}
