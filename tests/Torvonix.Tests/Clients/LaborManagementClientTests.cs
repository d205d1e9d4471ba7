/*
 * Runs a FullUpdateShiftPlan call for a shift plan named "Week plan" and checks, from the shared
 * fixture, that the labor route was hit and the same plan name came back.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The LaborManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class LaborManagementClientTests
    {
        readonly StandInFixture _fixture;

        public LaborManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void FullUpdateShiftPlan_reaches_the_labor_route_and_returns_the_shift_plan()
        {
            _fixture.Configure();

            var output = new FullUpdateShiftPlanInput { ShiftPlan = new ShiftPlan { Name = "Week plan" } }.FullUpdateShiftPlanSync();

            Assert.Equal("/api/Labor/FullUpdateShiftPlan", _fixture.LastRequest.Path);
            // The name includes a space, so the match also shows it survived the round trip
            // unchanged.
            Assert.Equal("Week plan", output.ShiftPlan.Name);
        }
    }
}
