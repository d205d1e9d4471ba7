using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The tests that share one <see cref="StandInFixture"/>: mark a test class with
    /// <c>[Collection(StandInCollection.Name)]</c> and take the fixture in its constructor.
    /// They run one after another, since the client's configuration is process-wide.
    /// </summary>
    [CollectionDefinition(Name)]
    public sealed class StandInCollection : ICollectionFixture<StandInFixture>
    {
        /// <summary>The collection's name.</summary>
        public const string Name = "Torvonix server stand-in";
    }
}
