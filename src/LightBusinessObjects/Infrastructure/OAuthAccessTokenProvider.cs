using Newtonsoft.Json.Linq;
using System;
using System.ServiceModel;

namespace Torvonix.LightBusinessObjects.Infrastructure
{
    /// <summary>
    /// Default access token provider to handle basic authentication
    /// </summary>
    public class OAuthAccessTokenProvider : IAccessTokenProvider
    {
        /// <summary>
        /// Null until the first successful login; every public getter triggers the login through
        /// EnsureAccessToken while this stays null.
        /// </summary>
        AccessTokenResponse _responseMessage;
        AccessTokenRequest _requestMessage;
        string _sessionId;

        /// <summary>
        /// Constructs a <see cref="OAuthAccessTokenProvider"/> instance.
        /// </summary>
        /// <param name="responseMessage">Response message to base on.</param>
        public OAuthAccessTokenProvider(AccessTokenResponse responseMessage)
        {
            _responseMessage = responseMessage;
        }

        /// <summary>
        /// Leaves the response null so the first property read logs in using the discovered
        /// configuration.
        /// </summary>
        internal OAuthAccessTokenProvider()
        {        
        }

        /// <summary>
        /// The access token
        /// </summary>
        public string AccessToken
        {
            get
            {
                EnsureAccessToken();
                return _responseMessage?.AccessToken;
            }
        }

        /// <summary>
        /// The user name
        /// </summary>
        public string UserName
        {
            get
            {
                EnsureAccessToken();
                return _requestMessage?.Username;
            }
        }

        /// <summary>
        /// The output object
        /// </summary>
        public string Output
        {
            get
            {
                EnsureAccessToken();
                return _responseMessage?.Output;
            }
        }
        /// <summary>
        /// The SessionId 
        /// </summary>
        public string SessionId
        {
            get
            {
                EnsureAccessToken();
                return _sessionId;
            }
        }

        /// <summary>
        /// Ensure the access token has been created and filled in with values from the authentication server.
        /// </summary>
        private void EnsureAccessToken()
        {
            // No lock guards this check, so concurrent first reads can each perform a login.
            if (_responseMessage == null)
            {
                var authenticationService = new AuthenticationService(ClientConfigurationProvider.DiscoverConfigurationProvider());

                _requestMessage = authenticationService.CreateAccessTokenRequestFromConfiguration();
                if (_requestMessage != null)
                {
                    try
                    {
                        // Blocks on the async call with Result; any failure, including a rejected
                        // password, is rethrown as EndpointNotFoundException with the original as
                        // inner exception.
                        _responseMessage = authenticationService.GetAccessToken(_requestMessage).Result;
                    }
                    catch (Exception ex)
                    {
                        throw new EndpointNotFoundException(ex.Message, ex);
                    }

                    // The session id stays null when the server returns no output, and becomes
                    // empty when the output lacks a SessionId field.
                    if (!string.IsNullOrEmpty(_responseMessage.Output))
                    {
                        var responseOutput = JObject.Parse(_responseMessage.Output);

                        _sessionId = responseOutput["SessionId"]?.Value<string>() ?? string.Empty;
                    }

                }
                else
                {
                    throw new TorvonixHttpClientException(ErrorMessages.NoAccessToken);
                }
            }
        }
    }
}
