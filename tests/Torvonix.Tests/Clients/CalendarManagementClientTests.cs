/*
 * Sends a shift definition through the synchronous load-relations call, then checks the recorded
 * route and the shift definition name in the reply; the body itself is not inspected.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.CalendarManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The CalendarManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class CalendarManagementClientTests
    {
        readonly StandInFixture _fixture;

        public CalendarManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void LoadShiftDefinitionRelations_reaches_the_calendar_route_and_returns_the_shift_definition()
        {
            _fixture.Configure();

            // Only the name is set, so the round trip is judged on that one field.
            var output = new LoadShiftDefinitionRelationsInput { ShiftDefinition = new ShiftDefinition { Name = "Night" } }.LoadShiftDefinitionRelationsSync();

            Assert.Equal("/api/Calendar/LoadShiftDefinitionRelations", _fixture.LastRequest.Path);
            // Passes only if the reply carries back the same shift definition name.
            Assert.Equal("Night", output.ShiftDefinition.Name);
        }
    }
}
