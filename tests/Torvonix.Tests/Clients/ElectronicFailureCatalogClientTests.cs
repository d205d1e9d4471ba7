/*
 * Sends service comments through the synchronous generate call, then checks the recorded path and
 * the JSON body; the output is only checked for being present, not for its content.
 */
using Torvonix.Navigo.BusinessOrchestration.ElectronicFailureCatalog.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The ElectronicFailureCatalogClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ElectronicFailureCatalogClientTests
    {
        readonly StandInFixture _fixture;

        public ElectronicFailureCatalogClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void GenerateMultimediaCatalogs_reaches_the_catalog_route_and_returns_an_output()
        {
            _fixture.Configure();

            var output = new GenerateMultimediaCatalogsInput { ServiceComments = "Catalogs" }.GenerateMultimediaCatalogsSync();

            Assert.Equal("/api/ElectronicFailureCatalog/GenerateMultimediaCatalogs", _fixture.LastRequest.Path);
            Assert.Contains("\"ServiceComments\":\"Catalogs\"", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
