using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
using Newtonsoft.Json;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Payload of the http request to request an access token
    /// </summary>
    public class AccessTokenRequest
    {
        /// <summary>
        /// The access type required by the client
        /// </summary>
        [JsonProperty(PropertyName = "grant_type")]
        public string GrantType { get; set; }
        
        /// <summary>
        /// The client identifier as issued by Torvonix.
        /// </summary>
        [JsonProperty(PropertyName = "client_id")]
        public string ClientId { get; set; }
        
        /// <summary>
        /// The client credentials when GrantType is "client_credentials"
        /// </summary>
        [JsonProperty(PropertyName = "client_secret")]
        public string ClientSecret { get; set; }
        
        /// <summary>
        /// The user name when the GrantType is "password"
        /// </summary>
        [JsonProperty(PropertyName = "username")]
        public string Username { get; set; }
        
        /// <summary>
        /// The user password when the GrantType is "password"
        /// </summary>
        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }
        
        /// <summary>
        /// The access token format, it can be just a plain access token or a json object containing more data such as session id
        /// </summary>
        [JsonProperty(PropertyName = "response_type")]
        public string ResponseType { get; set; }

        /// <summary>
        /// The login input object that contains additional information about the session
        /// </summary>
        [JsonProperty(PropertyName = "input")]
        internal LoginUserInput Input { get; set; }

        /// <summary>
        /// Validate the users credentials message.
        /// </summary>
        /// <remarks>
        /// At the very least, valid messages must specify either a username and password or a client id and secret.
        /// This method augments validation performed with attributes on this class.
        /// </remarks>
        public void Validate()
        {
            var hasClientCredentials = !string.IsNullOrWhiteSpace(ClientId);
            var hasUserCredentials = !string.IsNullOrWhiteSpace(Username);

            // Exactly one kind of credential is allowed; supplying both a client id and a user
            // name is rejected before the secret or password is checked.
            if (hasClientCredentials && hasUserCredentials)
            {
                throw new OAuthClientException(ErrorMessages.BothCredentialsSupplied);
            }

            if (hasClientCredentials && string.IsNullOrWhiteSpace(ClientSecret))
            {
                throw new OAuthClientException(ErrorMessages.ClientSecretIsRequired);
            }

            if (hasUserCredentials && string.IsNullOrWhiteSpace(Password))
            {
                throw new OAuthClientException(ErrorMessages.PasswordIsRequired);
            }

            // Whitespace-only values count as missing, so a request with blank client id and blank
            // user name fails here.
            if (!hasUserCredentials && !hasClientCredentials)
            {
                throw new OAuthClientException(ErrorMessages.OneCredentialIsRequired);
            }
        }
        
        /// <summary>
        /// Builds the payload of the request to be sent to Torvonix.Server after the configuration is loaded
        /// </summary>
        public void BeforeSend()
        {
            // build LoginUserInput payload
            if(Input == null)
            {
                // An Input already set by the caller is kept as is and none of the splitting below
                // runs.
                Input = new LoginUserInput();

                // if in domain login, break the info and place it properly in the LoginUserInput payload;
                string username = Username;
                string domain = string.Empty;

                // do we have a slash (i.e. domain\user)?
                if(username != null && username.Contains(@"\"))
                {
                    string[] parts = username.Split('\\');

                    // Only a single backslash splits; "corp\\jsmith" gives domain "corp" and user
                    // "jsmith", while "a\\b\\c" is sent unchanged with an empty domain.
                    if(parts.Length == 2)
                    {
                        // we have an username and a domain
                        username = parts[1];
                        domain = parts[0];
                    }
                }

                Input.Username = username;
                Input.Password = Password;
                Input.Domain   = domain;
            }
        }
    }
}
