using Torvonix.Foundation.BusinessOrchestration.DynamicExecutionEngineManagement.InputObjects;
using Torvonix.Foundation.Common.DynamicExecutionEngine;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The dynamic execution engine job: a new action group reaches its route and comes back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class DynamicExecutionEngineManagementClientTests
    {
        readonly StandInFixture _fixture;

        public DynamicExecutionEngineManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateActionGroup_reaches_the_dynamic_execution_engine_route_and_returns_the_group()
        {
            _fixture.Configure();

            // The group is identified by an Id instead of a name, so the round trip is checked on
            // that number.
            var output = new CreateActionGroupInput { ActionGroup = new ActionGroup { Id = 42 } }.CreateActionGroupSync();

            Assert.Equal("/api/DynamicExecutionEngine/CreateActionGroup", _fixture.LastRequest.Path);
            // Passes only if 42 comes back unchanged in the reply.
            Assert.Equal(42, output.ActionGroup.Id);
        }
    }
}
