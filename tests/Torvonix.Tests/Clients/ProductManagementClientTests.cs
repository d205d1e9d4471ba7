/*
 * Loads recipe contexts for a product named Widget and checks that the fixture recorded the
 * product route and that the output returns the same product.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.FacilityManagement.ProductManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class ProductManagementClientTests
    {
        readonly StandInFixture _fixture;
        public ProductManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void LoadProductRecipeContexts_reaches_the_Product_route_and_returns_the_product()
        {
            _fixture.Configure();
            var output = new LoadProductRecipeContextsInput { Product = new Product { Name = "Widget" } }.LoadProductRecipeContextsSync();
            Assert.Equal("/api/Product/LoadProductRecipeContexts", _fixture.LastRequest.Path);
            // The contexts are not inspected; only the product's name is compared.
            Assert.Equal("Widget", output.Product.Name);
        }
    }
}
