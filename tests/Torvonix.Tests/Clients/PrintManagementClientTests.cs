/*
 * Creates printable document versions for a one-item collection and checks that the print route
 * was hit and the first returned document keeps its name.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.PrintManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class PrintManagementClientTests
    {
        readonly StandInFixture _fixture;
        public PrintManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void CreatePrintableDocumentVersions_reaches_the_Print_route_and_returns_the_printable_documents()
        {
            _fixture.Configure();
            var output = new CreatePrintableDocumentVersionsInput { PrintableDocuments = new PrintableDocumentCollection { new PrintableDocument { Name = "Label" } } }.CreatePrintableDocumentVersionsSync();
            Assert.Equal("/api/Print/CreatePrintableDocumentVersions", _fixture.LastRequest.Path);
            // Indexing at 0 throws if the returned collection is empty, so that case fails the
            // test too.
            Assert.Equal("Label", output.PrintableDocuments[0].Name);
        }
    }
}
