using Torvonix.Foundation.BusinessOrchestration.ApplicationSettingManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The application setting job: a layout personalization question reaches the application setting route.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ApplicationSettingManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ApplicationSettingManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void HasLayoutPersonalizationContexts_reaches_the_application_setting_route()
        {
            _fixture.Configure();

            var output = new HasLayoutPersonalizationContextsInput { Identifier = "MaterialGrid" }.HasLayoutPersonalizationContextsSync();

            Assert.Equal("/api/ApplicationSetting/HasLayoutPersonalizationContexts", _fixture.LastRequest.Path);
            // Matches the serialized property as raw text, so the name and casing of Identifier in
            // the body must stay exactly as written here.
            Assert.Contains("\"Identifier\":\"MaterialGrid\"", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
