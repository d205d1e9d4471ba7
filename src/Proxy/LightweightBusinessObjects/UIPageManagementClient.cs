/*
 * Wraps the UI page service's HTTP operations as blocking calls that return typed output objects.
 * Each public method posts its input as JSON to a relative path made of ResourceBaseAddress plus
 * its own name. It waits for the response and deserializes a success body into the output type. A
 * failed response is turned into an exception in a fixed order: a transport failure, a structured
 * fault, a Message entry, the raw body text, and last a client exception when no body came back.
 * The methods share only the base class's client and the serializer settings from
 * ClientConfigurationProvider.
 */
namespace Torvonix.Proxy.LightweightBusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Net.Http.Formatting;
    using System.ServiceModel;

    using Torvonix.Foundation.BusinessObjects;
    using Torvonix.Foundation.BusinessObjects.QueryObject;
    using Torvonix.Foundation.Common;
    using Torvonix.Foundation.Common.Base;
    using Torvonix.Foundation.Configuration;
    using Torvonix.LightBusinessObjects.Infrastructure;
    using Newtonsoft.Json;

    using HttpMethod = System.Net.Http.HttpMethod;

    /// <summary>
    /// Class to perform http call to UIPageManagement service
    /// </summary>
    public class UIPageManagementClient : TorvonixHttpClientBase
    {
        /// <summary>
        /// Default resource base addres
        /// </summary>
        private const string DefaultResourceBaseAddress = "api/UIPage/";

        /// <summary>
        /// Gets the resource base address
        /// </summary>
        protected virtual string ResourceBaseAddress
        {
            get
            {
                // Every method builds its path from this property, so a subclass that overrides it
                // moves all four operations to another route at once.
                return DefaultResourceBaseAddress;
            }
        }

        /// <summary>
        /// API method 'GetUIPageById'
        /// </summary>
        /// <param name="input">Input: 'InputObjects.GetUIPageByIdInput'</param>
        /// <returns>Output: 'OutputObjects.GetUIPageByIdOutput'</returns>
        public Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.GetUIPageByIdOutput GetUIPageById(Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects.GetUIPageByIdInput input)
        {
            // A client is fetched at the start of each call rather than held in a field of this
            // class.
            var httpClient = this.GetHttpClientInstance();
            var operationName = nameof(GetUIPageById);
            // With the default address this yields "api/UIPage/GetUIPageById", because nameof
            // gives the method's own name. Renaming the method therefore changes the route it
            // calls.
            var requestUri = $"{this.ResourceBaseAddress}{operationName}";
            HttpResponseMessage httpResponse;
            try
            {
                // The formatter serializes the input with the configured settings. Blocking on
                // Result makes the call synchronous, and a failed task surfaces here wrapped in an
                // AggregateException.
                httpResponse = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects.GetUIPageByIdInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // Result wraps the real failure, so the inner exception is passed as the cause.
                // Callers then see the transport error itself rather than the wrapper.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // This covers status codes 200 to 299. A 204 with an empty body reaches the
            // deserializer with an empty string, and Json.NET returns null for that, so the caller
            // gets a null output.
            if (httpResponse.IsSuccessStatusCode)
            {
                // The whole body is read into a string first, because the dispose on the next line
                // releases the content stream.
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                // The response is read with the same settings used to write the request, so any
                // converters or type handling apply in both directions.
                return (Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.GetUIPageByIdOutput)JsonConvert.DeserializeObject(responseAsString, typeof(Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.GetUIPageByIdOutput), ClientConfigurationProvider.ReadSerializerSettings);
            }
            // When the response has no content object, the null-conditional gives null. That is
            // then handled the same as an empty body.
            var content = httpResponse.Content?.ReadAsStringAsync().Result;
            // A body of only spaces or line breaks, such as "  ", counts as empty and skips
            // straight to the client exception below.
            if (!string.IsNullOrWhiteSpace(content))
            {
                // Status codes alone do not carry the server's reason, so error bodies are tried
                // from the most specific shape down. First the body is read as a serialized
                // TorvonixFaultException. A non-null Message means the server sent a proper fault,
                // and it is rethrown as a FaultException for callers.
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                // The null-conditional covers a null result from the read as well as a parsed
                // object with no message. Either case falls through to the dictionary attempt.
                if (torvonixFaultException?.Message != null)
                { 
                    // Whatever exception GetAsFaultException returns is what the caller receives.
                    throw torvonixFaultException.GetAsFaultException();
                }
                // Next the body is read as a flat JSON object whose values are all strings.
                // A body of any other shape, such as an array or nested values, counts as one
                // without a Message entry.
                var dict = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                // The default dictionary comparer is case-sensitive, so a body like
                // {"message":"x"} has no match here and falls through to the raw-text fault.
                if (dict.ContainsKey("Message"))
                {
                    throw new FaultException(dict["Message"]);
                }
                // For example, a body {"Code":"E1"} has no Message key, so the fault carries the
                // full text {"Code":"E1"}.
                throw new FaultException(content);
            }
            // This is reached only when the body is missing or whitespace, for example a 404 with
            // no content. The response is passed to the exception so its status stays available to
            // the caller.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
        }

        /// <summary>
        /// API method 'GetUIPageByName'
        /// </summary>
        /// <param name="input">Input: 'InputObjects.GetUIPageByNameInput'</param>
        /// <returns>Output: 'OutputObjects.GetUIPageByNameOutput'</returns>
        public Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.GetUIPageByNameOutput GetUIPageByName(Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects.GetUIPageByNameInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var operationName = nameof(GetUIPageByName);
            // With the default address the request goes to "api/UIPage/GetUIPageByName".
            var requestUri = $"{this.ResourceBaseAddress}{operationName}";
            HttpResponseMessage httpResponse;
            try
            {
                // The input is serialized with the shared settings, and the call blocks on Result
                // like the other operations.
                httpResponse = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects.GetUIPageByNameInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                // The inner exception of the AggregateException becomes the cause, as in
                // GetUIPageById.
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // A 2xx status returns the deserialized GetUIPageByNameOutput. Any other status goes
            // on to the error body handling.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                // The body string has already been read, so disposing here does not lose the
                // payload.
                httpResponse.Dispose();
                return (Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.GetUIPageByNameOutput)JsonConvert.DeserializeObject(responseAsString, typeof(Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.GetUIPageByNameOutput), ClientConfigurationProvider.ReadSerializerSettings);
            }
            // Error body handling matches GetUIPageById: try a TorvonixFaultException, then a
            // Message entry, then the raw text.
            var content = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                if (torvonixFaultException?.Message != null)
                { 
                    throw torvonixFaultException.GetAsFaultException();
                }
                var dict = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dict.ContainsKey("Message"))
                {
                    throw new FaultException(dict["Message"]);
                }
                throw new FaultException(content);
            }
            // A non-success status with no readable body ends here rather than in a
            // FaultException.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
        }

        /// <summary>
        /// API method 'LocalizeUIPage'
        /// </summary>
        /// <param name="input">Input: 'InputObjects.LocalizeUIPageInput'</param>
        /// <returns>Output: 'OutputObjects.LocalizeUIPageOutput'</returns>
        public Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.LocalizeUIPageOutput LocalizeUIPage(Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects.LocalizeUIPageInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var operationName = nameof(LocalizeUIPage);
            // With the default address this posts to "api/UIPage/LocalizeUIPage".
            var requestUri = $"{this.ResourceBaseAddress}{operationName}";
            HttpResponseMessage httpResponse;
            try
            {
                // The request body is the LocalizeUIPageInput serialized with the configured
                // settings. The thread waits until the response or a failure arrives.
                httpResponse = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects.LocalizeUIPageInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // Only a 2xx status returns a LocalizeUIPageOutput, and all other codes raise an
            // exception below.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return (Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.LocalizeUIPageOutput)JsonConvert.DeserializeObject(responseAsString, typeof(Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.LocalizeUIPageOutput), ClientConfigurationProvider.ReadSerializerSettings);
            }
            // Error body handling matches GetUIPageById: try a TorvonixFaultException, then a
            // Message entry, then the raw text.
            var content = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                if (torvonixFaultException?.Message != null)
                { 
                    throw torvonixFaultException.GetAsFaultException();
                }
                var dict = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dict.ContainsKey("Message"))
                {
                    throw new FaultException(dict["Message"]);
                }
                throw new FaultException(content);
            }
            // This is the same fallback as the other operations, raised when the error response
            // carries no usable text.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
        }

        /// <summary>
        /// API method 'GetUIPageForAction'
        /// </summary>
        /// <param name="input">Input: 'InputObjects.GetUIPageForActionInput'</param>
        /// <returns>Output: 'OutputObjects.GetUIPageForActionOutput'</returns>
        public Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.GetUIPageForActionOutput GetUIPageForAction(Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects.GetUIPageForActionInput input)
        {
            var httpClient = this.GetHttpClientInstance();
            var operationName = nameof(GetUIPageForAction);
            // With the default address this posts to "api/UIPage/GetUIPageForAction".
            var requestUri = $"{this.ResourceBaseAddress}{operationName}";
            HttpResponseMessage httpResponse;
            try
            {
                // The GetUIPageForActionInput goes out as JSON with the same settings used to read
                // the reply.
                httpResponse = httpClient.PostAsync<Torvonix.Foundation.BusinessOrchestration.UIPageManagement.InputObjects.GetUIPageForActionInput>(requestUri, input, new JsonMediaTypeFormatter { SerializerSettings = ClientConfigurationProvider.ReadSerializerSettings }).Result;
            }
            catch (AggregateException ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }
            catch (Exception ex)
            {
                throw new EndpointNotFoundException(ErrorMessages.UnknownErrorInHttpRequestFormat(operationName), ex.InnerException);
            }

            // A 2xx status deserializes the body into GetUIPageForActionOutput, and other codes
            // are turned into exceptions.
            if (httpResponse.IsSuccessStatusCode)
            {
                var responseAsString = httpResponse.Content.ReadAsStringAsync().Result;
                httpResponse.Dispose();
                return (Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.GetUIPageForActionOutput)JsonConvert.DeserializeObject(responseAsString, typeof(Torvonix.Foundation.BusinessOrchestration.UIPageManagement.OutputObjects.GetUIPageForActionOutput), ClientConfigurationProvider.ReadSerializerSettings);
            }
            // Error body handling matches GetUIPageById: try a TorvonixFaultException, then a
            // Message entry, then the raw text.
            var content = httpResponse.Content?.ReadAsStringAsync().Result;
            if (!string.IsNullOrWhiteSpace(content))
            {
                TorvonixFaultException torvonixFaultException = ReadErrorBody<TorvonixFaultException>(content);
                if (torvonixFaultException?.Message != null)
                { 
                    throw torvonixFaultException.GetAsFaultException();
                }
                var dict = ReadErrorBody<Dictionary<string, string>>(content) ?? new Dictionary<string, string>();
                if (dict.ContainsKey("Message"))
                {
                    throw new FaultException(dict["Message"]);
                }
                throw new FaultException(content);
            }
            // This is reached for an error status with an empty, whitespace or absent body,
            // carrying the response for inspection.
            throw new TorvonixHttpClientException(ErrorMessages.HttpResponseErrorFormat(operationName), httpResponse);
        }
    }
}
