/*
 * Calls GetFabLiveByIdMobile with Id 4711 and checks the mobile route, the raw JSON body and that
 * some output came back.
 */
using Torvonix.Foundation.BusinessOrchestration.MobileManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The MobileManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class MobileManagementClientTests
    {
        readonly StandInFixture _fixture;

        public MobileManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void GetFabLiveByIdMobile_reaches_the_mobile_route_and_returns_an_output()
        {
            _fixture.Configure();

            var output = new GetFabLiveByIdMobileInput { Id = 4711 }.GetFabLiveByIdMobileSync();

            Assert.Equal("/api/Mobile/GetFabLiveByIdMobile", _fixture.LastRequest.Path);
            // The substring search needs the Id written with no space after the colon, so indented
            // JSON in the body would fail it.
            Assert.Contains("\"Id\":4711", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
