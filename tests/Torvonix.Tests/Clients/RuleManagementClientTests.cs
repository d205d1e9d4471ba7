/*
 * Creates a rule named CheckYield through its input object and checks, from the fixture's last
 * request, that the rule route was used and the same rule came back.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.RuleManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The RuleManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class RuleManagementClientTests
    {
        /// <summary>
        /// Shared by every class in the collection, so what LastRequest holds depends on the most
        /// recent call.
        /// </summary>
        readonly StandInFixture _fixture;

        public RuleManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateRule_reaches_the_rule_route_and_returns_the_rule()
        {
            _fixture.Configure();

            var output = new CreateRuleInput { Rule = new Rule { Name = "CheckYield" } }.CreateRuleSync();

            Assert.Equal("/api/Rule/CreateRule", _fixture.LastRequest.Path);
            Assert.Equal("CheckYield", output.Rule.Name);
        }
    }
}
