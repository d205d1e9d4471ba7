using System.Data;
using Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The data set job: a data set reaches the data set route and the reply is read back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class DataSetManagementClientTests
    {
        readonly StandInFixture _fixture;

        public DataSetManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void FromDataSet_reaches_the_data_set_route()
        {
            _fixture.Configure();

            var output = new FromDataSetInput { DataSet = new DataSet("Lots") }.FromDataSetSync();

            Assert.Equal("/api/DataSet/FromDataSet", _fixture.LastRequest.Path);
            Assert.Contains("\"DataSet\":", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
