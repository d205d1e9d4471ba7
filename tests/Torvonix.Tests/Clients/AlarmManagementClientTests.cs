using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.AlarmManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The AlarmManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class AlarmManagementClientTests
    {
        readonly StandInFixture _fixture;

        public AlarmManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void FullUpdateNotification_reaches_the_alarm_route_and_returns_the_notification()
        {
            // Configure runs first so that the call below is the one recorded in LastRequest.
            _fixture.Configure();

            var output = new FullUpdateNotificationInput { Notification = new Notification { Name = "Tank level high" } }.FullUpdateNotificationSync();

            Assert.Equal("/api/Alarm/FullUpdateNotification", _fixture.LastRequest.Path);
            // Holds only if the reply carries back the name that went out.
            Assert.Equal("Tank level high", output.Notification.Name);
        }
    }
}
