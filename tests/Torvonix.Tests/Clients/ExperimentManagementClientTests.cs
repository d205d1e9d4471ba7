using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ExperimentManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The ExperimentManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ExperimentManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ExperimentManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateExperiment_reaches_the_experiment_route_and_returns_the_experiment()
        {
            // Configure runs before the call, because the assertions read the request the fixture
            // captured.
            _fixture.Configure();

            var output = new CreateExperimentInput { Experiment = new Experiment { Name = "Bake trial" } }.CreateExperimentSync();

            Assert.Equal("/api/Experiment/CreateExperiment", _fixture.LastRequest.Path);
            // If the output has no Experiment, this line throws rather than failing with an
            // assertion message.
            Assert.Equal("Bake trial", output.Experiment.Name);
        }
    }
}
