/*
 * Creates a state model named LotLife through its input object, then checks that the fixture
 * recorded the state model route and that the same model came back by name.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.StateModelsManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The StateModelManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class StateModelManagementClientTests
    {
        readonly StandInFixture _fixture;

        public StateModelManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateStateModel_reaches_the_state_model_route_and_returns_the_state_model()
        {
            _fixture.Configure();

            var output = new CreateStateModelInput { StateModel = new StateModel { Name = "LotLife" } }.CreateStateModelSync();

            // The route segment is StateModel, singular, while the input comes from the
            // StateModelsManagement namespace.
            Assert.Equal("/api/StateModel/CreateStateModel", _fixture.LastRequest.Path);
            Assert.Equal("LotLife", output.StateModel.Name);
        }
    }
}
