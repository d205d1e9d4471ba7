/*
 * Each public method sends its input as a JSON POST and blocks until the reply arrives. The URL is
 * the resource base address followed by a fixed operation name. A success body is turned into the
 * matching output type using the serializer settings from ClientConfigurationProvider, the same
 * settings that wrote the request. Transport failures surface as EndpointNotFoundException. Failed
 * replies are checked in a fixed order: a TorvonixFaultException body, then a JSON object with a
 * "Message" key, then the raw body, and last TorvonixHttpClientException when there is no body.
 */
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.SecurityManagement.OutputObjects;
using Torvonix.LightBusinessObjects.Infrastructure;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.ServiceModel;
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    public partial class SecurityManagementClient : TorvonixHttpClientBase
    {
        #region "fields"

        /// <summary>
        /// Relative prefix for every operation URL. The trailing slash keeps the operation name as
        /// its own segment, so "api/Security/" plus "GetAllUsers" gives "api/Security/GetAllUsers".
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/Security/";

        #endregion
        #region "properties"

        /// <summary>
        /// Every method builds its URL through this property rather than the constant. A subclass
        /// that overrides it redirects all nine operations at once.
        /// </summary>
        protected virtual String ResourceBaseAddress
        {
            // The base implementation returns the constant unchanged.
            get { return DefaultResourceBaseAddress; }
        }

        #endregion
        /// <summary>
        /// Serves as the model for all nine methods, which differ only in operation name and input
        /// and output types. The steps are: get a client, build the URL, POST synchronously, return
        /// the deserialized body on success, or else map the failure to an exception. No path
        /// returns null on failure; every non-success reply ends in a throw.
        /// </summary>
        public InvalidateSecurityCacheOutput InvalidateSecurityCache(InvalidateSecurityCacheInput input)
        {
            // The client comes from the base class on each call, so its BaseAddress and handlers
            // decide what the relative URL below resolves against.
            HttpClient httpClient = GetHttpClientInstance();

            // This literal is used both as the last URL segment and in error messages, so renaming
            // it changes both the endpoint called and the text callers see.
            string serviceMethodName = "InvalidateSecurityCache";

            // For example, with the default prefix this yields
            // "api/Security/InvalidateSecurityCache", which HttpClient resolves against its
            // BaseAddress.
            string url = $"{ResourceBaseAddress}{serviceMethodName}";

            // Declared outside the try so the success and error branches below can use it after
            // the request has finished.
            HttpResponseMessage response;

            try
            {
                // Blocking on .Result wraps a faulted task's exception in AggregateException,
                // which is why that type is caught first. A new formatter carrying the shared
                // serializer settings is built on every call, so request JSON follows the same
                // naming and type rules used to read the reply.
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The AggregateException wrapper is dropped and only its inner exception, for
                // example a connection failure, is kept as the cause, so callers see the real
                // transport error one level down.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any other exception type is converted to the same EndpointNotFoundException, so
                // callers have a single type to handle for failures before any response exists.
                // The inner exception of the caught one, not the exception itself, is attached.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }

            // True for status codes 200 through 299, so, for example, a 204 also goes down the
            // deserialization path.
            if (response.IsSuccessStatusCode)
            {
                // The body has to be read into a string before the response is disposed, because
                // disposal also releases the content stream.
                string responseJsonString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The success body is parsed with the same settings that serialized the request,
                // so both directions agree on property names and formats.
                return JsonConvert.DeserializeObject<InvalidateSecurityCacheOutput>(responseJsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // Content can be null. In that case the string stays null and the method skips
            // straight to the TorvonixHttpClientException at the end.
            string errorResponseJsonString = response.Content?.ReadAsStringAsync().Result;
            // Whitespace-only bodies count as empty here, so a body of just spaces or a newline
            // skips all three parse attempts and ends at the final throw.
            if (!string.IsNullOrWhiteSpace(errorResponseJsonString))
            {
                // Let's try to read the response in TorvonixFaultExceptionnComposite...
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorResponseJsonString);
                // The condition checks both that the body parsed and that it carried a Message. A
                // JSON object without that property yields a fault with a null Message and falls
                // through to the dictionary attempt.
                if (fault?.Message != null)
                {
                    // The fault conversion is delegated to the parsed object, so the exception
                    // type and detail the caller receives depend on that class rather than on this
                    // method.
                    throw fault.GetAsFaultException();
                }

                // ...If failed, Meybe is in a simple Dictionary format with Message inside...
                Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseJsonString) ?? new Dictionary<string, string>();
                // The key lookup uses the dictionary's default case-sensitive comparer, so only an
                // exact "Message" key matches. The ?? above turns an unparsed body into an empty
                // dictionary, which fails this check instead of throwing on null.
                if (errorDictionary.ContainsKey("Message"))
                {
                    // Only the text under "Message" is passed on; any other keys in the error
                    // object are dropped.
                    throw new FaultException(errorDictionary["Message"]);
                }

                // ...If failed, Let's raise a Fault Excpetion with the Response Content.
                throw new FaultException(errorResponseJsonString);
            }

            // Reached only when the reply failed and had no usable body (null content, empty or
            // whitespace). The response object is handed to the exception so callers can still
            // inspect the status code.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
        }


        /// <summary>
        /// Same request and error sequence as InvalidateSecurityCache, posting to the
        /// InvalidateServicesCache operation and returning its output type.
        /// </summary>
        public InvalidateServicesCacheOutput InvalidateServicesCache(InvalidateServicesCacheInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();

            string serviceMethodName = "InvalidateServicesCache";

            string url = $"{ResourceBaseAddress}{serviceMethodName}";

            HttpResponseMessage response;

            try
            {
                // As in every method, the request is serialized with the shared settings, and
                // transport errors become EndpointNotFoundException through the two catch blocks
                // below.
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                // The body is buffered to a string before disposal, so the deserialization below
                // works on memory rather than the released stream.
                string responseJsonString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<InvalidateServicesCacheOutput>(responseJsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            // A null Content leaves this string null, which skips the parse attempts and reaches
            // the final TorvonixHttpClientException.
            string errorResponseJsonString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseJsonString))
            {
                // Let's try to read the response in TorvonixFaultExceptionnComposite...
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorResponseJsonString);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }

                // ...If failed, Meybe is in a simple Dictionary format with Message inside...
                Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseJsonString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // ...If failed, Let's raise a Fault Excpetion with the Response Content.
                throw new FaultException(errorResponseJsonString);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
        }


        /// <summary>
        /// Same pipeline, POSTing to "api/Security/CreateUser" by default. A rejected request
        /// surfaces as one of the fault exceptions below rather than as a null result.
        /// </summary>
        public CreateUserOutput CreateUser(CreateUserInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();

            string serviceMethodName = "CreateUser";

            string url = $"{ResourceBaseAddress}{serviceMethodName}";

            HttpResponseMessage response;

            try
            {
                // The whole input object is serialized as the POST body; nothing from it is placed
                // in the URL.
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }

            // Only a 2xx status returns a value; any other status, even one with a valid body,
            // ends in an exception.
            if (response.IsSuccessStatusCode)
            {
                string responseJsonString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                return JsonConvert.DeserializeObject<CreateUserOutput>(responseJsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorResponseJsonString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseJsonString))
            {
                // Let's try to read the response in TorvonixFaultExceptionnComposite...
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorResponseJsonString);
                // Checked first so that a structured server fault takes priority over the looser
                // dictionary and raw-text fallbacks.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }

                // ...If failed, Meybe is in a simple Dictionary format with Message inside...
                Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseJsonString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // ...If failed, Let's raise a Fault Excpetion with the Response Content.
                throw new FaultException(errorResponseJsonString);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
        }


        /// <summary>
        /// Even though this only reads data, it uses POST like the others, with the lookup criteria
        /// carried in the JSON body of the input.
        /// </summary>
        public GetUserByIdOutput GetUserById(GetUserByIdInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();

            string serviceMethodName = "GetUserById";

            string url = $"{ResourceBaseAddress}{serviceMethodName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseJsonString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The reply is parsed into the lookup's output type with the shared settings; this
                // method does no further validation of the result.
                return JsonConvert.DeserializeObject<GetUserByIdOutput>(responseJsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorResponseJsonString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseJsonString))
            {
                // Let's try to read the response in TorvonixFaultExceptionnComposite...
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorResponseJsonString);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }

                // ...If failed, Meybe is in a simple Dictionary format with Message inside...
                Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseJsonString) ?? new Dictionary<string, string>();
                // A JSON object that does not fit Dictionary<string, string>, such as one with
                // nested objects, may not parse here. The ?? fallback then makes this check fail,
                // and the raw body is thrown.
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // ...If failed, Let's raise a Fault Excpetion with the Response Content.
                throw new FaultException(errorResponseJsonString);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
        }


        /// <summary>
        /// Same pipeline as the other lookups, posting the account criteria to the
        /// GetUserByUserAccount operation.
        /// </summary>
        public GetUserByUserAccountOutput GetUserByUserAccount(GetUserByUserAccountInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();

            string serviceMethodName = "GetUserByUserAccount";

            string url = $"{ResourceBaseAddress}{serviceMethodName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseJsonString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The output type tells Newtonsoft which shape to parse; the property names in the
                // reply must match it under the shared settings.
                return JsonConvert.DeserializeObject<GetUserByUserAccountOutput>(responseJsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorResponseJsonString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseJsonString))
            {
                // Let's try to read the response in TorvonixFaultExceptionnComposite...
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorResponseJsonString);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }

                // ...If failed, Meybe is in a simple Dictionary format with Message inside...
                Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseJsonString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // ...If failed, Let's raise a Fault Excpetion with the Response Content.
                throw new FaultException(errorResponseJsonString);
            }

            // Passing the live response means its status and headers stay available in the
            // exception after this method exits.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
        }


        /// <summary>
        /// Batch lookup following the same steps; the set of accounts travels inside the input
        /// body.
        /// </summary>
        public GetUsersByUsersAccountOutput GetUsersByUsersAccount(GetUsersByUsersAccountInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();

            string serviceMethodName = "GetUsersByUsersAccount";

            string url = $"{ResourceBaseAddress}{serviceMethodName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseJsonString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The whole result set is parsed in one call from the buffered string.
                return JsonConvert.DeserializeObject<GetUsersByUsersAccountOutput>(responseJsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorResponseJsonString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseJsonString))
            {
                // Let's try to read the response in TorvonixFaultExceptionnComposite...
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorResponseJsonString);
                // Fault handling is identical to the other methods, so a failure for the whole
                // batch produces a single exception rather than partial results.
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }

                // ...If failed, Meybe is in a simple Dictionary format with Message inside...
                Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseJsonString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // ...If failed, Let's raise a Fault Excpetion with the Response Content.
                throw new FaultException(errorResponseJsonString);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
        }


        /// <summary>
        /// Filtered lookup with the same POST, parse and fault sequence; the filter goes in the
        /// input body.
        /// </summary>
        public GetUsersByUserIdFilterOutput GetUsersByUserIdFilter(GetUsersByUserIdFilterInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();

            string serviceMethodName = "GetUsersByUserIdFilter";

            string url = $"{ResourceBaseAddress}{serviceMethodName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseJsonString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // A success reply is parsed into GetUsersByUserIdFilterOutput; any filtering
                // happens on the server, not here.
                return JsonConvert.DeserializeObject<GetUsersByUserIdFilterOutput>(responseJsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorResponseJsonString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseJsonString))
            {
                // Let's try to read the response in TorvonixFaultExceptionnComposite...
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorResponseJsonString);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }

                // ...If failed, Meybe is in a simple Dictionary format with Message inside...
                Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseJsonString) ?? new Dictionary<string, string>();
                // The same case-sensitive "Message" check as above; a server using another key
                // name ends in the raw-body FaultException.
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // ...If failed, Let's raise a Fault Excpetion with the Response Content.
                throw new FaultException(errorResponseJsonString);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
        }


        /// <summary>
        /// Sends an input object like every other operation; the caller identity the server uses
        /// comes from whatever the client from GetHttpClientInstance attaches, not from this
        /// method.
        /// </summary>
        public GetCurrentUserOutput GetCurrentUser(GetCurrentUserInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();

            string serviceMethodName = "GetCurrentUser";

            string url = $"{ResourceBaseAddress}{serviceMethodName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseJsonString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // Returns the parsed current-user output using the shared serializer settings.
                return JsonConvert.DeserializeObject<GetCurrentUserOutput>(responseJsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorResponseJsonString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseJsonString))
            {
                // Let's try to read the response in TorvonixFaultExceptionnComposite...
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorResponseJsonString);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }

                // ...If failed, Meybe is in a simple Dictionary format with Message inside...
                Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseJsonString) ?? new Dictionary<string, string>();
                if (errorDictionary.ContainsKey("Message"))
                {
                    // Converts a plain error object into a FaultException carrying only its
                    // message text.
                    throw new FaultException(errorDictionary["Message"]);
                }

                // ...If failed, Let's raise a Fault Excpetion with the Response Content.
                throw new FaultException(errorResponseJsonString);
            }

            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
        }


        /// <summary>
        /// Last of the operations, following the same steps, posting to "api/Security/GetAllUsers"
        /// by default.
        /// </summary>
        public GetAllUsersOutput GetAllUsers(GetAllUsersInput input)
        {
            HttpClient httpClient = GetHttpClientInstance();

            string serviceMethodName = "GetAllUsers";

            string url = $"{ResourceBaseAddress}{serviceMethodName}";

            HttpResponseMessage response;

            try
            {
                response = httpClient.PostAsync(url, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(serviceMethodName), ex.InnerException);
            }

            if (response.IsSuccessStatusCode)
            {
                string responseJsonString = response.Content.ReadAsStringAsync().Result;
                response.Dispose();
                // The full list arrives in one body and is parsed at once from the buffered
                // string.
                return JsonConvert.DeserializeObject<GetAllUsersOutput>(responseJsonString, ClientConfigurationProvider.ReadSerializerSettings);
            }

            string errorResponseJsonString = response.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(errorResponseJsonString))
            {
                // Let's try to read the response in TorvonixFaultExceptionnComposite...
                TorvonixFaultException fault = ReadErrorBody<TorvonixFaultException>(errorResponseJsonString);
                if (fault?.Message != null)
                {
                    throw fault.GetAsFaultException();
                }

                // ...If failed, Meybe is in a simple Dictionary format with Message inside...
                Dictionary<string, string> errorDictionary = ReadErrorBody<Dictionary<string, string>>(errorResponseJsonString) ?? new Dictionary<string, string>();
                // Reached only when the structured fault parse gave no Message, keeping the same
                // fallback order as every other method.
                if (errorDictionary.ContainsKey("Message"))
                {
                    throw new FaultException(errorDictionary["Message"]);
                }

                // ...If failed, Let's raise a Fault Excpetion with the Response Content.
                throw new FaultException(errorResponseJsonString);
            }

            // Final fallback, the same in all nine methods: a failed status with an empty or
            // missing body.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(serviceMethodName), response);
        }

    }
}
