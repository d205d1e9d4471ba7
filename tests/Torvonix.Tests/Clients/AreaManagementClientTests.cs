using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.AreaManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The AreaManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class AreaManagementClientTests
    {
        readonly StandInFixture _fixture;

        public AreaManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void TerminateArea_reaches_the_area_route_and_returns_the_area()
        {
            // Set up before the call so that LastRequest holds this test's request.
            _fixture.Configure();

            var output = new TerminateAreaInput { Area = new Area { Name = "Etching" } }.TerminateAreaSync();

            Assert.Equal("/api/Area/TerminateArea", _fixture.LastRequest.Path);
            // Passes only when the output deserializes an Area carrying the name that was sent.
            Assert.Equal("Etching", output.Area.Name);
        }
    }
}
