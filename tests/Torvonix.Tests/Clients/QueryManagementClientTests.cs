/*
 * Sends a query object with one Id filter to the query route, then deserializes the recorded
 * request body with the client's read settings to check the filter value arrived intact.
 */
using Newtonsoft.Json;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.BusinessOrchestration.QueryManagement.InputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The QueryManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class QueryManagementClientTests
    {
        readonly StandInFixture _fixture;

        public QueryManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void ExecuteQuery_carries_the_query_object_with_its_filter_to_the_query_route()
        {
            _fixture.Configure();

            var queryObject = new QueryObject { Name = "Open", Query = new Query { Filters = new FilterCollection { new Filter { Name = "Id", Value = 42L } } } };

            var output = new ExecuteQueryInput { QueryObject = queryObject }.ExecuteQuerySync();

            Assert.Equal("/api/Query/ExecuteQuery", _fixture.LastRequest.Path);
            // Reading the body back with ReadSerializerSettings checks the payload as the client's
            // own settings parse it, not just as raw text.
            var received = JsonConvert.DeserializeObject<ExecuteQueryInput>(_fixture.LastRequest.Body, ClientConfigurationProvider.ReadSerializerSettings);
            // Value is compared as an object, so it must come back as the long 42; a boxed int 42
            // would not be equal.
            Assert.Equal(42L, Assert.Single(received.QueryObject.Query.Filters).Value);
            Assert.NotNull(output);
        }
    }
}
