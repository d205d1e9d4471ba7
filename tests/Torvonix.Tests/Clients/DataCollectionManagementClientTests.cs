using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.EdcManagement.DataCollectionManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The DataCollectionManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class DataCollectionManagementClientTests
    {
        readonly StandInFixture _fixture;

        public DataCollectionManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateDataCollection_reaches_the_data_collection_route_and_returns_the_data_collection()
        {
            _fixture.Configure();

            // The input holds one named data collection, which is all the route and name checks
            // below need.
            var output = new CreateDataCollectionInput { DataCollection = new DataCollection { Name = "Thickness" } }.CreateDataCollectionSync();

            Assert.Equal("/api/DataCollection/CreateDataCollection", _fixture.LastRequest.Path);
            // Holds only if the reply echoes the data collection's name.
            Assert.Equal("Thickness", output.DataCollection.Name);
        }
    }
}
