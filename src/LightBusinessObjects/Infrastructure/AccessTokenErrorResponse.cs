using Newtonsoft.Json;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Class that represents a http response form the security service in case of an error.
    /// </summary>
    public class AccessTokenErrorResponse
    {
        /// <summary>
        /// The error code.
        /// </summary>
        [JsonProperty(PropertyName = "error")]
        public string Error { get; set; }

        /// <summary>
        /// The error description.
        /// </summary>
        [JsonProperty(PropertyName = "error_description")]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// The error URI
        /// </summary>
        [JsonProperty(PropertyName = "error_uri")]
        public string ErrorUri { get; set; }
    }
}
