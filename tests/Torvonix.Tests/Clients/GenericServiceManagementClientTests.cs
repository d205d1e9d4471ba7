/*
 * Drives two generic service calls through their input objects and inspects the shared fixture's
 * LastRequest after each. The first is a create call, whose output must come back typed as the
 * object sent. The second is a name lookup sent with GET, whose query values are read back by
 * parsing Reply as JSON.
 */
using Newtonsoft.Json.Linq;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Navigo.BusinessObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The generic service job: any object reaches the generic service route and comes back as its own type.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class GenericServiceManagementClientTests
    {
        readonly StandInFixture _fixture;

        public GenericServiceManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateObject_reaches_the_generic_service_route_and_returns_the_object()
        {
            _fixture.Configure();

            var output = new CreateObjectInput { Object = new Reason { Name = "Scrap" } }.CreateObjectSync();

            Assert.Equal("/api/GenericService/CreateObject", _fixture.LastRequest.Path);
            // Assert.IsType fails unless the object is exactly a Reason, and returns it cast so
            // its Name can be checked.
            Assert.Equal("Scrap", Assert.IsType<Reason>(output.Object).Name);
        }

        [Fact]
        public void GetObjectByName_sends_the_input_as_a_GET_query_and_returns_the_output()
        {
            _fixture.Configure();

            var output = new GetObjectByNameInput { Name = "Scrap & rework?", Version = 2 }.GetObjectByNameSync();

            Assert.NotNull(output);
            Assert.Equal("GET", _fixture.LastRequest.Method);
            Assert.Equal("/api/GenericService/GetObjectByName", _fixture.LastRequest.Path);
            var query = JObject.Parse(_fixture.LastRequest.Reply);
            // The name holds & and ?, which split a URL query, so an exact match checks they
            // arrive unchanged.
            Assert.Equal("Scrap & rework?", (string)query["Name"]);
            Assert.Equal("2", (string)query["Version"]);
        }
    }
}
