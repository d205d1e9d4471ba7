using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.DocumentManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The document job: a document update reaches the document route and comes back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class DocumentManagementClientTests
    {
        readonly StandInFixture _fixture;

        public DocumentManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void FullUpdateDocument_reaches_the_document_route_and_returns_the_document()
        {
            // Each test calls Configure itself, so this one does not lean on an earlier test's
            // setup.
            _fixture.Configure();

            var output = new FullUpdateDocumentInput { Document = new Document { Name = "SOP-12" } }.FullUpdateDocumentSync();

            Assert.Equal("/api/Document/FullUpdateDocument", _fixture.LastRequest.Path);
            // Holds only if the reply echoes the document's name.
            Assert.Equal("SOP-12", output.Document.Name);
        }
    }
}
