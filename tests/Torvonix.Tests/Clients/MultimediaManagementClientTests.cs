/*
 * Moves a one-item list of objects to a folder through its input and checks that the multimedia
 * route was hit and the same single item came back.
 */
using System.Collections.Generic;
using Torvonix.Foundation.BusinessOrchestration.MultimediaManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The MultimediaManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class MultimediaManagementClientTests
    {
        readonly StandInFixture _fixture;

        public MultimediaManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void MoveToFolder_reaches_the_multimedia_route_and_returns_the_objects()
        {
            _fixture.Configure();

            var output = new MoveToFolderInput { Objects = new List<object> { "photo.png" } }.MoveToFolderSync();

            Assert.Equal("/api/Multimedia/MoveToFolder", _fixture.LastRequest.Path);
            // Assert.Single fails unless the returned list holds exactly one item, and hands that
            // item back for comparison with the file name.
            Assert.Equal("photo.png", Assert.Single(output.Objects));
        }
    }
}
