using System.Collections.Generic;

namespace TorvonixServer
{
    /// <summary>
    /// One request as the stand-in server received it, with the reply it gave.
    /// </summary>
    public sealed class ReceivedRequest
    {
        /// <summary>
        /// Creates a record of one request.
        /// </summary>
        public ReceivedRequest(string method, string path, IReadOnlyDictionary<string, string> headers, string body, int statusCode, string reply)
        {
            Method = method;
            Path = path;
            Headers = headers;
            Body = body;
            StatusCode = statusCode;
            Reply = reply;
        }

        /// <summary>The HTTP method, e.g. POST.</summary>
        public string Method { get; }

        /// <summary>The absolute path, e.g. /api/Reason/CreateReason.</summary>
        public string Path { get; }

        /// <summary>All request headers by name (names compared without case).</summary>
        public IReadOnlyDictionary<string, string> Headers { get; }

        /// <summary>The request body as text (a form for api/token, JSON for operations).</summary>
        public string Body { get; }

        /// <summary>The status code answered.</summary>
        public int StatusCode { get; }

        /// <summary>The reply body answered.</summary>
        public string Reply { get; }
    }
}
