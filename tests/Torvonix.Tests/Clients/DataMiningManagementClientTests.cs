using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The data mining job: a hierarchy query reaches the data mining route and the reply is read back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class DataMiningManagementClientTests
    {
        readonly StandInFixture _fixture;

        public DataMiningManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void GetHierarchyValues_reaches_the_data_mining_route()
        {
            _fixture.Configure();

            var output = new GetHierarchyValuesInput { Query = "[Area].[Name]" }.GetHierarchyValuesSync();

            Assert.Equal("/api/DataMining/GetHierarchyValues", _fixture.LastRequest.Path);
            Assert.Contains("\"Query\":\"[Area].[Name]\"", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
