using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.EntityTypeManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The entity type job: a new entity type reaches the entity type route and comes back.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class EntityTypeManagementClientTests
    {
        readonly StandInFixture _fixture;

        public EntityTypeManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateEntityType_reaches_the_entity_type_route_and_returns_the_entity_type()
        {
            // Configure comes first, since the route check reads the request the fixture captured.
            _fixture.Configure();

            var output = new CreateEntityTypeInput { EntityType = new EntityType { Name = "Tool" } }.CreateEntityTypeSync();

            Assert.Equal("/api/EntityType/CreateEntityType", _fixture.LastRequest.Path);
            // Holds only if the reply echoes the entity type that was sent.
            Assert.Equal("Tool", output.EntityType.Name);
        }
    }
}
