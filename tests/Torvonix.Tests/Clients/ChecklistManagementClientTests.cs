using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ChecklistManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The checklist job: a checklist update reaches the checklist route and comes back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ChecklistManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ChecklistManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void FullUpdateChecklist_reaches_the_checklist_route_and_returns_the_checklist()
        {
            // Each test calls Configure itself rather than relying on an earlier test to have done
            // it.
            _fixture.Configure();

            var output = new FullUpdateChecklistInput { Checklist = new Checklist { Name = "Daily" } }.FullUpdateChecklistSync();

            Assert.Equal("/api/Checklist/FullUpdateChecklist", _fixture.LastRequest.Path);
            // Holds only if the reply returns the checklist with its name unchanged.
            Assert.Equal("Daily", output.Checklist.Name);
        }
    }
}
