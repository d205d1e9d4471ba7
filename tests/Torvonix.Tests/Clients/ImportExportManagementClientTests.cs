/*
 * Sends an AbortExport request built from a named remote export and checks, through the fixture's
 * LastRequest, that it used the import export route and that the output returns the same export.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ImportExportManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The ImportExportManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ImportExportManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ImportExportManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void AbortExport_reaches_the_import_export_route_and_returns_the_remote_export()
        {
            _fixture.Configure();

            var output = new AbortExportInput { RemoteExport = new RemoteExport { Name = "Nightly" } }.AbortExportSync();

            Assert.Equal("/api/ImportExport/AbortExport", _fixture.LastRequest.Path);
            // Matching on Name ties the returned export to the one sent, here "Nightly".
            Assert.Equal("Nightly", output.RemoteExport.Name);
        }
    }
}
