/*
 * Runs a full update of a setup matrix named Colors and checks that the scheduling route was
 * reached and the returned matrix keeps that name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.SchedulingManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class SchedulingManagementClientTests
    {
        readonly StandInFixture _fixture;
        public SchedulingManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void FullUpdateSetupMatrix_reaches_the_Scheduling_route_and_returns_the_setup_matrix()
        {
            _fixture.Configure();
            var output = new FullUpdateSetupMatrixInput { SetupMatrix = new SetupMatrix { Name = "Colors" } }.FullUpdateSetupMatrixSync();
            // The route is compared as an exact string, so the /api/Scheduling prefix must match.
            Assert.Equal("/api/Scheduling/FullUpdateSetupMatrix", _fixture.LastRequest.Path);
            Assert.Equal("Colors", output.SetupMatrix.Name);
        }
    }
}
