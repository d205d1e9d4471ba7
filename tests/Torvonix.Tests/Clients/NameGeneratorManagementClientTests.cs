/*
 * Creates a name generator called LotNames through its input object and checks, from the fixture's
 * last request, that the name generator route was used and the generator returned by name.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.NameGeneratorManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The NameGeneratorManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class NameGeneratorManagementClientTests
    {
        readonly StandInFixture _fixture;

        public NameGeneratorManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateNameGenerator_reaches_the_name_generator_route_and_returns_the_generator()
        {
            _fixture.Configure();

            var output = new CreateNameGeneratorInput { NameGenerator = new NameGenerator { Name = "LotNames" } }.CreateNameGeneratorSync();

            Assert.Equal("/api/NameGenerator/CreateNameGenerator", _fixture.LastRequest.Path);
            // Checking the name links the output back to the generator that was sent, rather than
            // accepting any non-null value.
            Assert.Equal("LotNames", output.NameGenerator.Name);
        }
    }
}
