/*
 * Tests the client's start-up without a network. FakeServer, a DelegatingHandler that never calls
 * its inner handler, answers requests in memory and keeps the last request body. Configure
 * installs a ClientConfiguration with that handler and fixed credentials process-wide, and Login
 * then runs a password grant through AuthenticationService. The tests cover refusal of a missing
 * configuration or host address, endpoint building, credential validation, the login form sent,
 * and how login replies map to a token or to OAuthAuthenticationErrorException.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Torvonix.LightBusinessObjects.Infrastructure;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// Rules of the client's start: configuration, credential checks and the login reply.
    /// The tests set the process-wide configuration, so they share a collection with every other test that does.
    /// </summary>
    [Collection("ClientConfigurationProvider")]
    public class InfrastructureTests
    {
        /// <summary>
        /// A successful login reply whose token-1 and session-1 are what the success tests assert;
        /// output is JSON nested as a string, so its quotes are escaped twice.
        /// </summary>
        const string GoodReply = "{\"access_token\":\"token-1\",\"token_type\":\"bearer\",\"expires_in\":3600," +
                                 "\"output\":\"{\\\"SessionId\\\":\\\"session-1\\\",\\\"TransportConfig\\\":\\\"{}\\\"}\"}";

        /// <summary>Answers every request with the given status and body, and keeps the last request's body.</summary>
        sealed class FakeServer : DelegatingHandler
        {
            readonly HttpStatusCode _status;
            readonly string _body;
            public string LastRequestBody;

            public FakeServer(HttpStatusCode status, string body)
            {
                _status = status;
                _body = body;
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Read and kept so that FormField can parse it after the call returns; a request
                // without content leaves null.
                LastRequestBody = request.Content?.ReadAsStringAsync().Result;
                return Task.FromResult(new HttpResponseMessage(_status) { Content = new StringContent(_body ?? string.Empty, Encoding.UTF8, "application/json") });
            }

            /// <summary>
            /// Parses the kept form body: it splits on &amp; and =, turns + into a space,
            /// unescapes, and Single demands exactly one field with that name. For example,
            /// username=corp%5Cjsmith yields corp\jsmith.
            /// </summary>
            public string FormField(string name) => LastRequestBody.Split('&')
                .Select(pair => pair.Split('='))
                .Where(pair => pair[0] == name)
                .Select(pair => Uri.UnescapeDataString(pair[1].Replace('+', ' ')))
                .Single();
        }

        /// <summary>
        /// Returns the installed configuration; the endpoint and timeout tests set UseSsl or
        /// RequestTimeout on it afterwards and expect those settings to apply.
        /// </summary>
        static ClientConfiguration Configure(string hostAddress, DelegatingHandler handler = null)
        {
            var configuration = new ClientConfiguration { HostAddress = hostAddress, UserName = "jsmith", Password = "secret", DelegatingHandler = handler };
            ClientConfigurationProvider.Configure(configuration);
            return configuration;
        }

        /// <summary>
        /// A password grant for the given user with the password secret, matching Configure,
        /// through an AuthenticationService built from the current configuration provider.
        /// </summary>
        static Task<AccessTokenResponse> Login(string userName = "jsmith") =>
            new AuthenticationService(ClientConfigurationProvider.DiscoverConfigurationProvider())
                .GetAccessToken(new AccessTokenRequest { GrantType = "password", Username = userName, Password = "secret" });

        [Fact]
        public async Task Missing_configuration_is_refused()
        {
            ClientConfigurationProvider.Configure(null);

            var login = await Assert.ThrowsAsync<OAuthClientException>(() => Login());
            var endpoint = Assert.Throws<OAuthClientException>(() => ClientConfigurationProvider.DiscoverEndPointProvider().GetNextEndpoint());

            Assert.Equal(ErrorMessages.ClientConfigurationNotProvided, login.Message);
            Assert.Equal(ErrorMessages.ClientConfigurationNotProvided, endpoint.Message);
        }

        [Fact]
        public async Task Missing_host_address_is_refused()
        {
            Configure(null);

            var ex = await Assert.ThrowsAsync<OAuthClientException>(() => Login());

            Assert.Equal(ErrorMessages.HostNameOrLoadBalancerAddressIsRequired, ex.Message);
        }

        [Theory]
        [InlineData("server:8080", false, "http://server:8080/")]
        [InlineData("server/", true, "https://server/")]
        public void Endpoint_comes_from_host_address_and_ssl_flag(string hostAddress, bool useSsl, string expected)
        {
            Configure(hostAddress).UseSsl = useSsl;

            Assert.Equal(new Uri(expected), ClientConfigurationProvider.DiscoverEndPointProvider().GetNextEndpoint());
        }

        /// <summary>
        /// The cases are: both credentials given, a client id with a blank secret, a user with an
        /// empty password, and only whitespace values, which count as missing.
        /// </summary>
        [Theory]
        [InlineData("client", "secret", "jsmith", "pw", ErrorMessages.BothCredentialsSupplied)]
        [InlineData("client", " ", null, null, ErrorMessages.ClientSecretIsRequired)]
        [InlineData(null, null, "jsmith", "", ErrorMessages.PasswordIsRequired)]
        [InlineData(" ", null, " ", null, ErrorMessages.OneCredentialIsRequired)]
        public void Exactly_one_complete_credential_is_required(string clientId, string clientSecret, string userName, string password, string expected)
        {
            var request = new AccessTokenRequest { ClientId = clientId, ClientSecret = clientSecret, Username = userName, Password = password };

            var ex = Assert.Throws<OAuthClientException>(() => request.Validate());

            Assert.Equal(expected, ex.Message);
        }

        /// <summary>
        /// corp\jsmith splits into user jsmith and domain corp; no backslash leaves an empty
        /// domain; two backslashes mean no split, so the whole name stays the user and Domain is
        /// empty.
        /// </summary>
        [Theory]
        [InlineData(@"corp\jsmith", "jsmith", "corp")]
        [InlineData("jsmith", "jsmith", "")]
        [InlineData(@"a\b\c", @"a\b\c", "")]
        public async Task A_single_backslash_splits_domain_and_user(string userName, string expectedUser, string expectedDomain)
        {
            var server = new FakeServer(HttpStatusCode.OK, GoodReply);
            Configure("server", server);

            await Login(userName);

            var input = JObject.Parse(server.FormField("input"));
            Assert.Equal(expectedUser, (string)input["Username"]);
            Assert.Equal(expectedDomain, (string)input["Domain"]);
            // The form's username field keeps the name as typed; only the JSON in the input field
            // is split.
            Assert.Equal(userName, server.FormField("username"));
        }

        [Fact]
        public async Task Client_credentials_request_is_sent()
        {
            var server = new FakeServer(HttpStatusCode.OK, GoodReply);
            Configure("server", server);

            var response = await new AuthenticationService(ClientConfigurationProvider.DiscoverConfigurationProvider())
                .GetAccessToken(new AccessTokenRequest { ClientId = "app", ClientSecret = "app-secret" });

            Assert.Equal("token-1", response.AccessToken);
            // A login with no user name still sends an input field, with Domain empty.
            Assert.Equal("", (string)JObject.Parse(server.FormField("input"))["Domain"]);
        }

        [Fact]
        public async Task Request_timeout_may_be_given_in_seconds()
        {
            // RequestTimeout is a string; plain seconds such as 300 must still let the login go
            // through.
            Configure("server", new FakeServer(HttpStatusCode.OK, GoodReply)).RequestTimeout = "300";

            var response = await Login();

            Assert.Equal("token-1", response.AccessToken);
        }

        [Fact]
        public void Login_reply_gives_token_and_session()
        {
            Configure("server", new FakeServer(HttpStatusCode.OK, GoodReply));

            // There is no explicit login here: the test expects the provider to log in with the
            // installed configuration and expose the token, the SessionId from the nested output
            // and the configured user.
            var provider = ClientConfigurationProvider.DiscoverAccessTokenProvider();

            Assert.Equal("token-1", provider.AccessToken);
            Assert.Equal("session-1", provider.SessionId);
            Assert.Equal("jsmith", provider.UserName);
        }

        /// <summary>
        /// Only a 400 carrying error_description passes its text on; a 400 without it, an empty
        /// reply or HTML gives UnknownAuthenticationError, and a 401 gives UnknownStatusCode even
        /// when it has a description.
        /// </summary>
        [Theory]
        [InlineData(HttpStatusCode.BadRequest, "{\"error\":\"invalid_grant\",\"error_description\":\"Wrong password\"}", "Wrong password")]
        [InlineData(HttpStatusCode.BadRequest, "{\"error\":\"invalid_grant\"}", ErrorMessages.UnknownAuthenticationError)]
        [InlineData(HttpStatusCode.BadRequest, "", ErrorMessages.UnknownAuthenticationError)]
        [InlineData(HttpStatusCode.BadRequest, "<html>Bad Request</html>", ErrorMessages.UnknownAuthenticationError)]
        [InlineData(HttpStatusCode.Unauthorized, "{\"error\":\"x\",\"error_description\":\"y\"}", ErrorMessages.UnknownStatusCode)]
        public async Task Refused_login_maps_to_authentication_error(HttpStatusCode status, string body, string expected)
        {
            Configure("server", new FakeServer(status, body));

            var ex = await Assert.ThrowsAsync<OAuthAuthenticationErrorException>(() => Login());

            Assert.Equal(expected, ex.Message);
        }
    }
}
