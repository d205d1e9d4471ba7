using System.Linq;
using System.ServiceModel;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.BusinessOrchestration.ReasonManagement.InputObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The login job against the server stand-in: the first client call logs in and carries the
    /// session headers and the bearer token.
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class LoginTests
    {
        readonly StandInFixture _fixture;

        public LoginTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void First_call_logs_in_and_carries_session_and_token()
        {
            _fixture.Configure();

            new CreateReasonInput { Reason = new Reason { Name = "Login" } }.CreateReasonSync();

            var login = _fixture.Server.Requests.Last(r => r.Path == "/api/token");
            Assert.Equal(200, login.StatusCode);
            var call = _fixture.LastRequest;
            Assert.Equal("/api/Reason/CreateReason", call.Path);
            Assert.StartsWith("Bearer ", call.Headers["Authorization"]);
            // The session id header must occur in the token reply body, tying the call to that
            // login.
            Assert.Contains(call.Headers["Torvonix_SessionId"], login.Reply);
            Assert.Equal(StandInFixture.User, call.Headers["Torvonix_RequestedUserName"]);
        }

        [Fact]
        public void Logging_in_again_is_used_by_the_next_call()
        {
            _fixture.Configure();
            new CreateReasonInput { Reason = new Reason { Name = "First" } }.CreateReasonSync();
            // The tenant header only changes if reconfiguring causes a fresh login before the
            // second call.
            _fixture.Configure(tenant: "Plant 2");
            new CreateReasonInput { Reason = new Reason { Name = "Second" } }.CreateReasonSync();

            Assert.Equal("Plant 2", _fixture.LastRequest.Headers["Torvonix_ClientTenantName"]);

            _fixture.Configure("wrong");

            // After reconfiguring with a refused password, the next call's login fails and
            // surfaces as EndpointNotFoundException.
            Assert.Throws<EndpointNotFoundException>(() => new CreateReasonInput { Reason = new Reason { Name = "Third" } }.CreateReasonSync());
        }

        [Fact]
        public void Wrong_password_is_refused_by_the_token_provider()
        {
            _fixture.Configure("wrong");

            var error = Assert.Throws<EndpointNotFoundException>(() => ClientConfigurationProvider.DiscoverAccessTokenProvider().AccessToken);

            // The refusal is wrapped; the innermost exception is the OAuth error.
            Assert.IsType<OAuthAuthenticationErrorException>(error.GetBaseException());
        }

        [Fact]
        public void No_server_is_endpoint_not_found()
        {
            // Loopback port 1 is assumed to have no listener, so the connection fails.
            ClientConfigurationProvider.Configure(new ClientConfiguration { HostAddress = "127.0.0.1:1", UserName = StandInFixture.User, Password = StandInFixture.Password });

            Assert.Throws<EndpointNotFoundException>(() => new CreateReasonInput { Reason = new Reason { Name = "None" } }.CreateReasonSync());
        }
    }
}
