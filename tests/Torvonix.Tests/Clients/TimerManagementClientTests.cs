/*
 * Enables a timer named Purge through its input object and checks, from the fixture's last
 * request, that the timer route was used and that the same timer came back.
 */
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.TimerManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The TimerManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class TimerManagementClientTests
    {
        readonly StandInFixture _fixture;

        public TimerManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void EnableTorvonixTimer_reaches_the_timer_route_and_returns_the_timer()
        {
            _fixture.Configure();

            var output = new EnableTorvonixTimerInput { TorvonixTimer = new TorvonixTimer { Name = "Purge" } }.EnableTorvonixTimerSync();

            Assert.Equal("/api/Timer/EnableTorvonixTimer", _fixture.LastRequest.Path);
            // Checking the name ties the returned timer to the one sent, beyond merely being
            // non-null.
            Assert.Equal("Purge", output.TorvonixTimer.Name);
        }
    }
}
