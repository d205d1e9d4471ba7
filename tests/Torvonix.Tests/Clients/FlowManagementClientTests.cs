/*
 * Sends one LoadStepReasons request through its input object and checks, from the fixture's last
 * recorded request, that it hit the flow route and that the returned step keeps its name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The FlowManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class FlowManagementClientTests
    {
        readonly StandInFixture _fixture;

        public FlowManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void LoadStepReasons_reaches_the_flow_route_and_returns_the_step()
        {
            _fixture.Configure();

            var output = new LoadStepReasonsInput { Step = new Step { Name = "Coating" } }.LoadStepReasonsSync();

            Assert.Equal("/api/Flow/LoadStepReasons", _fixture.LastRequest.Path);
            // The name coming back intact shows the step made the round trip in both directions.
            Assert.Equal("Coating", output.Step.Name);
        }
    }
}
