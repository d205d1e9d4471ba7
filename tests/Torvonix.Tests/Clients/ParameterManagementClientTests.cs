/*
 * Updates a parameter named Thickness through its input and checks the fixture's recorded path
 * against the parameter route and the returned parameter's name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.ParameterManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class ParameterManagementClientTests
    {
        readonly StandInFixture _fixture;
        /// <summary>
        /// xUnit injects the shared collection fixture here, and the test reads its LastRequest
        /// after the call.
        /// </summary>
        public ParameterManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void UpdateParameter_reaches_the_Parameter_route_and_returns_the_parameter()
        {
            _fixture.Configure();
            var output = new UpdateParameterInput { Parameter = new Parameter { Name = "Thickness" } }.UpdateParameterSync();
            Assert.Equal("/api/Parameter/UpdateParameter", _fixture.LastRequest.Path);
            Assert.Equal("Thickness", output.Parameter.Name);
        }
    }
}
