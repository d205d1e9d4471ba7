using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ConnectIoTManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The connect IoT job: an automation protocol update reaches the connect IoT route and comes back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ConnectIoTManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ConnectIoTManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void FullUpdateAutomationProtocol_reaches_the_connect_iot_route_and_returns_the_protocol()
        {
            _fixture.Configure();

            var output = new FullUpdateAutomationProtocolInput { AutomationProtocol = new AutomationProtocol { Name = "SECS" } }.FullUpdateAutomationProtocolSync();

            // The path is compared as an exact string, so any change in its casing fails the test.
            Assert.Equal("/api/ConnectIoT/FullUpdateAutomationProtocol", _fixture.LastRequest.Path);
            // Needs the reply to return the protocol with its name intact.
            Assert.Equal("SECS", output.AutomationProtocol.Name);
        }
    }
}
