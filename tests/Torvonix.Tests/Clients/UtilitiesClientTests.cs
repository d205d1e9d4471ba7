/*
 * Checks that GetKnownTypesSync on a GetKnownTypesInput posts to the GetKnownTypes route with its
 * EntityType in the JSON body and gets an output back.
 */
using Torvonix.Foundation.BusinessOrchestration.Utilities.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The UtilitiesClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class UtilitiesClientTests
    {
        readonly StandInFixture _fixture;

        public UtilitiesClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void GetKnownTypes_reaches_the_utilities_route_and_returns_an_output()
        {
            _fixture.Configure();

            var output = new GetKnownTypesInput { EntityType = "Material" }.GetKnownTypesSync();

            Assert.Equal("/api/Utilities/GetKnownTypes", _fixture.LastRequest.Path);
            // Matches the compact JSON form, with no space after the colon, so any change in body
            // formatting would fail this check.
            Assert.Contains("\"EntityType\":\"Material\"", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
