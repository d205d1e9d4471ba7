/*
 * Creates a generic table named Shifts through its input object and checks, from the fixture's
 * last request, that the table route was used and the table returned by name.
 */
using Torvonix.Foundation.BusinessObjects.GenericTables;
using Torvonix.Foundation.BusinessOrchestration.TableManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The TableManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class TableManagementClientTests
    {
        readonly StandInFixture _fixture;

        public TableManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateGenericTable_reaches_the_table_route_and_returns_the_table()
        {
            // Configure is called before each request in these tests, ahead of the call whose
            // LastRequest is read.
            _fixture.Configure();

            var output = new CreateGenericTableInput { GenericTable = new GenericTable { Name = "Shifts" } }.CreateGenericTableSync();

            Assert.Equal("/api/Table/CreateGenericTable", _fixture.LastRequest.Path);
            Assert.Equal("Shifts", output.GenericTable.Name);
        }
    }
}
