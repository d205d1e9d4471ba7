/*
 * Loads the sub-recipes of a recipe named Bake and checks the recorded path against the recipe
 * route and the name on the returned recipe.
 */
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.RecipeManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    [Collection(StandInCollection.Name)]
    public class RecipeManagementClientTests
    {
        readonly StandInFixture _fixture;
        public RecipeManagementClientTests(StandInFixture fixture) { _fixture = fixture; }

        [Fact]
        public void LoadRecipeSubRecipes_reaches_the_Recipe_route_and_returns_the_recipe()
        {
            _fixture.Configure();
            var output = new LoadRecipeSubRecipesInput { Recipe = new Recipe { Name = "Bake" } }.LoadRecipeSubRecipesSync();
            Assert.Equal("/api/Recipe/LoadRecipeSubRecipes", _fixture.LastRequest.Path);
            // The sub-recipes are not examined; the test only ties the output to the recipe sent.
            Assert.Equal("Bake", output.Recipe.Name);
        }
    }
}
