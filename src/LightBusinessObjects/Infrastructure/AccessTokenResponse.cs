using Newtonsoft.Json;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Response from Torvonix login endpoint
    /// </summary>
    public class AccessTokenResponse
    {
        /// <summary>
        /// The actual access token granted by Torvonix.Server.
        /// </summary>
        [JsonProperty(PropertyName = "access_token")]
        public string AccessToken { get; set; }
        
        /// <summary>
        /// The type of the token. This will always be bearer.
        /// </summary>
        [JsonProperty(PropertyName = "token_type")]
        public string TokenType { get; set; }
        
        /// <summary>
        /// Signifies the token expiration period.
        /// </summary>
        [JsonProperty(PropertyName = "expires_in")]
        public int ExpiresIn { get; set; }
        
        /// <summary>
        /// Not provisioned for now
        /// </summary>
        [JsonProperty(PropertyName = "refresh_token")]
        public string RefreshToken { get; set; }
        
        /// <summary>
        /// The scope represents where in the system the login was done. For example, Operation, Plant, Facility, etc.
        /// </summary>
        [JsonProperty(PropertyName = "scope")]
        public string Scope { get; set; }
        
        /// <summary>
        /// A string representing the LoginUserOutput object in Json format
        /// </summary>
        [JsonProperty(PropertyName = "output")]
        public string Output { get; set; }
    }
}
