using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.CertificationManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The CertificationManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class CertificationManagementClientTests
    {
        readonly StandInFixture _fixture;

        public CertificationManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void FullUpdateCertification_reaches_the_certification_route_and_returns_the_certification()
        {
            // Configure comes first, since the assertions below read the request the fixture
            // captured.
            _fixture.Configure();

            var output = new FullUpdateCertificationInput { Certification = new Certification { Name = "Welding" } }.FullUpdateCertificationSync();

            Assert.Equal("/api/Certification/FullUpdateCertification", _fixture.LastRequest.Path);
            // If the reply has no Certification, this line throws a null reference error rather
            // than failing with an assertion message.
            Assert.Equal("Welding", output.Certification.Name);
        }
    }
}
