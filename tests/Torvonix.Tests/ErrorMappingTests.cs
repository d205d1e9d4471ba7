/*
 * Drives clients into each error path and checks the exception they raise. Most cases aim the
 * library at a Replier, an HttpListener that logs in normally at /api/token and gives every other
 * request one fixed status and body; the first and last tests use the fixture server instead. Two
 * client subclasses override ResourceBaseAddress with an address that cannot be parsed, so their
 * calls fail before anything is sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Torvonix.Foundation.BusinessOrchestration.GenericServiceManagement.InputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Torvonix.Proxy.LightweightBusinessObjects;
using Xunit;

namespace Torvonix.Tests
{
    /// <summary>
    /// The clients' error mapping, one test per form it takes. All 1615 operations map an error
    /// reply alike (fault body with Message, body without one, no body, failed send); they differ
    /// only in how they send (POST with a JSON body, or GET with a query string for
    /// GenericService GetObjectById/GetObjectByName, LoadBalancing GetHostPipelineCounter and
    /// Security HasReportPermission) and in the cause kept by a failure before the send
    /// (GenericServiceManagementClient.NpmPackagesAndAttachments.cs and
    /// FlowManagementClient.CertificationRequirementsContexts.cs keep the exception itself).
    /// </summary>
    [Collection(StandInCollection.Name)]
    public class ErrorMappingTests
    {
        readonly StandInFixture _fixture;

        public ErrorMappingTests(StandInFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void Fault_body_with_Message_is_a_FaultException_with_that_message()
        {
            _fixture.Configure();

            // The null input reaches the fixture server, which answers 500 with a Message; the
            // test expects exactly that text as the exception message.
            var error = Assert.Throws<FaultException>(() => new ReasonManagementClient().CreateReason(null));

            Assert.Equal(500, _fixture.LastRequest.StatusCode);
            Assert.Equal("The request body is not a JSON object.", error.Message);
        }

        [Fact]
        public void Get_operation_maps_the_fault_body_the_same_way()
        {
            // A 404 with a Message body, sent through a GET operation, so the query-string path is
            // held to the same mapping as POST.
            using (var replier = new Replier(404, "{\"Message\":\"No object with id 7.\"}"))
            {
                var error = Assert.Throws<FaultException>(() => new GetObjectByIdInput { Id = 7 }.GetObjectByIdSync());

                Assert.Equal("No object with id 7.", error.Message);
            }
        }

        [Fact]
        public void Body_without_Message_is_a_FaultException_carrying_the_body()
        {
            using (var replier = new Replier(500, "{\"error\":\"busy\"}"))
            {
                var error = Assert.Throws<FaultException>(() => new TableManagementClient().GetGenericTableById(null));

                Assert.Equal("{\"error\":\"busy\"}", error.Message);
            }
        }

        [Fact]
        public void Body_that_is_not_JSON_is_a_FaultException_carrying_the_body()
        {
            using (var replier = new Replier(502, "<html><body>Bad Gateway</body></html>"))
            {
                var error = Assert.Throws<FaultException>(() => new RuleManagementClient().CreateRule(null));

                Assert.Equal("<html><body>Bad Gateway</body></html>", error.Message);
            }
        }

        [Fact]
        public void No_body_is_a_TorvonixHttpClientException_carrying_the_response()
        {
            // A null body makes Serve write zero bytes, so the client gets a 503 with empty
            // content and is expected to raise TorvonixHttpClientException with the response
            // attached.
            using (var replier = new Replier(503, null))
            {
                var error = Assert.Throws<TorvonixHttpClientException>(() => new SecurityManagementClient().RemoveUsersFromRole(null));

                Assert.Equal(HttpStatusCode.ServiceUnavailable, error.Response.StatusCode);
            }
        }

        [Fact]
        public void Server_gone_after_login_is_EndpointNotFoundException()
        {
            using (var replier = new Replier(200, "{}"))
            {
                // Reading AccessToken while the Replier listens lets the login succeed; leaving
                // the using block closes the listener, so the next call finds nothing at that
                // port.
                Assert.NotNull(ClientConfigurationProvider.DiscoverAccessTokenProvider().AccessToken);
            }

            // The test expects this failure at the send rather than at login, as
            // EndpointNotFoundException wrapping HttpRequestException.
            var error = Assert.Throws<EndpointNotFoundException>(() => new MaterialManagementClient().PerformMaterialChecklistItem(null));

            Assert.IsType<HttpRequestException>(error.InnerException);
        }

        [Fact]
        public void Failure_before_the_send_is_EndpointNotFoundException()
        {
            _fixture.Configure();

            // Both clients fail before sending because of their base address; only the
            // generic-service client is checked for the UriFormatException it keeps as
            // InnerException.
            Assert.Throws<EndpointNotFoundException>(() => new MalformedReasonClient().CreateReason(null));
            var kept = Assert.Throws<EndpointNotFoundException>(() => new MalformedGenericServiceClient().GetNpmPackageVersions(null));

            Assert.IsType<UriFormatException>(kept.InnerException);
        }

        class MalformedReasonClient : ReasonManagementClient
        {
            /// <summary>
            /// Not a valid URI, so building the request address fails.
            /// </summary>
            protected override string ResourceBaseAddress => "http://[";
        }

        class MalformedGenericServiceClient : GenericServiceManagementClient
        {
            protected override string ResourceBaseAddress => "http://[";
        }

        /// <summary>
        /// Test-only replier on its own loopback port: logs in at api/token like the stand-in and
        /// answers every other request with the status and body given (a null body sends
        /// none). Construction points the library at it.
        /// </summary>
        sealed class Replier : IDisposable
        {
            /// <summary>
            /// Static, so it spans every Replier in the test run: FreeLoopbackPort releases its
            /// port at once, and the loop asks again until it gets a port that no earlier Replier
            /// has taken.
            /// </summary>
            static readonly HashSet<int> UsedPorts = new HashSet<int>();
            readonly HttpListener _listener = new HttpListener();

            public Replier(int status, string body)
            {
                int port;
                do
                {
                    port = StandInFixture.FreeLoopbackPort();
                }
                while (!UsedPorts.Add(port));
                _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                _listener.Start();
                // A background thread, so a Serve loop still blocked in GetContext cannot keep the
                // process alive.
                new Thread(() => Serve(status, body)) { IsBackground = true }.Start();
                // Configured only after Start, so the client's first request, the login, finds the
                // listener up; this replaces the configuration for the whole process.
                ClientConfigurationProvider.Configure(new ClientConfiguration { HostAddress = $"127.0.0.1:{port}", UserName = StandInFixture.User, Password = StandInFixture.Password });
            }

            void Serve(int status, string body)
            {
                while (true)
                {
                    HttpListenerContext context;
                    // GetContext throws once Dispose closes the listener, and that ends the loop.
                    try { context = _listener.GetContext(); } catch (Exception) { return; }
                    new StreamReader(context.Request.InputStream).ReadToEnd();
                    var login = context.Request.Url.AbsolutePath == "/api/token";
                    // Login requests get a fixed 200 reply whose output field holds session data
                    // as a nested JSON string; every other path gets the given status and body.
                    var reply = login ? "{\"access_token\":\"t\",\"token_type\":\"bearer\",\"expires_in\":3600,\"output\":\"{\\\"SessionId\\\":\\\"s\\\",\\\"TransportConfig\\\":\\\"{}\\\"}\"}" : body;
                    context.Response.StatusCode = login ? 200 : status;
                    // A null body becomes an empty string, so ContentLength64 is zero and nothing
                    // is written.
                    var bytes = Encoding.UTF8.GetBytes(reply ?? "");
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }
    }
}
