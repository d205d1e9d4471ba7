/*
 * Exercises two load balancing calls and reads the shared fixture's LastRequest after each.
 * EnableHost must reach its route and return the host by name, while GetHostPipelineCounter must
 * go out as GET, with its PageSize read back by parsing Reply as JSON.
 */
using Newtonsoft.Json.Linq;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.LoadBalancingManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The LoadBalancingManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class LoadBalancingManagementClientTests
    {
        readonly StandInFixture _fixture;

        public LoadBalancingManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void EnableHost_reaches_the_load_balancing_route_and_returns_the_host()
        {
            _fixture.Configure();

            var output = new EnableHostInput { Host = new LoadBalancingHost { Name = "host-a" } }.EnableHostSync();

            // The path is checked as an exact string, including the LoadBalacing segment used by
            // both tests here.
            Assert.Equal("/api/LoadBalacing/EnableHost", _fixture.LastRequest.Path);
            Assert.Equal("host-a", output.Host.Name);
        }

        [Fact]
        public void GetHostPipelineCounter_sends_the_input_as_a_GET_query_and_returns_the_output()
        {
            _fixture.Configure();

            var output = new GetHostPipelineCounterInput { PageSize = 5 }.GetHostPipelineCounterSync();

            // A counter of 0 is expected from this call even though PageSize is 5; the two values
            // are not tied together here.
            Assert.Equal(0, output.PipelineCounter);
            Assert.Equal("GET", _fixture.LastRequest.Method);
            Assert.Equal("/api/LoadBalacing/GetHostPipelineCounter", _fixture.LastRequest.Path);
            Assert.Equal("5", (string)JObject.Parse(_fixture.LastRequest.Reply)["PageSize"]);
        }
    }
}
