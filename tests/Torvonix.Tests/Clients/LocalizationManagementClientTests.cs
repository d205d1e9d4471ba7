/*
 * Deletes a culture named pt-PT through its input object and checks, via the fixture's last
 * recorded request, that the localization route was used and the same culture came back.
 */
using Torvonix.Foundation.BusinessObjects.Cultures;
using Torvonix.Foundation.BusinessOrchestration.LocalizationManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The LocalizationManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class LocalizationManagementClientTests
    {
        readonly StandInFixture _fixture;

        public LocalizationManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void DeleteCulture_reaches_the_localization_route_and_returns_the_culture()
        {
            _fixture.Configure();

            var output = new DeleteCultureInput { Culture = new Culture { Name = "pt-PT" } }.DeleteCultureSync();

            Assert.Equal("/api/Localization/DeleteCulture", _fixture.LastRequest.Path);
            // The culture name carries a hyphen, and the exact match shows it was returned as
            // sent.
            Assert.Equal("pt-PT", output.Culture.Name);
        }
    }
}
