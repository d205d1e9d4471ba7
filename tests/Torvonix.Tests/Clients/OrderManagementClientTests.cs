/*
 * Asks for the materials of a production order named PO-1 and checks that the order route was
 * reached and the output carries that same order.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.OrderManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class OrderManagementClientTests
    {
        readonly StandInFixture _fixture;
        public OrderManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void GetMaterialsForProductionOrder_reaches_the_Order_route_and_returns_the_production_order()
        {
            _fixture.Configure();
            var output = new GetMaterialsForProductionOrderInput { ProductionOrder = new ProductionOrder { Name = "PO-1" } }.GetMaterialsForProductionOrderSync();
            Assert.Equal("/api/Order/GetMaterialsForProductionOrder", _fixture.LastRequest.Path);
            // Only the order's name is checked; the materials themselves are not inspected here.
            Assert.Equal("PO-1", output.ProductionOrder.Name);
        }
    }
}
