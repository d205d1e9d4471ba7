using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.Navigo.BusinessObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The generic service job: any object reaches the generic service route and comes back as its own type.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class GenericServiceManagementClientTests
    {
        readonly StandInFixture _fixture;

        public GenericServiceManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateObject_reaches_the_generic_service_route_and_returns_the_object()
        {
            _fixture.Configure();

            var output = new CreateObjectInput { Object = new Reason { Name = "Scrap" } }.CreateObjectSync();

            Assert.Equal("/api/GenericService/CreateObject", _fixture.LastRequest.Path);
            Assert.Equal("Scrap", Assert.IsType<Reason>(output.Object).Name);
        }
    }
}
