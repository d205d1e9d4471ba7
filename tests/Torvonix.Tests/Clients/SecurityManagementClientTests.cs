/*
 * Covers two security calls and reads the shared fixture's LastRequest after each. One creates a
 * role identified by Id 31 through the security route. The other is a report permission check sent
 * as GET, whose ReportPath is read back by parsing Reply as JSON.
 */
using Newtonsoft.Json.Linq;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
using Torvonix.Foundation.Security;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The SecurityManagementClient job against the server stand-in.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class SecurityManagementClientTests
    {
        readonly StandInFixture _fixture;

        public SecurityManagementClientTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void CreateRole_reaches_the_security_route_and_returns_the_role()
        {
            _fixture.Configure();

            var output = new CreateRoleInput { Role = new Role { Id = 31 } }.CreateRoleSync();

            Assert.Equal("/api/Security/CreateRole", _fixture.LastRequest.Path);
            // The role is matched by Id rather than name, since only Id is set on the input.
            Assert.Equal(31, output.Role.Id);
        }

        [Fact]
        public void HasReportPermission_sends_the_input_as_a_GET_query_and_returns_the_output()
        {
            _fixture.Configure();

            var output = new HasReportPermissionInput { ReportPath = "/Sales/Monthly report" }.HasReportPermissionSync();

            Assert.False(output.HasReportPermission);
            Assert.Equal("GET", _fixture.LastRequest.Method);
            Assert.Equal("/api/Security/HasReportPermission", _fixture.LastRequest.Path);
            // The path holds slashes and a space, so the exact match checks they come through the
            // query unchanged.
            Assert.Equal("/Sales/Monthly report", (string)JObject.Parse(_fixture.LastRequest.Reply)["ReportPath"]);
        }
    }
}
