/*
 * Checks that SendMaterialTransferSync posts to the Warehouse route and returns the material
 * transfer with the name it was given.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.WarehouseManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class WarehouseManagementClientTests
    {
        readonly StandInFixture _fixture;
        public WarehouseManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void SendMaterialTransfer_reaches_the_Warehouse_route_and_returns_the_material_transfer()
        {
            _fixture.Configure();
            var output = new SendMaterialTransferInput { MaterialTransfer = new MaterialTransfer { Name = "MT-1" } }.SendMaterialTransferSync();
            Assert.Equal("/api/Warehouse/SendMaterialTransfer", _fixture.LastRequest.Path);
            // MT-1 surviving the trip shows that the reply is read into output.MaterialTransfer,
            // not merely that a call was made.
            Assert.Equal("MT-1", output.MaterialTransfer.Name);
        }
    }
}
