using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration.ApplicationMonitoringManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The application monitoring job: a request for monitoring information reaches its route.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ApplicationMonitoringManagementClientTests
    {
        readonly StandInFixture _fixture;

        public ApplicationMonitoringManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void GetApplicationMonitoringInformation_reaches_the_monitoring_route()
        {
            _fixture.Configure();

            // ResponseTime is the only context in the list, so the body holds a one-element array.
            var output = new GetApplicationMonitoringInformationInput { MonitoringContexts = new List<MonitoringContext> { MonitoringContext.ResponseTime } }.GetApplicationMonitoringInformationSync();

            Assert.Equal("/api/ApplicationMonitoring/GetApplicationMonitoringInformation", _fixture.LastRequest.Path);
            // The enum goes out as its number, not its name, so this text depends on
            // ResponseTime's underlying value being 6.
            Assert.Contains("\"MonitoringContexts\":[6]", _fixture.LastRequest.Body);
            Assert.NotNull(output);
        }
    }
}
