/*
 * Loads context information for a sampling plan named Every5th and checks the sampling route and
 * that the output returns the same plan by name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.SamplingManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class SamplingManagementClientTests
    {
        readonly StandInFixture _fixture;
        public SamplingManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void LoadSamplingPlanContextInformation_reaches_the_Sampling_route_and_returns_the_sampling_plan()
        {
            _fixture.Configure();
            var output = new LoadSamplingPlanContextInformationInput { SamplingPlan = new SamplingPlan { Name = "Every5th" } }.LoadSamplingPlanContextInformationSync();
            Assert.Equal("/api/Sampling/LoadSamplingPlanContextInformation", _fixture.LastRequest.Path);
            // Matching the name is the only check on the output; its context data is not read.
            Assert.Equal("Every5th", output.SamplingPlan.Name);
        }
    }
}
