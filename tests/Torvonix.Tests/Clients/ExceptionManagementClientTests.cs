using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ExceptionManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The ExceptionManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ExceptionManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ExceptionManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void TerminateProtocolInstance_reaches_the_exception_route_and_returns_the_protocol_instance()
        {
            // Set up before the call so that LastRequest holds this test's request.
            _fixture.Configure();

            var output = new TerminateProtocolInstanceInput { ProtocolInstance = new ProtocolInstance { Name = "Deviation-12" } }.TerminateProtocolInstanceSync();

            Assert.Equal("/api/Exception/TerminateProtocolInstance", _fixture.LastRequest.Path);
            // Only the name is compared; the rest of the returned protocol instance is not
            // checked.
            Assert.Equal("Deviation-12", output.ProtocolInstance.Name);
        }
    }
}
