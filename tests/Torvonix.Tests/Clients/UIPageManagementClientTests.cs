/*
 * Checks one UIPage operation against the server run by the shared fixture: LocalizeUIPageSync on
 * a LocalizeUIPageInput must hit the LocalizeUIPage route and return the page it sent, with the
 * name unchanged.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The UIPageManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class UIPageManagementClientTests
    {
        readonly StandInFixture _fixture;

        public UIPageManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void LocalizeUIPage_reaches_the_ui_page_route_and_returns_the_page()
        {
            _fixture.Configure();

            var output = new LocalizeUIPageInput { UIPage = new UIPage { Name = "Dispatch" }, CultureName = "de-DE" }.LocalizeUIPageSync();

            // LastRequest is the newest request the server logged, which after the login is the
            // operation call itself.
            Assert.Equal("/api/UIPage/LocalizeUIPage", _fixture.LastRequest.Path);
            Assert.Equal("Dispatch", output.UIPage.Name);
        }
    }
}
