/*
 * Records a material bonus for a material named Lot-1 and checks that the fixture saw the material
 * route and that the output returns the same material.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.MaterialManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class MaterialManagementClientTests
    {
        readonly StandInFixture _fixture;
        /// <summary>
        /// xUnit supplies the collection's shared fixture, whose LastRequest the test reads after
        /// the call.
        /// </summary>
        public MaterialManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void RecordMaterialBonus_reaches_the_Material_route_and_returns_the_material()
        {
            _fixture.Configure();
            var output = new RecordMaterialBonusInput { Material = new Material { Name = "Lot-1" } }.RecordMaterialBonusSync();
            Assert.Equal("/api/Material/RecordMaterialBonus", _fixture.LastRequest.Path);
            Assert.Equal("Lot-1", output.Material.Name);
        }
    }
}
