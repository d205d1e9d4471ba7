/*
 * Signs off a shift logbook named Night, using input types from the LaborManagement namespace, and
 * checks that the shift logbook route was hit and the logbook returned by name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.LaborManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class ShiftLogbookManagementClientTests
    {
        readonly StandInFixture _fixture;
        public ShiftLogbookManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void SignOffShiftLogbook_reaches_the_ShiftLogbook_route_and_returns_the_shift_logbook()
        {
            _fixture.Configure();
            var output = new SignOffShiftLogbookInput { ShiftLogbook = new ShiftLogbook { Name = "Night" } }.SignOffShiftLogbookSync();
            // The route segment is ShiftLogbook even though the input comes from the labor
            // namespace.
            Assert.Equal("/api/ShiftLogbook/SignOffShiftLogbook", _fixture.LastRequest.Path);
            Assert.Equal("Night", output.ShiftLogbook.Name);
        }
    }
}
