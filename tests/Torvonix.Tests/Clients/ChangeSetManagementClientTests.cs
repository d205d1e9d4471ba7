using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChangeSetManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The change set job: a new change set reaches the change set route and comes back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ChangeSetManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ChangeSetManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateChangeSet_reaches_the_change_set_route_and_returns_the_change_set()
        {
            _fixture.Configure();

            var output = new CreateChangeSetInput { ChangeSet = new ChangeSet { Name = "Release 7" } }.CreateChangeSetSync();

            Assert.Equal("/api/ChangeSet/CreateChangeSet", _fixture.LastRequest.Path);
            // The returned name must equal the one sent, so the reply is expected to echo the
            // change set.
            Assert.Equal("Release 7", output.ChangeSet.Name);
        }
    }
}
