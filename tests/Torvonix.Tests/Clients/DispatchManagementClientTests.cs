using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.DispatchManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The DispatchManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class DispatchManagementClientTests
    {
        readonly StandInFixture _fixture;

        public DispatchManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateSortRuleSet_reaches_the_dispatch_route_and_returns_the_sort_rule_set()
        {
            // Configure comes first, since the route check reads the request the fixture captured.
            _fixture.Configure();

            var output = new CreateSortRuleSetInput { SortRuleSet = new SortRuleSet { Name = "Priority first" } }.CreateSortRuleSetSync();

            Assert.Equal("/api/Dispatch/CreateSortRuleSet", _fixture.LastRequest.Path);
            // Passes only when the reply returns the sort rule set with the name that went out.
            Assert.Equal("Priority first", output.SortRuleSet.Name);
        }
    }
}
