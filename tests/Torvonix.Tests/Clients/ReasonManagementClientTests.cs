/*
 * Updates a reason named Rework through its input and checks that the reason route was reached and
 * the same reason came back by name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class ReasonManagementClientTests
    {
        readonly StandInFixture _fixture;
        public ReasonManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void UpdateReason_reaches_the_Reason_route_and_returns_the_reason()
        {
            _fixture.Configure();
            var output = new UpdateReasonInput { Reason = new Reason { Name = "Rework" } }.UpdateReasonSync();
            // The path is matched exactly, including the /api prefix.
            Assert.Equal("/api/Reason/UpdateReason", _fixture.LastRequest.Path);
            Assert.Equal("Rework", output.Reason.Name);
        }
    }
}
