using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ErpManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The ERP job: an integration entry to process reaches the ERP route and comes back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ErpManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ErpManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void ProcessIntegrationEntry_reaches_the_erp_route_and_returns_the_entry()
        {
            _fixture.Configure();

            var output = new ProcessIntegrationEntryInput { IntegrationEntry = new IntegrationEntry { Name = "IE-1" } }.ProcessIntegrationEntrySync();

            Assert.Equal("/api/Erp/ProcessIntegrationEntry", _fixture.LastRequest.Path);
            // The name sent must come back, so the reply is expected to carry the same integration
            // entry.
            Assert.Equal("IE-1", output.IntegrationEntry.Name);
        }
    }
}
