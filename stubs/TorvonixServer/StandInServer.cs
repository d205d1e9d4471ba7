// A plain stand-in for the Torvonix server, for the tests and the example. It is NOT a rebuild of
// that server (a host that this repository does not build): it knows one user, hands out bearer
// tokens at api/token, and answers every other call by echoing the request's JSON object back.
//
//   POST api/token (form: username, password, grant_type, input)
//     right user and password -> 200 {access_token, token_type: "bearer", expires_in, output}
//                                where output is a JSON string of a login output with a new
//                                SessionId and a TransportConfig JSON string
//     anything else           -> 400 {error, error_description}
//   POST api/<Service>/<Operation>
//     no "Authorization: Bearer <issued token>" -> 401 {"Message": "..."}
//     body not a JSON object                    -> 500 {"Message": "..."}
//     otherwise                                 -> 200 the body itself, less a top-level "$type"
//   GET api/<Service>/<Operation>?<query>
//     no "Authorization: Bearer <issued token>" -> 401 {"Message": "..."}
//     otherwise                                 -> 200 the query's name=value pairs as a JSON object
//
// Each request is printed as one line (method, path and query, Torvonix_* headers, body) and kept in
// Requests, so that tests can check what arrived.

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorvonixServer
{
    /// <summary>
    /// The stand-in server: listens on http://127.0.0.1:port/ from construction until disposed.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        const string TokenPath = "/api/token";
        const int ExpiresInSeconds = 3600;

        readonly string _user;
        readonly string _password;
        readonly TextWriter _log;
        readonly HttpListener _listener = new HttpListener();
        readonly ConcurrentDictionary<string, string> _sessionByToken = new ConcurrentDictionary<string, string>();
        readonly List<ReceivedRequest> _requests = new List<ReceivedRequest>();
        readonly Thread _acceptThread;

        /// <summary>
        /// Starts listening on loopback at <paramref name="port"/> for the one given user.
        /// </summary>
        /// <param name="port">Loopback port to listen on.</param>
        /// <param name="user">The one user name accepted at api/token.</param>
        /// <param name="password">That user's password.</param>
        /// <param name="log">Where the one line per request goes; standard output when null.</param>
        public StandInServer(int port, string user, string password, TextWriter log = null)
        {
            _user = user ?? throw new ArgumentNullException(nameof(user));
            _password = password ?? throw new ArgumentNullException(nameof(password));
            _log = log ?? Console.Out;
            BaseAddress = new Uri($"http://127.0.0.1:{port}/");
            _listener.Prefixes.Add(BaseAddress.ToString());
            _listener.Start();
            _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "StandInServer" };
            _acceptThread.Start();
        }

        /// <summary>
        /// The address the server answers on, e.g. http://127.0.0.1:5099/ (ends with a slash).
        /// </summary>
        public Uri BaseAddress { get; }

        /// <summary>
        /// A snapshot of the requests received so far, oldest first.
        /// </summary>
        public IReadOnlyList<ReceivedRequest> Requests
        {
            get
            {
                lock (_requests)
                {
                    return _requests.ToArray();
                }
            }
        }

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Dispose()
        {
            if (_listener.IsListening)
            {
                _listener.Stop();
            }
            _listener.Close();
        }

        void AcceptLoop()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    // Stop or Close ends the wait with an exception: the server is done.
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        Handle(context);
                    }
                    catch (Exception ex)
                    {
                        // A caller that went away must not bring the server down.
                        _log.WriteLine($"! {ex.GetType().Name}: {ex.Message.Replace("\r", " ").Replace("\n", " ")}");
                        context.Response.Abort();
                    }
                });
            }
        }

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string body;
            using (var reader = new StreamReader(request.InputStream, new UTF8Encoding(false)))
            {
                body = reader.ReadToEnd();
            }

            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in request.Headers.AllKeys)
            {
                headers[name] = request.Headers[name];
            }

            var path = request.Url.AbsolutePath;
            var at = request.RawUrl.IndexOf('?');
            var query = at < 0 ? string.Empty : request.RawUrl.Substring(at + 1);
            var torvonixHeaders = string.Join(" ", headers.Where(h => h.Key.StartsWith("Torvonix_", StringComparison.OrdinalIgnoreCase)).Select(h => $"{h.Key}={h.Value}"));
            _log.WriteLine($"{request.HttpMethod} {path}{(at < 0 ? "" : "?" + query)} [{torvonixHeaders}] {body.Replace("\r", " ").Replace("\n", " ")}");

            int status;
            string reply;
            if (request.HttpMethod == "GET")
            {
                status = Query(headers, query, out reply);
            }
            else if (request.HttpMethod != "POST")
            {
                status = 405;
                reply = Message($"Only POST and GET are served, not {request.HttpMethod}.");
            }
            else if (string.Equals(path.TrimEnd('/'), TokenPath, StringComparison.OrdinalIgnoreCase))
            {
                status = Token(body, out reply);
            }
            else
            {
                status = Operation(headers, body, out reply);
            }

            lock (_requests)
            {
                _requests.Add(new ReceivedRequest(request.HttpMethod, path, headers, body, status, reply));
            }

            var bytes = new UTF8Encoding(false).GetBytes(reply);
            var response = context.Response;
            response.StatusCode = status;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        /// <summary>
        /// The OAuth password grant. The user is read from the login input when the form carries
        /// one (there a "domain\user" name is already split), else from the form's username.
        /// </summary>
        int Token(string body, out string reply)
        {
            var form = ParseForm(body);
            form.TryGetValue("grant_type", out var grantType);
            form.TryGetValue("username", out var user);
            form.TryGetValue("password", out var password);

            if (form.TryGetValue("input", out var inputText) && !string.IsNullOrWhiteSpace(inputText))
            {
                JObject input;
                try
                {
                    input = JObject.Parse(inputText);
                }
                catch (JsonException)
                {
                    reply = Error("invalid_request", "The input is not a JSON object.");
                    return 400;
                }
                user = (string)input["Username"] ?? user;
                password = (string)input["Password"] ?? password;
            }

            if (grantType != "password")
            {
                reply = Error("unsupported_grant_type", "Only the password grant is served.");
                return 400;
            }

            if (user != _user || password != _password)
            {
                reply = Error("invalid_grant", "The user name or password is incorrect.");
                return 400;
            }

            var token = Guid.NewGuid().ToString("N");
            var sessionId = Guid.NewGuid().ToString();
            _sessionByToken[token] = sessionId;

            var output = new JObject
            {
                ["Exists"] = true,
                ["SessionId"] = sessionId,
                ["AccessToken"] = token,
                ["TransportConfig"] = new JObject().ToString(Formatting.None)
            };
            reply = new JObject
            {
                ["access_token"] = token,
                ["token_type"] = "bearer",
                ["expires_in"] = ExpiresInSeconds,
                ["output"] = output.ToString(Formatting.None)
            }.ToString(Formatting.None);
            return 200;
        }

        /// <summary>
        /// Any service operation: checks the bearer token and echoes the JSON object sent.
        /// </summary>
        int Operation(IDictionary<string, string> headers, string body, out string reply)
        {
            if (!Authorized(headers, out reply))
            {
                return 401;
            }

            JObject input;
            try
            {
                // Dates stay as the strings sent, so the echo is the body as written.
                using (var reader = new JsonTextReader(new StringReader(body)) { DateParseHandling = DateParseHandling.None })
                {
                    input = JObject.Load(reader);
                }
            }
            catch (JsonException)
            {
                reply = Message("The request body is not a JSON object.");
                return 500;
            }

            input.Remove("$type");
            reply = input.ToString(Formatting.None);
            return 200;
        }

        /// <summary>
        /// A GET operation: checks the bearer token and echoes the query's pairs as a JSON object.
        /// </summary>
        int Query(IDictionary<string, string> headers, string query, out string reply)
        {
            if (!Authorized(headers, out reply))
            {
                return 401;
            }

            reply = JObject.FromObject(ParseForm(query)).ToString(Formatting.None);
            return 200;
        }

        /// <summary>
        /// True when the request carries "Authorization: Bearer" with a token issued here; else
        /// the 401 reply.
        /// </summary>
        bool Authorized(IDictionary<string, string> headers, out string reply)
        {
            headers.TryGetValue("Authorization", out var authorization);
            const string bearer = "Bearer ";
            var authorized = authorization != null
                && authorization.StartsWith(bearer, StringComparison.OrdinalIgnoreCase)
                && _sessionByToken.ContainsKey(authorization.Substring(bearer.Length).Trim());
            reply = authorized ? null : Message("Authorization has been denied for this request.");
            return authorized;
        }

        static Dictionary<string, string> ParseForm(string body)
        {
            var form = new Dictionary<string, string>(StringComparer.Ordinal);
            foreach (var pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var at = pair.IndexOf('=');
                var name = WebUtility.UrlDecode(at < 0 ? pair : pair.Substring(0, at));
                form[name] = at < 0 ? string.Empty : WebUtility.UrlDecode(pair.Substring(at + 1));
            }
            return form;
        }

        static string Message(string text) => new JObject { ["Message"] = text }.ToString(Formatting.None);

        static string Error(string error, string description) =>
            new JObject { ["error"] = error, ["error_description"] = description }.ToString(Formatting.None);
    }
}
