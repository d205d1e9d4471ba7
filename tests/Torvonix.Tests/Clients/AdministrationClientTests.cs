using Torvonix.Foundation.BusinessOrchestration.Administration.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The administration job: a licence key reaches the administration route and the reply is read back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class AdministrationClientTests
    {
        readonly StandInFixture _fixture;

        public AdministrationClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void InsertLicenseKey_reaches_the_administration_route()
        {
            _fixture.Configure();

            var output = new InsertLicenseKeyInput { LicenseKey = "KEY-123" }.InsertLicenseKeySync();

            Assert.Equal("/api/Administration/InsertLicenseKey", _fixture.LastRequest.Path);
            Assert.Contains("\"LicenseKey\":\"KEY-123\"", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
